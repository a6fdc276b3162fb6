/*
 * Each nested class holds its settings in static members, and the colour and font classes fill in
 * the built-in defaults from their static constructors. ReloadConfig walks config.xml one section
 * at a time into those statics, and SaveConfig writes every static back as a new document. The two
 * colour classes are read and written by reflection over their public static properties, so a new
 * string property there is saved and loaded with no other change. ResetDefault restores only the
 * colours and the font, leaving the login address and the recent list alone.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using TraderVersion.Code.Consts;

namespace TraderVersion.Code.Config
{
    /// <summary>
    /// Holds the display colours, the grid font, the recent workspaces and the login centre's
    /// address as static members, and saves them as one XML file (config.xml):
    /// &lt;config&gt;
    ///   &lt;Default_Login IP="127.0.0.1" PORT="12000" SSL="False"/&gt;
    ///   &lt;font name="Arial" size="8" style="Regular"/&gt;
    ///   &lt;color CellFlip="#808080" .../&gt;  (one attribute per ConfigColor member)
    ///   &lt;orderstatus Amend="#00FFFF" .../&gt;  (one attribute per ConfigColorOrderStatus member)
    ///   &lt;recentworkspace&gt;&lt;file&gt;path&lt;/file&gt;...&lt;/recentworkspace&gt;
    /// &lt;/config&gt;
    /// The values live in the statics from the start, so a new AppConfig() changes nothing; only
    /// ReloadConfig and ResetDefault do.
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// These names are the XML element and attribute names. If one is renamed, files written
        /// earlier are no longer matched for that section, and its values stay at their current
        /// ones on reload.
        /// </summary>
        private const string COLOR_XML_NAME = "color";
        private const string ORDER_STATUS_XML_NAME = "orderstatus";
        private const string FONT_XML_NAME = "font";
        private const string RECENT_WORKSPACE_XML_NAME = "recentworkspace";
        private const string RECENT_FILE_XML_NAME = "file";
        /// <summary>
        /// Only the SSL attribute name is kept here; the login element, IP and PORT names come from
        /// AppConst.
        /// </summary>
        private const string SSL_XML_NAME_CONFIG = "SSL";

        /// <summary>
        /// Most recent workspaces kept in the menu.
        /// </summary>
        private const int MAX_RECENT_WORKSPACE = 10;

        /// <summary>
        /// Where the login form connects. Not touched by ResetDefault.
        /// </summary>
        public static class DefaultLogin
        {
            public static string IP { get; set; } = AppConst.DEFAULT_LOGIN_IP;
            /// <summary>
            /// This is parsed once, when DefaultLogin is first touched; a PORT attribute that
            /// parses in config.xml replaces it on reload.
            /// </summary>
            public static int PORT { get; set; } = int.Parse(AppConst.DEFAULT_LOGIN_PORT);
            /// <summary>
            /// True makes the login centre connection use TLS (LoginCenterConnection.SSLMode).
            /// </summary>
            public static bool SSL { get; set; }
        }

        /// <summary>
        /// HTML colour strings ("#RRGGBB" or a colour name), read with ColorTranslator.FromHtml.
        /// </summary>
        public static class ConfigColor
        {
            /// <summary>
            /// Each property name is also its XML attribute name through ColorsToElement and
            /// ColorsFromElement, so renaming a property renames the attribute, and old files then
            /// leave that colour at its default.
            /// </summary>
            public static string CellFlip { get; set; }
            public static string CellFlip_UP { get; set; }
            public static string CellFlip_DOWN { get; set; }
            public static string CellBackground { get; set; }
            public static string GeneralBuy { get; set; }
            public static string GeneralSell { get; set; }
            public static string GeneralVolume { get; set; }
            public static string GeneralValue { get; set; }
            public static string GeneralFreq { get; set; }
            public static string BasicText { get; set; }
            public static string PriceUp { get; set; }
            public static string PriceDown { get; set; }
            public static string PriceNoChange { get; set; }
            public static string IndiceIDXBasic { get; set; }
            public static string IndiceIDXCyclic { get; set; }
            public static string IndiceIDXEnergy { get; set; }
            public static string IndiceIDXFinance { get; set; }
            public static string IndiceIDXHealth { get; set; }
            public static string IndiceIDXTechno { get; set; }
            public static string IndiceIDXIndustry { get; set; }
            public static string IndiceIDXInfra { get; set; }
            public static string IndiceIDXNonCyclic { get; set; }
            public static string IndiceIDXProperties { get; set; }
            public static string IndiceIDXTrans { get; set; }
            public static string BrokerForeign { get; set; }
            public static string BrokerLocal { get; set; }
            public static string BrokerUnder { get; set; }
            public static string InvDomestic { get; set; }
            public static string InvForeign { get; set; }

            /// <summary>
            /// This runs SetDefault before the first access, so every colour holds a value even if
            /// ReloadConfig is never called.
            /// </summary>
            static ConfigColor()
            {
                SetDefault();
            }

            /// <summary>
            /// Every property needs a line here. One without a line starts as null, and
            /// SetAttributeValue with a null value writes no attribute for it.
            /// </summary>
            internal static void SetDefault()
            {
                CellFlip = "#808080";
                CellFlip_UP = "#006400";
                CellFlip_DOWN = "#8B0000";
                CellBackground = "#000000";
                GeneralBuy = "#00FF00";
                GeneralSell = "#FF0000";
                GeneralVolume = "#FFFF00";
                GeneralValue = "#00FFFF";
                GeneralFreq = "#FFA500";
                BasicText = "#FFFFFF";
                PriceUp = "#00FF00";
                PriceDown = "#FF0000";
                PriceNoChange = "#FFFF00";
                IndiceIDXBasic = "#FFD700";
                IndiceIDXCyclic = "#FF8C00";
                IndiceIDXEnergy = "#DC143C";
                IndiceIDXFinance = "#1E90FF";
                IndiceIDXHealth = "#32CD32";
                IndiceIDXTechno = "#9370DB";
                IndiceIDXIndustry = "#CD853F";
                IndiceIDXInfra = "#20B2AA";
                IndiceIDXNonCyclic = "#FF69B4";
                IndiceIDXProperties = "#DAA520";
                IndiceIDXTrans = "#87CEEB";
                BrokerForeign = "#FF00FF";
                BrokerLocal = "#FFFFFF";
                BrokerUnder = "#FFA500";
                InvDomestic = "#FFFFFF";
                InvForeign = "#FF00FF";
            }
        }

        /// <summary>
        /// HTML colour strings for order rows by status (see ControlsColor.GetColorOrderStatus).
        /// </summary>
        public static class ConfigColorOrderStatus
        {
            /// <summary>
            /// As in ConfigColor, the property names are the attribute names inside the orderstatus
            /// element.
            /// </summary>
            public static string Amend { get; set; }
            public static string Withdraw { get; set; }
            public static string MatchBuy { get; set; }
            public static string MatchSell { get; set; }
            public static string NeedApprove { get; set; }
            public static string Open { get; set; }
            public static string PartAmendBuy { get; set; }
            public static string PartAmendSell { get; set; }
            public static string PartMatchBuy { get; set; }
            public static string PartMatchSell { get; set; }
            public static string PartWithdrawBuy { get; set; }
            public static string PartWithdrawSell { get; set; }
            public static string Reject { get; set; }
            public static string BackgroundCell { get; set; }

            static ConfigColorOrderStatus()
            {
                SetDefault();
            }

            internal static void SetDefault()
            {
                Amend = "#00FFFF";
                Withdraw = "#808080";
                MatchBuy = "#00FF00";
                MatchSell = "#FF0000";
                NeedApprove = "#FFA500";
                Open = "#FFFFFF";
                PartAmendBuy = "#7FFFD4";
                PartAmendSell = "#FFB6C1";
                PartMatchBuy = "#90EE90";
                PartMatchSell = "#F08080";
                PartWithdrawBuy = "#A9A9A9";
                PartWithdrawSell = "#A9A9A9";
                Reject = "#FF00FF";
                BackgroundCell = "#000000";
            }
        }

        public static class ConfigFont
        {
            public static string Name { get; set; }
            /// <summary>
            /// In points; ReloadConfig rejects zero or negative values and keeps the current size.
            /// </summary>
            public static float Size { get; set; }
            /// <summary>
            /// This is saved through the enum's text form, such as "Bold, Italic", and read back
            /// with a case-insensitive Enum.Parse, which accepts that comma-separated form.
            /// </summary>
            public static FontStyle Style { get; set; }

            /// <summary>
            /// A new Font from Name, Size and Style on each call; values the system cannot build
            /// give AppConst.DEFAULT_FONT.
            /// </summary>
            public static Font CurrentFont
            {
                get
                {
                    try
                    {
                        return new Font(Name, Size, Style);
                    }
                    catch (Exception)
                    {
                        return AppConst.DEFAULT_FONT;
                    }
                }
            }

            static ConfigFont()
            {
                SetDefault();
            }

            internal static void SetDefault()
            {
                Name = AppConst.DEFAULT_FONT_NAME;
                Size = AppConst.DEFAULT_FONT_SIZE;
                Style = AppConst.DEFAULT_FONT_STYLE;
            }
        }

        public static class RecentWorkspace
        {
            /// <summary>
            /// Newest first.
            /// </summary>
            public static List<string> RecentFile { get; set; } = new List<string>();

            /// <summary>
            /// Puts the file at the top; an earlier entry for the same path is dropped and the list
            /// keeps at most MAX_RECENT_WORKSPACE entries.
            /// </summary>
            public static void InsertRecentFile(string file)
            {
                // Null or empty input is ignored, so the list never holds a blank entry.
                if (string.IsNullOrEmpty(file))
                {
                    return;
                }

                // The match ignores case, so "C:\W\a.xml" and "c:\w\A.XML" count as one path; the
                // old spelling is removed and the new spelling is kept at the top.
                RecentFile.RemoveAll(f => string.Equals(f, file, StringComparison.InvariantCultureIgnoreCase));
                RecentFile.Insert(0, file);

                // Example: with 10 entries, inserting a new path gives 11, and RemoveRange(10, 1)
                // drops the oldest at index 10. Re-inserting a path already present removes it
                // first, so the count stays at 10.
                if (RecentFile.Count > MAX_RECENT_WORKSPACE)
                {
                    RecentFile.RemoveRange(MAX_RECENT_WORKSPACE, RecentFile.Count - MAX_RECENT_WORKSPACE);
                }
            }
        }

        /// <summary>
        /// Puts the colours and the font back to the built-in defaults. Nothing is written until
        /// SaveConfig.
        /// </summary>
        public void ResetDefault()
        {
            // DefaultLogin and RecentWorkspace are left as they are.
            ConfigColor.SetDefault();
            ConfigColorOrderStatus.SetDefault();
            ConfigFont.SetDefault();
        }

        /// <summary>
        /// Rebuilds the whole file from the current static values and replaces it. Save errors are
        /// only written to the console.
        /// </summary>
        public void SaveConfig(string configFile)
        {
            // The root's name is not checked on reload; ReloadConfig only looks up its child
            // elements.
            XElement config = new XElement("config");

            XElement oLogin = new XElement(AppConst.LOGIN_XML_NAME_CONFIG);
            oLogin.SetAttributeValue(AppConst.IP_XML_NAME_CONFIG, DefaultLogin.IP);
            // PORT is written as a number and SSL as an XML boolean; ReloadConfig's int.TryParse
            // and case-insensitive bool.TryParse read both back.
            oLogin.SetAttributeValue(AppConst.PORT_XML_NAME_CONFIG, DefaultLogin.PORT);
            oLogin.SetAttributeValue(SSL_XML_NAME_CONFIG, DefaultLogin.SSL);
            config.Add(oLogin);

            XElement oFont = new XElement(FONT_XML_NAME);
            oFont.SetAttributeValue("name", ConfigFont.Name);
            // A float attribute is written in invariant form, such as "8.5", which matches the
            // InvariantCulture parse in ReloadConfig on any locale.
            oFont.SetAttributeValue("size", ConfigFont.Size);
            oFont.SetAttributeValue("style", ConfigFont.Style);
            config.Add(oFont);

            config.Add(ColorsToElement(COLOR_XML_NAME, typeof(ConfigColor)));
            config.Add(ColorsToElement(ORDER_STATUS_XML_NAME, typeof(ConfigColorOrderStatus)));

            XElement oRecent = new XElement(RECENT_WORKSPACE_XML_NAME);
            // The entries are written in list order, newest first, and the reload rebuilds them in
            // the same order.
            foreach (string file in RecentWorkspace.RecentFile)
            {
                oRecent.Add(new XElement(RECENT_FILE_XML_NAME, file));
            }
            config.Add(oRecent);

            try
            {
                // A failed save only reaches the console, so callers cannot tell it happened; the
                // missing-file path below checks File.Exists for this reason.
                config.Save(configFile);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Values that are missing or do not parse keep their current values. A missing file is
        /// first written from the current values and then read back.
        /// </summary>
        public void ReloadConfig(string configFile)
        {
            try
            {
                // A missing file throws FileNotFoundException, handled below. A missing folder or
                // malformed XML goes to the general catch and leaves every value unchanged.
                XElement config = XElement.Load(configFile);

                XElement oLogin = config.Element(AppConst.LOGIN_XML_NAME_CONFIG);
                if (oLogin != null)
                {
                    // Casting a missing attribute to string gives null, so a missing attribute is
                    // skipped the same way as an empty one.
                    string ip = (string)oLogin.Attribute(AppConst.IP_XML_NAME_CONFIG);
                    if (!string.IsNullOrEmpty(ip))
                    {
                        DefaultLogin.IP = ip;
                    }

                    int port;
                    // TryParse on a null string returns false, so a missing PORT keeps the current
                    // port. There is no range check, so any int is taken.
                    if (int.TryParse((string)oLogin.Attribute(AppConst.PORT_XML_NAME_CONFIG), NumberStyles.Integer, CultureInfo.InvariantCulture, out port))
                    {
                        DefaultLogin.PORT = port;
                    }

                    bool ssl;
                    // bool.TryParse ignores case, so "True" and "true" both work; any other text
                    // keeps the current value.
                    if (bool.TryParse((string)oLogin.Attribute(SSL_XML_NAME_CONFIG), out ssl))
                    {
                        DefaultLogin.SSL = ssl;
                    }
                }

                XElement oFont = config.Element(FONT_XML_NAME);
                if (oFont != null)
                {
                    string name = (string)oFont.Attribute("name");
                    if (!string.IsNullOrEmpty(name))
                    {
                        ConfigFont.Name = name;
                    }

                    float size;
                    // "0" or "-3" is rejected, and the invariant culture reads "8.5" the same on
                    // every locale.
                    if (float.TryParse((string)oFont.Attribute("size"), NumberStyles.Float, CultureInfo.InvariantCulture, out size) && size > 0)
                    {
                        ConfigFont.Size = size;
                    }

                    try
                    {
                        string style = (string)oFont.Attribute("style");
                        if (!string.IsNullOrEmpty(style))
                        {
                            // The parse ignores case, so "bold" and "Bold, Italic" work; an
                            // unknown name throws, the catch swallows it, and the style keeps its
                            // current value.
                            ConfigFont.Style = (FontStyle)Enum.Parse(typeof(FontStyle), style, true);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // A missing colour section is passed as null and skipped inside ColorsFromElement.
                ColorsFromElement(config.Element(COLOR_XML_NAME), typeof(ConfigColor));
                ColorsFromElement(config.Element(ORDER_STATUS_XML_NAME), typeof(ConfigColorOrderStatus));

                XElement oRecent = config.Element(RECENT_WORKSPACE_XML_NAME);
                if (oRecent != null)
                {
                    // Unlike the other values, a present element replaces the whole list, and an
                    // empty element gives an empty list. No trim or duplicate check happens here,
                    // so a hand-edited file with more than ten entries keeps them all until the
                    // next InsertRecentFile.
                    List<string> files = new List<string>();
                    foreach (XElement file in oRecent.Elements(RECENT_FILE_XML_NAME))
                    {
                        if (!string.IsNullOrEmpty(file.Value))
                        {
                            files.Add(file.Value);
                        }
                    }
                    RecentWorkspace.RecentFile = files;
                }
            }
            catch (FileNotFoundException)
            {
                // The current values, which are the defaults on a first run, are written out and
                // then read back once. The File.Exists check stops the recursion when the save
                // failed quietly, since a second load would throw FileNotFoundException again.
                SaveConfig(configFile);
                if (System.IO.File.Exists(configFile))
                {
                    ReloadConfig(configFile);
                }
            }
            catch (Exception ex)
            {
                // Sections already read keep their new values, and later sections keep their
                // current ones.
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// One attribute per public static string property of the colour class, named as the
        /// property.
        /// </summary>
        private static XElement ColorsToElement(string elementName, Type colorClass)
        {
            XElement element = new XElement(elementName);
            // Example: ConfigColor yields 29 attributes, such as CellFlip="#808080".
            foreach (PropertyInfo p in colorClass.GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // GetValue takes a null target because the properties are static.
                element.SetAttributeValue(p.Name, p.GetValue(null, null));
            }
            return element;
        }

        /// <summary>
        /// Only values ColorTranslator.FromHtml accepts are taken, so every colour the screens read
        /// stays parsable.
        /// </summary>
        private static void ColorsFromElement(XElement element, Type colorClass)
        {
            if (element == null)
            {
                return;
            }

            foreach (PropertyInfo p in colorClass.GetProperties(BindingFlags.Public | BindingFlags.Static))
            {
                // XML names are case-sensitive, so an attribute spelled "cellflip" does not match
                // CellFlip and that colour stays unchanged.
                string value = (string)element.Attribute(p.Name);
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }

                try
                {
                    // The parsed colour is thrown away and only the check matters. The text is
                    // stored as written, so "Red" stays "Red" and is saved back the same way.
                    ColorTranslator.FromHtml(value);
                    p.SetValue(null, value, null);
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
