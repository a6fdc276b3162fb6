/*
 * Applies server-supplied access rules to Windows Forms: each entry in
 * UserData.Instance.MapAccessLevel names a form class, a control, a control type and an Allow
 * flag. WriteAllControlProperties runs over a form's controls and calls
 * WriteSingleControlProperties for supported types, which hides or shows matching controls or menu
 * items; IsFormAllowedToAccess answers whether a form may be opened at all. Both lock the shared
 * map while scanning it and write errors to the console instead of throwing. Names match
 * regardless of letter case unless inCaseSensitive is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

using TraderVersion.Code.Message.Trans.Response;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Data.Pin2;



namespace TraderVersion.Code.Utility.Access
{
    public class UserAccessLevelHelper
    {
        public UserAccessLevelHelper()
        { 
            
        }

        /// <summary>
        /// Only controls whose exact runtime type is one of the listed types are passed on; a class
        /// deriving from, say, Button is skipped because GetType().Equals does not match derived
        /// types. The controls come from ControlsColor.GetAllChildren, and case-insensitive
        /// matching is always used here.
        /// </summary>
        public static void WriteAllControlProperties(Form frm)
        {
            List<Control> listControl = ControlsColor.GetAllChildren(frm).ToList();
            foreach (Control ctrl in listControl)
            {
                try
                {
                    if (ctrl.GetType().Equals(typeof(Label))
                        || ctrl.GetType().Equals(typeof(TextBox))
                        || ctrl.GetType().Equals(typeof(ComboBox))
                        || ctrl.GetType().Equals(typeof(Button))
                        || ctrl.GetType().Equals(typeof(GroupBox))
                        || ctrl.GetType().Equals(typeof(RadioButton))
                        || ctrl.GetType().Equals(typeof(SplitContainer))
                        || ctrl.GetType().Equals(typeof(Panel))
                        || ctrl.GetType().Equals(typeof(CheckBox))
                        || ctrl.GetType().Equals(typeof(MenuStrip))
                        )
                    { 
                        UserAccessLevelHelper.WriteSingleControlProperties(frm, ctrl);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error:" + ex);
                }
            }
        }

        public static void WriteSingleControlProperties(Form frm, Control ctrl,bool inCaseSensitive = false)
        {
            try
            {
                // Missing or disposed forms and a missing control are ignored.
                if (frm == null || frm.IsDisposed || ctrl == null) { return; }

                // Locks the map instance itself, which serialises only with code locking the same
                // object. Every entry is checked; when several match, each applies in the
                // Hashtable's unspecified enumeration order and the last one wins.
                lock (UserData.Instance.MapAccessLevel)
                {
                    Hashtable table = UserData.Instance.MapAccessLevel;
                    foreach (DictionaryEntry d in table)
                    {
                        if (d.Value != null)
                        {
                            // A value of any other type throws here, and the outer catch ends the
                            // whole scan.
                            Message.Trans.Response.Object.UserAccessLevelListRespond userListService = (Message.Trans.Response.Object.UserAccessLevelListRespond)(d.Value);

                            string formName = "";
                            string ctrlName = "";
                            string frmName = "";
                            string frmNameServer = "";
                            string ctrlType = userListService.GetFieldData().ControlType;
                            

                            // false uppercases both sides, giving case-insensitive matching; true
                            // compares names exactly. ControlType is uppercased either way.
                            if (!inCaseSensitive)
                            {
                                formName = ctrl.Name.ToUpper();
                                ctrlName = userListService.GetFieldData().ControlName.ToUpper();
                                frmName = frm.Name.ToUpper();
                                frmNameServer = userListService.GetFieldData().FormClassName.ToUpper();
                            }
                            else
                            {
                                formName = ctrl.Name;
                                ctrlName = userListService.GetFieldData().ControlName;
                                frmName = frm.Name;
                                frmNameServer = userListService.GetFieldData().FormClassName;
                            }
                               

                            if (frmName == frmNameServer && formName == ctrlName)
                            {
                                // MENU rules target items inside a MenuStrip, not the strip
                                // itself; a MENU rule on any other control type does nothing.
                                if (ctrlType.ToUpper() == "MENU")
                                {
                                    if (ctrl.GetType() == typeof(MenuStrip))
                                    {
                                        //Menu item
                                        string menuKeyText = userListService.GetFieldData().SubMemberName;

                                        // SubMemberName is a path such as "File->Open": splitting
                                        // on each '-' and '>' character and dropping empty pieces
                                        // yields "File" and "Open". Because single characters are
                                        // split, a menu text that itself contains '-' or '>' is
                                        // broken into separate pieces.
                                        string[] menu = menuKeyText.Split(new char[] { '-', '>' }, StringSplitOptions.RemoveEmptyEntries);
                                        object menuItem = null;

                                        // The first piece is matched among the strip's top-level
                                        // items, each later piece among the drop-down items of the
                                        // previous match; the walk stops once a piece is not
                                        // found, and a match that is not a ToolStripMenuItem stays
                                        // unchanged and fails the final check.
                                        for (int i = 0; i < menu.Length; i++)
                                        {
                                            if (i == 0)
                                            {
                                                menuItem = UserAccessLevelHelper.GetMenuItemByText((MenuStrip)ctrl, menu[i]);
                                            }
                                            else
                                            {
                                                if (menuItem == null) { break; }

                                                if (menuItem.GetType() == typeof(ToolStripMenuItem))
                                                {
                                                    menuItem = UserAccessLevelHelper.GetMenuItemByText((ToolStripMenuItem)menuItem, menu[i]);
                                                }
                                            }
                                        }

                                        bool isVisible = false;

                                        // Allow 0 hides; any other value shows.
                                        if (userListService.GetFieldData().Allow == 0)
                                        {
                                            isVisible = false;
                                        }
                                        else
                                        {
                                            isVisible = true;
                                        }

                                        // Only a resolved ToolStripMenuItem is changed, so an
                                        // unmatched path leaves the menu as it is.
                                        if (menuItem != null && menuItem.GetType() == typeof(ToolStripMenuItem))
                                        {
                                            ((ToolStripMenuItem)menuItem).Visible = isVisible;
                                        }
                                    }
                                }
                                else if (ctrlType.ToUpper() == "GENERAL")
                                {
                                    // GENERAL rules set the matched control's own visibility; any
                                    // other ControlType is ignored.
                                    bool isVisible = false;

                                    if (userListService.GetFieldData().Allow == 0)
                                    {
                                        isVisible = false;
                                    }
                                    else
                                    {
                                        isVisible = true;
                                    }

                                    ctrl.Visible = isVisible;
                                }
                            }
                        }                                   
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message.ToString());
            }
        }

        /// <summary>
        /// Defaults to allowed: a form with no FORM entry in the map may open. The first entry
        /// whose FormClassName matches and whose ControlType is FORM decides, Allow 0 meaning
        /// denied, and the loop stops there. Since respond changes only right before a break, an
        /// exception during the scan is logged and true is returned.
        /// </summary>
        public static bool IsFormAllowedToAccess(string frmName, bool inCaseSensitive = false)
        {
            bool respond = true;
            try
            {
                lock (UserData.Instance.MapAccessLevel)
                {
                    Hashtable table = UserData.Instance.MapAccessLevel;
                    foreach (DictionaryEntry d in table)
                    {
                        if (d.Value != null)
                        {
                            UserAccessLevelListRespond userListService = (UserAccessLevelListRespond)(d.Value);

                            if (!inCaseSensitive)
                            {
                                if (userListService.GetFieldData().FormClassName.ToUpper() == frmName.ToUpper()
                                    && userListService.GetFieldData().ControlType.ToUpper() == "FORM")
                                {
                                    if (userListService.GetFieldData().Allow == 0)
                                    {
                                        respond = false;
                                        break;
                                    }
                                    else { respond = true; break; }
                                }
                            }
                            else
                            {
                                // Only the form name is compared with case here; ControlType is
                                // still uppercased.
                                if (userListService.GetFieldData().FormClassName == frmName
                                    && userListService.GetFieldData().ControlType.ToUpper() == "FORM")
                                {
                                    if (userListService.GetFieldData().Allow == 0)
                                    {
                                        respond = false;
                                        break;
                                    }
                                    else { respond = true; break; }
                                }
                            }

                            
                        }
                    }
                }
                
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return respond;
        }

        /// <summary>
        /// Finds the first drop-down entry whose text, uppercased and with '&amp;' mnemonic markers
        /// removed, equals menuText uppercased, so "&amp;Open" matches "open"; null when none
        /// matches. The result may be any ToolStripItem, so the caller checks for ToolStripMenuItem
        /// before descending.
        /// </summary>
        private static ToolStripItem GetMenuItemByText(ToolStripMenuItem menu, string menuText)
        {
            ToolStripItem respond = null;
            foreach (var item in menu.DropDownItems)
            {
                ToolStripItem menuItem = (ToolStripItem)item;
                if (menuItem != null && menuItem.Text.ToUpper().Replace("&","") == menuText.ToUpper())
                {
                    respond = menuItem;
                    break;
                }
            }
            return respond;
        }

        /// <summary>
        /// Same matching as the drop-down overload, applied to the strip's top-level items.
        /// </summary>
        private static ToolStripMenuItem GetMenuItemByText(MenuStrip menu, string menuText)
        {
            ToolStripMenuItem respond = null;
            foreach (var item in menu.Items)
            {
                // Top-level items that are not a ToolStripMenuItem are skipped.
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null && menuItem.Text.ToUpper().Replace("&", "") == menuText.ToUpper())
                {
                    respond = menuItem;
                    break;
                }
            }
            return respond;
        }

        

    }
}
