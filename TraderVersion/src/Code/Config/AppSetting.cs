/*
 * Holds application settings in static properties and persists them to an XML file. SaveConfig
 * writes the order flags, the order-list grid layout and the skin file name under a setting root,
 * and ReloadConfig reads the same elements back. ReloadConfig changes a property only when its
 * attribute or element is present and parses. If the file is missing, ReloadConfig first writes
 * one from the current values and then reads it. The settings are process-wide, so every caller
 * shares them, and a saved positive idle time also becomes the session length in UserData.
 */
using System;
using System.IO;
using System.Xml.Linq;
using TraderVersion.Code.Data.User;

namespace TraderVersion.Code.Config
{
    public class AppSetting
    {
        /// <summary>
        /// Creating this instance runs the constructor once, when the class is first used, and that
        /// is what sets the order defaults; constructing another AppSetting resets them again.
        /// </summary>
        public static readonly AppSetting Instance = new AppSetting();

        /// <summary>
        /// Only three defaults are set here; FormMagnify and IdleTime keep false and 0, and the
        /// grid layout and skin name stay null until loaded.
        /// </summary>
        public AppSetting()
        {
            AppSetting.SettingOrder.AutoScroll = false;
            AppSetting.SettingOrder.ExpandOrder = false;
            AppSetting.SettingOrder.OrderConfirmation = true;
        }

        public static class SettingOrder
        {
            public static bool AutoScroll { get; set; }
            public static bool ExpandOrder { get; set; }
            public static bool OrderConfirmation { get; set; }
            public static bool FormMagnify { get; set; }
            public static int IdleTime { get; set; }
        }

        public static class GridLayout
        {
            public static string OrderList { get; set; }
        }

        public static class Skin
        {
            public static string file { get; set; }
        }

        public static void SaveConfig(string configFile)
        {
            XElement setting = new XElement("setting");

            // Boolean values are written as lowercase true or false, which bool.TryParse in
            // ReloadConfig reads back regardless of case.
            XElement oOrder = new XElement("order");

            //Set Attribute
            oOrder.SetAttributeValue("autoscroll", AppSetting.SettingOrder.AutoScroll);
            oOrder.SetAttributeValue("expandorder", AppSetting.SettingOrder.ExpandOrder);
            oOrder.SetAttributeValue("orderconfirm", AppSetting.SettingOrder.OrderConfirmation);
            oOrder.SetAttributeValue("formmagnify", AppSetting.SettingOrder.FormMagnify);
            oOrder.SetAttributeValue("idletime", AppSetting.SettingOrder.IdleTime);

            // A zero or negative idle time is still saved, but it leaves the session length in
            // UserData at its previous value.
            if (AppSetting.SettingOrder.IdleTime > 0)
            {
                UserData.Instance.SessionInMinute = AppSetting.SettingOrder.IdleTime;
            }

            setting.Add(oOrder);

            //Save all setting...
            XElement oGridLayout = new XElement("gridlayout");

            XElement oOrderList = new XElement("orderlist");

            // A null or malformed layout string makes Parse throw; the exception is ignored and an
            // empty orderlist element is written, so the stored layout is dropped from the file.
            try
            {
                XElement igrid = XElement.Parse(AppSetting.GridLayout.OrderList);
                oOrderList.Add(igrid);
            }
            catch (Exception)
            {
            }

            oGridLayout.Add(oOrderList);

            setting.Add(oGridLayout);

            XElement oSkin = new XElement("skinfile");

            // A null skin name removes the attribute instead of writing an empty one.
            oSkin.SetAttributeValue("filename", AppSetting.Skin.file);

            setting.Add(oSkin);

            // Write failures are ignored, so callers cannot tell whether the file was written.
            try
            {
                setting.Save(configFile);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the sections in order, so an exception partway through stops the load and later
        /// sections keep their current values. A missing order element or a non-numeric idletime
        /// causes such an exception.
        /// </summary>
        public void ReloadConfig(string configfile)
        {
            try
            {
                XElement setting = XElement.Load(configfile);

                //---

                XElement oOrder = setting.Element("order");

                XAttribute xa_atrbt_ac = oOrder.Attribute("autoscroll");

                if (xa_atrbt_ac != null)
                {
                    var value = xa_atrbt_ac.Value;

                    bool bv;
                    if (!string.IsNullOrEmpty(value) && bool.TryParse(value, out bv))
                    {
                        AppSetting.SettingOrder.AutoScroll = bv;
                    }
                }

                XAttribute xa_atrbt_eo = oOrder.Attribute("expandorder");

                if (xa_atrbt_eo != null)
                {
                    var value = xa_atrbt_eo.Value;
                    bool bv;

                    if (!string.IsNullOrEmpty(value) && bool.TryParse(value, out bv))
                    {
                        AppSetting.SettingOrder.ExpandOrder = bv;
                    }
                }

                XAttribute xa_atrbt_oc = oOrder.Attribute("orderconfirm");

                if (xa_atrbt_oc != null)
                {
                    var value = xa_atrbt_oc.Value;
                    bool bv;

                    if (!string.IsNullOrEmpty(value) && bool.TryParse(value, out bv))
                    {
                        AppSetting.SettingOrder.OrderConfirmation = bv;
                    }
                }

                XAttribute xa_atrbt_fm = oOrder.Attribute("formmagnify");

                if (xa_atrbt_fm != null)
                {
                    var value = xa_atrbt_fm.Value;
                    bool bv;

                    if (!string.IsNullOrEmpty(value) && bool.TryParse(value, out bv))
                    {
                        AppSetting.SettingOrder.FormMagnify = bv;
                    }
                }

                XAttribute xa_atrbt_it = oOrder.Attribute("idletime");

                if (xa_atrbt_it != null)
                {
                    var value = xa_atrbt_it.Value;

                    if (!string.IsNullOrEmpty(value))
                    {
                        // Convert.ToInt32 throws on text such as 5m, which ends the load here
                        // before the grid and skin are read. The loaded value is not copied to
                        // UserData; only SaveConfig does that.
                        AppSetting.SettingOrder.IdleTime = Convert.ToInt32(value);
                    }
                }

                //---

                XElement oGridLayout = setting.Element("gridlayout");

                if (oGridLayout != null)
                {
                    XElement OrderList = oGridLayout.Element("orderlist");

                    if (OrderList != null)
                    {
                        // Only a saved layout whose root element is named iGridLayout is restored,
                        // while SaveConfig stores whatever root the layout string had.
                        XElement igridLayout = OrderList.Element("iGridLayout");

                        if (igridLayout != null)
                        {
                            var value = igridLayout.ToString();

                            if (!string.IsNullOrEmpty(value))
                            {
                                AppSetting.GridLayout.OrderList = value;
                            }
                        }
                    }
                }

                //---

                XElement oSkin = setting.Element("skinfile");

                if (oSkin != null)
                {
                    XAttribute xa_atrbt_skin = oSkin.Attribute("filename");

                    if (xa_atrbt_skin != null)
                    {
                        AppSetting.Skin.file = xa_atrbt_skin.Value;
                    }
                }
            }
            catch (FileNotFoundException)
            {
                // Writes the current values to create the file. The reload runs only if that write
                // produced a file, so a silently failed save cannot recurse.
                SaveConfig(configfile);
                if (File.Exists(configfile)) ReloadConfig(configfile);
            }
            catch (Exception ex)
            {
                // Other errors, including a missing directory, are only written to the console.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
