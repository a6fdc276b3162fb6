/*
 * Public static Color fields are grouped in nested static classes and start with built-in values.
 * LoadFromXml reads color.xml once and overwrites each field whose same-named attribute holds a
 * readable colour, matching fields by reflection. The General element feeds the top-level fields,
 * and each other element feeds the nested class of the same name. The fields stay writable
 * statics, so a colour a screen copied before the load keeps the old value.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Xml.Linq;

namespace TraderVersion.Code.Consts
{
    /// <summary>
    /// Fixed colours of the screens (order forms, status labels, order rows). They start with the
    /// built-in values below; LoadFromXml may replace them from color.xml at start-up:
    /// &lt;color&gt;
    ///   &lt;General GENERAL_DEFAULT_COLOR="Orange" .../&gt;
    ///   &lt;StatusOrderColor COLOR_WAIT="Yellow" .../&gt;
    ///   &lt;ServerColorIndicator .../&gt; &lt;TsTradingStatusColorIndicator .../&gt; &lt;ClientPositionBackColor .../&gt;
    /// &lt;/color&gt;
    /// Each attribute is named as the field and holds an HTML colour ("#RRGGBB" or a name).
    /// </summary>
    public static class ColorConst
    {
        /// <summary>
        /// This is a relative path, so the file is looked up in the current working folder.
        /// </summary>
        private const string COLOR_XML_FILE = "color.xml";
        private const string GENERAL_XML_NAME = "General";

        /// <summary>
        /// These top-level fields load from the General element. GetFields on typeof(ColorConst)
        /// returns only its own fields and not those of the nested classes.
        /// </summary>
        public static Color GENERAL_DEFAULT_COLOR = Color.Orange;
        public static Color BACKGROUND_REGULAR_ORDER_BUY_COLOR = ColorTranslator.FromHtml("#C8E6C9");
        public static Color BACKGROUND_REGULAR_ORDER_SELL_COLOR = ColorTranslator.FromHtml("#FFCDD2");
        public static Color ROW_SIDE_BUY_COLOR = Color.Lime;
        public static Color ROW_SIDE_SELL_COLOR = Color.Red;

        /// <summary>
        /// LoadFromXml looks this group up by a literal element name equal to the class name, so
        /// renaming the class also means changing that string.
        /// </summary>
        public static class StatusOrderColor
        {
            public static Color COLOR_APPROVED = Color.LightGreen;
            public static Color COLOR_WAITAMEND = Color.Cyan;
            public static Color COLOR_WAIT = Color.Yellow;
            public static Color COLOR_WAITWITHDRAWN = Color.Gray;
            public static Color COLOR_CLOSE = Color.DarkGray;
            public static Color COLOR_DONE = Color.White;
            public static Color COLOR_PENDING = Color.Orange;
            public static Color COLOR_SPLIT = Color.Violet;
            public static Color COLOR_WAITOPEN = Color.Khaki;
            public static Color COLOR_ERROR = Color.Magenta;
        }

        public static class ServerColorIndicator
        {
            public static Color SERVER_ONLINE = Color.Lime;
            public static Color SERVER_OFFLINE = Color.Red;
            public static Color GETAWAY_OFFLINE = Color.Gray;
            public static Color JATS_SERVER_OFFLINE = Color.Orange;
        }

        public static class TsTradingStatusColorIndicator
        {
            public static Color ORDER_REJECT = Color.Red;
            public static Color ORDER_OPEN = Color.Yellow;
            public static Color TRADING_SESSION = Color.Lime;
            public static Color TRADING_BREAK = Color.Orange;
        }

        public static class ClientPositionBackColor
        {
            public static Color Criteria1 = ColorTranslator.FromHtml("#003300");
            public static Color Criteria2 = ColorTranslator.FromHtml("#333300");
            public static Color Criteria3 = ColorTranslator.FromHtml("#663300");
            public static Color Criteria4 = ColorTranslator.FromHtml("#660000");
        }

        public static void LoadFromXml()
        {
            LoadFromXml(COLOR_XML_FILE);
        }

        /// <summary>
        /// A missing or unreadable file leaves every colour as it is; so does a missing element,
        /// attribute or a value that is not a colour.
        /// </summary>
        public static void LoadFromXml(string file)
        {
            XElement root;
            try
            {
                // The whole file is parsed before any field changes, so a broken file never
                // applies only part of its values.
                root = XElement.Load(file);
            }
            catch (Exception)
            {
                return;
            }

            // Each group stands alone, so a missing element skips only that group.
            LoadFields(root.Element(GENERAL_XML_NAME), typeof(ColorConst));
            LoadFields(root.Element("StatusOrderColor"), typeof(StatusOrderColor));
            LoadFields(root.Element("ServerColorIndicator"), typeof(ServerColorIndicator));
            LoadFields(root.Element("TsTradingStatusColorIndicator"), typeof(TsTradingStatusColorIndicator));
            LoadFields(root.Element("ClientPositionBackColor"), typeof(ClientPositionBackColor));
        }

        private static void LoadFields(XElement element, Type holder)
        {
            if (element == null)
            {
                return;
            }

            foreach (FieldInfo f in holder.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Fields of other types are skipped, because SetValue with a Color would fail for
                // them.
                if (f.FieldType != typeof(Color))
                {
                    continue;
                }

                string value = (string)element.Attribute(f.Name);
                if (string.IsNullOrEmpty(value))
                {
                    continue;
                }

                try
                {
                    Color color = ColorTranslator.FromHtml(value);
                    // Color.Empty is not a usable colour, so the built-in value is kept instead.
                    if (!color.IsEmpty)
                    {
                        f.SetValue(null, color);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
