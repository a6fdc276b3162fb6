/*
 * Handles much of the main window's menu, toolbar and timer work: it opens child windows, applies
 * built-in or saved workspace layouts, switches the visual skin and launches external programs or
 * web pages. Most windows open through GetFormStart or through single-instance fields that are
 * recreated once their window has been disposed. Two timers drive background work: one shows
 * margin-call and forced-sell notifications, and the other refreshes the running text and daily
 * alert and checks both server connections. Some state lives in controls and fields that persist
 * between calls, such as the daily alert label's Tag, which holds a rotating index, and the two
 * first-notification flags. Socket callbacks reach the UI through Invoke before they touch any
 * control.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using TraderVersion.Code.Config;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data;
using TraderVersion.Code.Data.BrokerNews;
using TraderVersion.Code.Data.ClientNotification;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Utility.Access;
using TraderVersion.Connectivity.Socket.Management;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Chart;
using TraderVersion.GUI.File.Report.File;
using TraderVersion.GUI.News.Notification;
using TraderVersion.GUI.Quotes;
using TraderVersion.GUI.Quotes.RemarkInfo;
using TraderVersion.GUI.Register;
using TraderVersion.GUI.Help;
using TraderVersion.GUI.Transaction.CashManagement.CashWithdrawal;
using TraderVersion.GUI.Transaction.ClientNotification.ForcedSell;
using TraderVersion.GUI.Transaction.ClientNotification.MarginCall;
using TraderVersion.GUI.Transaction.Trade;
using TraderVersion.Utililty;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.GUI.Transaction.Portfolio;
using TraderVersion.Code.Utililty;
using LiteVersion.GUI.Ipo;

namespace TraderVersion.GUI.Main
{
    public partial class FrmMain : Form , IGeneralSocket
    {
        #region Private Helper Method
        /// <summary>
        /// Builds a new list from MdiChildren so that callers can change the list, or close forms
        /// while looping over it, without touching the form's own child collection.
        /// </summary>
        private List<Form> GetListOpenForm()
        {
            List<Form> formlist = new List<Form>();
            // Every MDI child is added in the order MdiChildren returns them; with no children
            // open the result is an empty list, never null.
            foreach (Form form in MdiChildren)
            {
                formlist.Add(form);
            }
            return formlist;
        }

        #endregion
        
        private void marginCallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(FrmMarginCallList));
        }

        private void forcedSellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(FrmForcedSellList));
        }

        /// <summary>
        /// Opens the withdraw list for the given order IDs, or focuses the existing window; at most
        /// one instance is kept in formOrderWithdrawList.
        /// </summary>
        public void ShowFormOrderWithdrawList(List<string> listOrderID)
        {
            // Access is checked first, so a user without rights gets only the stop message and no
            // window is created or focused.
            bool allowed = UserAccessLevelHelper.IsFormAllowedToAccess("FrmOrderWithdrawList", false);
            if (!allowed)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // A disposed form cannot be shown again, so a closed window is replaced by a new
            // instance rather than reused.
            if (formOrderWithdrawList == null || formOrderWithdrawList.IsDisposed)
            {
                formOrderWithdrawList = new FrmOrderWithdrawList(this);
                // The form is shown before the IDs are assigned and loaded;
                // LoadDataFromListStringOrderID reads ListOrderWillWithdraw, so the assignment
                // must come before that call.
                formOrderWithdrawList.Show();
                formOrderWithdrawList.ListOrderWillWithdraw = listOrderID;
                formOrderWithdrawList.LoadDataFromListStringOrderID();
            }
            else
            {
                // When the window is already open, listOrderID is not applied to it; the window
                // keeps the orders it loaded when it was created.
                formOrderWithdrawList.Focus();
                formOrderWithdrawList.BringToFront();
            }
        }

        

        /// <summary>
        /// Mirrors ShowFormOrderWithdrawList for sending orders: access check, then single instance
        /// in formOrderSendList, with the ID list loaded only when a new form is created.
        /// </summary>
        public void ShowFormOrderSendList(List<string> listOrderID)
        {
            bool allowed = UserAccessLevelHelper.IsFormAllowedToAccess("FrmOrderSendList", false);
            if (!allowed)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (formOrderSendList == null || formOrderSendList.IsDisposed)
            {
                formOrderSendList = new FrmOrderSendList(this);
                formOrderSendList.Show();
                // ListOrderWillBeSend has to be set before LoadDataFromListStringOrderID, which
                // loads from it.
                formOrderSendList.ListOrderWillBeSend = listOrderID;
                formOrderSendList.LoadDataFromListStringOrderID();
            }
            else
            {
                formOrderSendList.Focus();
                formOrderSendList.BringToFront();
            }
        }


        #region Workspace Event Handler

        /// <summary>
        /// Applies a fixed built-in layout held as an XML string; each Form element gives the
        /// window type, position, size and optional filter that LoadWorkSpaceFromXElement uses.
        /// </summary>
        private void workspace1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XElement xmlworkspace = GetXelementFromString("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n        <Workspace>\r\n          <Form ID=\"0\" Type=\"TraderVersion.GUI.Order.BidOffer.FrmBidOffer\" X=\"0\" Y=\"0\" Width=\"367\" Height=\"223\">\r\n            <Filter>\r\n              <Stock />\r\n              <Board>RG</Board>\r\n            </Filter>\r\n          </Form>\r\n          <Form ID=\"1\" Type=\"TraderVersion.GUI.Order.BidOffer.FrmBidOffer\" X=\"367\" Y=\"0\" Width=\"367\" Height=\"223\">\r\n            <Filter>\r\n              <Stock />\r\n              <Board>RG</Board>\r\n            </Filter>\r\n          </Form>\r\n          <Form ID=\"2\" Type=\"TraderVersion.GUI.Quotes.FavoriteStock.FrmFavoriteStock\" X=\"0\" Y=\"446\" Width=\"734\" Height=\"154\" />\r\n          <Form ID=\"3\" Type=\"TraderVersion.GUI.Trade.RunningTrade.FrmRunningTrade2\" X=\"735\" Y=\"0\" Width=\"626\" Height=\"601\">\r\n            <Filter>\r\n              <Stock>(ALL)</Stock>\r\n              <Buyer></Buyer>\r\n              <Seller></Seller>\r\n            </Filter>\r\n          </Form>\r\n          <Form ID=\"4\" Type=\"TraderVersion.GUI.Order.BidOffer.FrmBidOffer\" X=\"0\" Y=\"223\" Width=\"367\" Height=\"223\">\r\n            <Filter>\r\n              <Stock />\r\n              <Board>RG</Board>\r\n            </Filter>\r\n          </Form>\r\n          <Form ID=\"5\" Type=\"TraderVersion.GUI.Order.BidOffer.FrmBidOffer\" X=\"367\" Y=\"223\" Width=\"367\" Height=\"223\">\r\n            <Filter>\r\n              <Stock />\r\n              <Board>RG</Board>\r\n            </Filter>\r\n          </Form>\r\n        </Workspace>");
            // GetXelementFromString can return null, and in that case no layout is applied.
            if (xmlworkspace != null)
            {
                LoadWorkSpaceFromXElement(xmlworkspace);
            }
        }


        /// <summary>
        /// Unlike workspaces 1 and 3, this layout opens order and trade lists, so it is applied
        /// only when CheckForTransactionAllowance returns true.
        /// </summary>
        private void workspace2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (CheckForTransactionAllowance())
            {
                XElement xmlworkspace = GetXelementFromString("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Workspace>\r\n  <Form ID=\"0\" Type=\"TraderVersion.GUI.Trade.RunningTrade.FrmRunningTrade2\" X=\"860\" Y=\"1\" Width=\"500\" Height=\"602\">\r\n    <Filter>\r\n      <Stock>(ALL)</Stock>\r\n      <Buyer></Buyer>\r\n      <Seller></Seller>\r\n    </Filter>\r\n  </Form>\r\n  <Form ID=\"1\" Type=\"TraderVersion.GUI.Transaction.Order.FrmOrderList\" X=\"1\" Y=\"1\" Width=\"861\" Height=\"348\" />\r\n  <Form ID=\"2\" Type=\"TraderVersion.GUI.Transaction.Trade.FrmTradeList\" X=\"1\" Y=\"349\" Width=\"861\" Height=\"255\" />\r\n</Workspace>");
                if (xmlworkspace != null)
                {
                    LoadWorkSpaceFromXElement(xmlworkspace);
                }
            }
        }


        /// <summary>
        /// Built-in layout with a single window that fills the area given by its Width and Height
        /// attributes.
        /// </summary>
        private void workspace3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XElement xmlworkspace = GetXelementFromString("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Workspace>\r\n  <Form ID=\"0\" Type=\"TraderVersion.GUI.Trade.FrmDualRunningTrade\" X=\"0\" Y=\"0\" Width=\"1361\" Height=\"604\">\r\n    <Filter>\r\n      <Stock>(ALL)</Stock>\r\n      <Buyer></Buyer>\r\n      <Seller></Seller>\r\n    </Filter>\r\n  </Form>\r\n</Workspace>");
            if (xmlworkspace != null)
            {
                LoadWorkSpaceFromXElement(xmlworkspace);
            }
        }


        /// <summary>
        /// Workspace 4 is user-defined: it is read from workspace4.xml, and "workspace4" is passed
        /// along as its name.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadWorkspaceFromFileName("workspace4.xml", "workspace4");
        }


        /// <summary>
        /// Saving overwrites the stored layout, so a Yes/No confirmation is required, with No as
        /// the default button to guard against an accidental Enter.
        /// </summary>
        private void saveToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are You Sure?", "Save Workspace 4", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                SaveWorkspaceToFileName("workspace4.xml", "workspace4");
            }
        }


        /// <summary>
        /// Loads user workspace 5 from workspace5.xml, in the same way as workspace 4.
        /// </summary>
        private void loadWorkspace5ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadWorkspaceFromFileName("workspace5.xml", "workspace5");
        }


        /// <summary>
        /// Same confirmation as workspace 4 before workspace5.xml is overwritten.
        /// </summary>
        private void saveWorkspace5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are You Sure?", "Save Workspace 5", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                SaveWorkspaceToFileName("workspace5.xml", "workspace5");
            }
        }

        #endregion


        #region Menu file report Event Handler


        /// <summary>
        /// Each click creates a new report window with no single-instance check; it is made an MDI
        /// child and pinned to the top-left corner of the client area.
        /// </summary>
        private void menuFilReport_Click(object sender, EventArgs e)
        {
            FrmReportFile frmReport = new FrmReportFile(this);
            frmReport.MdiParent = this;
            // StartPosition must be Manual, or the Location set next would be ignored when the
            // form is shown.
            frmReport.StartPosition = FormStartPosition.Manual;
            frmReport.Location = new Point(0, 0);
            frmReport.Show();
        }

       

        #endregion

        #region Cash Management Event Handler

        private void cashWithdrawalListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(FrmCashWithdrawalList));
        }

        #endregion

        #region General Info Event Handler
        /// <summary>
        /// The market review page is chosen by passing the GENERAL_MARKET_REVIEW link type to
        /// ShowFormGeneralInfo.
        /// </summary>
        private void marketReviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFormGeneralInfo(LinkTypeURL.GENERAL_MARKET_REVIEW);
        }


        #endregion


        private void splitOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.Order.FrmOrderSplitList));
        }

        private void historicalStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a new top-level chart window (not an MDI child) on every click.
            FrmChartHistoricalStock frmHistory = new FrmChartHistoricalStock();
            frmHistory.Show();
        }
        #region File Theme

        /// <summary>
        /// Relative path, so skin files are resolved against the process's current directory.
        /// </summary>
        public string VisualSkinPath { get { return "Skin\\Skins\\"; } }



        /// <summary>
        /// Loads a skin file through the visual styler that belongs to the login form, and records
        /// the choice in setting.xml only after it loads.
        /// </summary>
        private void DisplayVisualStyle(string name, string description)
        {
            try
            {
                string filename = VisualSkinPath + name;
                // A missing skin file is turned into an exception, so it is reported through the
                // same catch and message box as a load failure.
                if (!System.IO.File.Exists(filename))
                {
                    throw new FileNotFoundException(string.Format("Could not find VSSF skin file in {0}", filename));
                }

                // When flogin is null, nothing is applied and the setting is not saved, and no
                // message is shown.
                if (this.flogin != null)
                {
                    // BeginUpdate/EndUpdate bracket the load, and EndUpdate sits in finally so the
                    // styler is not left in update mode if LoadVisualStyle throws.
                    flogin.visualStyler1.BeginUpdate();
                    try
                    {
                        flogin.visualStyler1.LoadVisualStyle(filename);
                    }
                    finally
                    {
                        flogin.visualStyler1.EndUpdate();
                    }
                    // Only the file name, without the folder, is stored, so VisualSkinPath is
                    // prepended again whenever the skin is loaded from settings.
                    AppSetting.Skin.file = name;
                    AppSetting.SaveConfig("setting.xml");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Unable to load visual style ({0})", ex.Message));
            }
        }

        /// <summary>
        /// Each skin menu item passes its file name under VisualSkinPath and a display description
        /// to DisplayVisualStyle.
        /// </summary>
        private void xPBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
           DisplayVisualStyle("XP (Blue).vssf", "Windows XP - Blue");
        }

        private void xPOliveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("XP (Olive).vssf", "Windows XP - Olive");
        }

        private void xPMetalicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("XP (Silver).vssf", "Windows XP - Silver");
        }

        private void xPRoyaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("XP (Royale).vssf", "Windows XP - Royale");
        }

        private void vistaBasicToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("Vista (Basic).vssf", "Windows Vista - Basic");
        }

        private void vistaBlackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("Vista (Black).vssf", "Windows Vista - Black");
        }

        private void vIstaSilverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("Vista (Silver).vssf", "Windows Vista - Silver");
        }

        private void aeroBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("Aero (Blue).vssf", "Windows Aero - Blue");
        }

        private void aeroSilverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("Aero (Silver).vssf", "Windows Aero - Silver");
        }

        private void aeroBlackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("Aero (Black).vssf", "Windows Aero - Black");
        }

        private void oSXTigerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("OSX (Tiger).vssf", "Mac OSX - Tiger");
        }

        private void oSXPantherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("OSX (Panther).vssf", "Mac OSX - Panther");
        }

        private void oSXLeopardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("OSX (Leopard).vssf", "Mac OSX - Leopard");
        }

        private void oSXITunesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("OSX (iTunes).vssf", "Mac OSX - iTunes");
        }

        private void oSXBrushedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("OSX (Brushed).vssf", "Mac OSX - Brushed");
        }

        private void officeBlueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("Office2007 (Blue).vssf", "Microsoft Office 2007 - Blue");
        }

        private void officeBlackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("Office2007 (Black).vssf", "Microsoft Office 2007 - Black");
        }

        private void officeSilverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisplayVisualStyle("Office2007 (Silver).vssf", "Microsoft Office 2007 - Silver");
        }

        #endregion

        /// <summary>
        /// Opens the historical chart; if construction fails, the user is told to reopen it and the
        /// chart control file next to the executable is re-registered.
        /// </summary>
        private void chartToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                FrmChartHistoricalStock frmLite = new FrmChartHistoricalStock();
                frmLite.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(@"Error: " + ex.Message + @". Please re open chart !", "Re-Open", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                string output = "";
                // regsvr32 runs with /s (silent), and the path is quoted because StartupPath may
                // contain spaces; output is captured into a local and otherwise ignored.
                AppUtil.StartProcess("regsvr32.exe", "/s \"" + Path.Combine(Application.StartupPath, "StockChartX.ocx") + "\"", ref output);
            }
        }

        private void intraDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens a new intraday chart window, passing this form as the owner
            // argument.
            FrmChartStockIntraday frmHistory = new FrmChartStockIntraday(this);
            frmHistory.Show();
        }

        /// <summary>
        /// Polls the notification table and alerts the user about margin calls and forced sells;
        /// the branch depends on the user type code, compared case-insensitively through ToUpper.
        /// </summary>
        private void tmrNotificationMcFs_Tick(object sender, EventArgs e)
        {
            try
            {
                // For type "C", every member account of the logged-in user is checked separately,
                // and each margin-call or forced-sell notification found raises its own modal
                // message box.
                if (UserData.Instance.GetUserType().ToUpper() == "C")
                {
                    List<UserMemberData> list = UserMemberTable.Instance.GetMemberAccount(UserData.Instance.GetUserID());
                    if (list != null)
                    {
                        for (int i = 0; i < list.Count; i++)
                        {
                            if (list[i] != null)
                            {
                                string accountid = list[i].GetUserAccountid();
                                Code.Message.Trans.Response.Object.ClientNotificationRespond notif = ClientNotificationTable.Instance.GetMarginCallNotificationFromAccountID(accountid);
                                if (notif != null)
                                {
                                    // After the first notification of either kind, the timer is
                                    // slowed to 1800000 milliseconds (30 minutes), so later
                                    // reminders come at that pace; the flag keeps the interval
                                    // from being set again.
                                    if (!bHasShownFirstNotifMc)
                                    {
                                        bHasShownFirstNotifMc = true;
                                        tmrNotificationMcFs.Interval = 1800000;
                                    }
                                    MessageBox.Show(
                                            notif.GetFieldData().NotifMessage,
                                            "[Notification] > Margin Call - " + list[i].GetUserAccountName(),
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                                // notif is reused for the forced-sell lookup on the same account,
                                // so both kinds can show for one account on a single tick.
                                notif = ClientNotificationTable.Instance.GetForcedSellNotificationFromAccountID(accountid);
                                if (notif != null)
                                {
                                    if (!bHasShownFirstNotifFs)
                                    {
                                        bHasShownFirstNotifFs = true;
                                        tmrNotificationMcFs.Interval = 1800000;
                                    }
                                    MessageBox.Show(
                                            notif.GetFieldData().NotifMessage,
                                            "[Notification] > Forced Sell - " + list[i].GetUserAccountName(),
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                else if (UserData.Instance.GetUserType().ToUpper() == "U")
                {
                    if (ClientNotificationTable.Instance.GetListMarginCallNotification().Count > 0)
                    {
                        if (!bHasShownFirstNotifMc)
                        {
                            bHasShownFirstNotifMc = true;
                            tmrNotificationMcFs.Interval = 1800000;
                        }
                        if (JalsaNor.Code.Config.AppType.AppTypeVersion == JalsaNor.Code.Config.ApplicationTypeVersion.LITE_VERSION)
                        {
                            GetFormStart(typeof(FrmMarginCallList));
                        }
                    }
                    if (ClientNotificationTable.Instance.GetListForcedSellNotification().Count > 0)
                    {
                        if (!bHasShownFirstNotifFs)
                        {
                            bHasShownFirstNotifFs = true;
                            tmrNotificationMcFs.Interval = 1800000;
                        }
                        if (JalsaNor.Code.Config.AppType.AppTypeVersion == JalsaNor.Code.Config.ApplicationTypeVersion.LITE_VERSION)
                        {
                            GetFormStart(typeof(FrmForcedSellList));
                        }
                    }
                }

            }
            catch (Exception)
            {

            }

        }

        private void workspace4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

     

        /// <summary>
        /// Starts the external updater, passing the private argument key from AppConst; the
        /// existence check comes first so that a missing file gets a clear message.
        /// </summary>
        private void checkUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string result = "";
            if (!AppUtil.IsFileExist("MireNia.exe"))
            {
                MessageBox.Show("File : MireNia.exe is missing from program.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // StartProcess reports failure through its return value and puts the error text into
            // result, which is then shown to the user.
            bool flag = AppUtil.StartProcess("MireNia.exe", AppConst.LOCAL_UPDATER_APP_PRIVATE_ARGS_KEY, ref result);
            if (!flag)
            {
                MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #region INotificationSocket Members

        /// <summary>
        /// Delegate type used to marshal HandleNewDataNotification onto the UI thread.
        /// </summary>
        private delegate void DelHandleNewDataNotificationRespond();
        /// <summary>
        /// Called from the socket side; Invoke is synchronous, so the caller waits until the UI
        /// thread has handled the new notification.
        /// </summary>
        private void DelHandleNewDataNotification()
        {
            DelHandleNewDataNotificationRespond del = new DelHandleNewDataNotificationRespond(HandleNewDataNotification);
            this.Invoke(del);
        }

        

        /// <summary>
        /// When the notification list is open and visible, its data is refreshed in place;
        /// otherwise the new-announcement indicator label is shown so the user can open it.
        /// </summary>
        private void HandleNewDataNotification()
        {
            if (frmNotificationList != null && frmNotificationList.Visible)
            {
                frmNotificationList.RefreshDataMemory();
            }
            else
            {
                SetVisible(lblImageNewAnnoun, true);

            }
        }
        #endregion

        /// <summary>
        /// Double-clicking the indicator opens the notification list, or re-shows a hidden one, and
        /// then hides the indicator until HandleNewDataNotification shows it again.
        /// </summary>
        private void lblImageNewAnnoun_DoubleClick(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            if (lbl.Visible)
            {
                // The form is created only once; afterwards it is toggled through Visible, so it
                // must not be disposed while this field still refers to it.
                if (frmNotificationList == null)
                {
                    frmNotificationList = new FrmNotificationList(this);
                    frmNotificationList.Show();
                }
                else
                {
                    frmNotificationList.Visible = true;
                }
                lbl.Visible = false;
            }
        }


        /// <summary>
        /// Opens UserGuide.pdf from the current directory with the program Windows associates with
        /// PDF files; start errors are shown as a warning.
        /// </summary>
        private void manualBookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (System.IO.File.Exists("UserGuide.pdf"))
                {
                    System.Diagnostics.Process.Start("UserGuide.pdf");
                }
                else
                {
                    MessageBox.Show("Manual Book file does not exist.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Safe to call from any thread: off the UI thread, it re-invokes itself through Invoke,
        /// and the second call takes the else branch and sets the tooltip.
        /// </summary>
        private void SetToolTipTextForLabelDelegate(ToolTip tooltip, Label label, string text)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = () => SetToolTipTextForLabelDelegate(tooltip, label, text);
                this.Invoke(mi);
            }
            else
            {
                tooltip.SetToolTip(label, text);
            }
        }

       

        /// <summary>
        /// Both the toolbar button and the menu item open registration page 1; any exception is
        /// swallowed so a failure opens nothing and shows no message.
        /// </summary>
        private void btnT3B_Click(object sender, EventArgs e)
        {
            try
            {
                ShowWebRegistration(1);
            }
            catch (Exception) { }
        }

        private void toolStripMenuItemT3B_Click(object sender, EventArgs e)
        {
            try
            {
                ShowWebRegistration(1);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only page == 1 sets a page. For any other value, the browser starts with whatever
        /// defaults the form has.
        /// </summary>
        private void ShowWebRegistration(int page)
        {
            // The form is shown before its URL is chosen; nothing loads until StartBrowser, so
            // WindowText and UrlLink must be set before that last call.
            WebRegistration frmRegist = new WebRegistration();
            frmRegist.Show();

            if (page == 1)
            {
                frmRegist.WindowText = "T3B";

                // A non-empty challenge code sends the user through the login page, with user
                // name, code and target page as parameters; an empty or null code falls back to
                // opening the target page directly.
                string responseChallenge = KeyUtil.GetRenbevexChallengeCode("http://www.broker.example/front/t3b.php");
                if (!string.IsNullOrEmpty(responseChallenge))
                {
                    frmRegist.UrlLink = "http://broker.example/front/loginfront.php";
                    frmRegist.GenerateParamBackLogin(UserData.Instance.GetUserName(), responseChallenge, "t3b.php");
                }
                else
                {
                    frmRegist.UrlLink = "http://www.broker.example/front/t3b.php";
                }
            }

            frmRegist.StartBrowser();
        }

        /// <summary>
        /// Shows one daily alert per call and rotates through the list, with the next index stored
        /// as a string in lblDailyAlert.Tag between calls.
        /// </summary>
        private void DrawDailyAlert()
        {
            try
            {
                int idx = 0;
                if (lblDailyAlert.Tag != null)
                {
                    // The Tag holds the index of the alert to show next; null on the first call
                    // means start at 0.
                    idx = StringUtil.ToInt(lblDailyAlert.Tag.ToString());
                }
                else
                {
                    idx = 0;
                }
                ArrayList list = BrokerNewsTable.Instance.GetDailyAlertRespond();


                // With no alerts, the method returns before touching the label, so its visibility
                // and text stay as they were.
                if (list.Count <= 0) return;

                // The list can shrink between calls, so an index past the end wraps around.
                // Example: 3 alerts and Tag "5" give 5 % 3 = 2, so alert 2 is shown and Tag
                // becomes "3", which wraps to 0 on the next call.
                if (idx >= list.Count)
                {
                    idx = idx % list.Count;
                }

                Code.Message.Trans.Response.Object.DailyAlertRespond broknewObj = (Code.Message.Trans.Response.Object.DailyAlertRespond)list[idx];

                lblDailyAlert.Visible = true;

                lblDailyAlert.Text = broknewObj.GetFieldData().AlertContent;

                // Tag is set after the text, so a failure in reading the alert leaves the index
                // unchanged and the same alert is tried again.
                lblDailyAlert.Tag = (idx + 1).ToString();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Periodic housekeeping: updates the running text and daily alert, asks both connections
        /// to check themselves, then closes any connection whose ping response says it should be
        /// closed.
        /// </summary>
        private void tmrPing_Tick(object sender, EventArgs e)
        {
            // The running text is replaced only when the new string is more than 2 characters
            // longer than the one shown. Example: 120 stored characters against 119 displayed
            // leaves the label unchanged, and a shorter new string never replaces it.
            if (BrokerNewsTable.Instance.GetRuningTextString().Length - lblRunningText.Text.Length > 2)
            {
                lblRunningText.Text = BrokerNewsTable.Instance.GetRuningTextString();
            }

            DrawDailyAlert();

            // CheckConnection runs on each tick before the close checks, for both the market info
            // and transaction connections.
            MarketInfoConnection.Instance.CheckConnection();
            TransactionConnection.Instance.CheckConnection();

            
            // ShouldClosed is a static check on the last transaction gateway ping; the connection
            // is closed only if it is connected at that moment.
            bool shouldCloseTrans = Code.Message.Trans.Response.Object.PingTransGetawayRespond.ShouldClosed();
            if (shouldCloseTrans)
            {
                if (TransactionConnection.Instance.IsConnected())
                {
                    TransactionConnection.Instance.Close();
                }
            }

            // Same rule for the market gateway, checked independently, so either connection can be
            // closed without the other.
            bool shouldCloseMarket = PingMarketGetawayRespond.ShouldClosed();
            if (shouldCloseMarket)
            {
                if (MarketInfoConnection.Instance.IsConnected())
                {
                    MarketInfoConnection.Instance.Close();
                }
            }

        }

        /// <summary>
        /// Starts the uninstaller with the argument "Lite"; the file is checked first and
        /// StartProcess failures are shown with the returned text.
        /// </summary>
        private void uninstallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string result = "";
            if (!AppUtil.IsFileExist("RenbevexUninstall.exe"))
            {
                MessageBox.Show("File : RenbevexUninstall.exe is missing from program.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            bool flag = AppUtil.StartProcess("RenbevexUninstall.exe", "Lite", ref result);
            if (!flag)
            {
                MessageBox.Show(result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void ctxW5_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Single-instance window: it is recreated after being disposed; otherwise Show and
        /// BringToFront are both called, since the window may be hidden rather than just behind
        /// others.
        /// </summary>
        private void sahamAkselerasiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmListAccel == null || frmListAccel.IsDisposed)
            {
                frmListAccel = new FrmListStockAcceleration(this);
                frmListAccel.Show();
            }
            else
            {
                frmListAccel.Show();
                frmListAccel.BringToFront();
            }
        }

        /// <summary>
        /// Same single-instance pattern for the special-notation stock list.
        /// </summary>
        private void sahamNotasiKususToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmListNotation == null || frmListNotation.IsDisposed)
            {
                frmListNotation = new FrmListStockNotation(this);
                frmListNotation.Show();
            }
            else
            {
                frmListNotation.Show();
                frmListNotation.BringToFront();
            }
        }

        /// <summary>
        /// Opens the link in the default browser; any failure, such as no browser being registered,
        /// is ignored.
        /// </summary>
        private void chatYMToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://t.ly/TwGl");
            }
            catch (Exception) { }
        }

        private void researchTeamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the research page in the default browser, ignoring start errors.
        /// </summary>
        private void btnPriceAction_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://broker.example/research");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens the web report link in the default browser, ignoring start errors.
        /// </summary>
        private void btnWebReport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://t.ly/iYCZ");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Records the MDI client area size only while the window is maximized, so the stored
        /// values describe the maximized layout and are left alone on other resizes.
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                // GetMDIContainerSize is called separately for height and width.
                MDI_SIZE_CONTAINER_HEIGHT = GetMDIContainerSize().Height;
                MDI_SIZE_CONTAINER_WIDTH = GetMDIContainerSize().Width;
            }
        }

        private void iDXToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void xPToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same single-instance pattern for the watchlist stock window.
        /// </summary>
        private void sahamWathlistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmListWatchlist == null || frmListWatchlist.IsDisposed)
            {
                frmListWatchlist = new FrmListStockWatchlist(this);
                frmListWatchlist.Show();
            }
            else
            {
                frmListWatchlist.Show();
                frmListWatchlist.BringToFront();
            }
        }

        /// <summary>
        /// Same single-instance pattern for the haircut stock window.
        /// </summary>
        private void sahamHaircutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmListHaircut == null || frmListHaircut.IsDisposed)
            {
                frmListHaircut = new FrmListStockHaircut(this);
                frmListHaircut.Show();
            }
            else
            {
                frmListHaircut.Show();
                frmListHaircut.BringToFront();
            }
        }

        /// <summary>
        /// These IPO and order list windows open through GetFormStart with no extra data.
        /// </summary>
        private void orderListMonitoringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(FrmOrderListKhusus));
        }

        private void iPOListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(FrmIpo));
        }

        private void iPOOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(FrmOrderListIpo));
        }

        /// <summary>
        /// Both branches pass obj through to GetFormStart, so a null obj reaches FrmBuyIpo exactly
        /// as it would in the other branch.
        /// </summary>
        public void OpenIpoNewOrder_Toolbar(Code.Message.Trans.Response.Object.IpoListRespond obj)
        {
            if (obj != null)
            {
                GetFormStart(typeof(FrmBuyIpo), obj);
            }
            else
            {
                GetFormStart(typeof(FrmBuyIpo), null);
            }
        }

        /// <summary>
        /// Opens the IPO amend window with the selected IPO order, or with null when none is given.
        /// </summary>
        public void OpenIpoAmend_Toolbar(Code.Message.Trans.Response.Object.IpoOrderListRespond obj)
        {
            if (obj != null)
            {
                GetFormStart(typeof(FrmAmendIpo), obj);
            }
            else
            {
                GetFormStart(typeof(FrmAmendIpo), null);
            }
        }

        /// <summary>
        /// Opens the IPO detail window with the selected IPO, or with null when none is given.
        /// </summary>
        public void OpenIpoDetail_Toolbar(Code.Message.Trans.Response.Object.IpoListRespond obj)
        {
            if (obj != null)
            {
                GetFormStart(typeof(FrmIpoDetail), obj);
            }
            else
            {
                GetFormStart(typeof(FrmIpoDetail), null);
            }
        }

        /// <summary>
        /// The menu item and the toolbar button both open the same basket order list through
        /// GetFormStart.
        /// </summary>
        private void basketOrderListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(FrmBasketOrderList));
        }

        private void btnBasketOrderList_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(FrmBasketOrderList));
        }

        /// <summary>
        /// Releases the designer's component container only when disposing explicitly, and then
        /// always lets the base Form release its handle and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
