/*
 * Handles the main window's menus, toolbar buttons and shutdown for the trading client, mostly by
 * opening child forms through GetFormStart or ShowFormGeneralInfo, or by passing a command on to
 * an already-open list form. Logging out, exiting and closing all send logout requests over the
 * transaction and market-info connections. Each asks for confirmation first, and holding Shift
 * while pressing Cancel overrides the refusal. Screen layouts ("workspaces") are XML trees of Form
 * elements: three are built in, and two are saved to and loaded from files in the working
 * directory. All of them go through LoadWorkSpaceFromXElement. The shortcut helpers share the
 * per-type form lists (lstFormOrderList, lstFormRuleOrderList, lstFormNegotiationList and others)
 * and act only on the form at index 0, and only when it is visible and not disposed.
 */
#region NameSpace do not remove
using System;
using System.Diagnostics;
using System.Threading;
#endregion

#region NameSpace
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Xml;

using EvteRio.Windows.iGridLib;

using TraderVersion.Code;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Connectivity;
using TraderVersion.Code.Connectivity.LoginCenter;
using TraderVersion.Code.Connectivity.MarketInfo;

using TraderVersion.Code.Transaction.Connectivity;


using TraderVersion.Code.Data.User;


using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.GUI.Pin2;

using TraderVersion.GUI.Quotes.FavoriteStock;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.GUI.Transaction.RuleOrder;
using TraderVersion.GUI.Transaction.Negotiation;
using System.Media;
using System.Diagnostics.CodeAnalysis;

using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Connectivity.Socket.Management.Interface;
#endregion

namespace TraderVersion.GUI.Main
{
    public partial class FrmMain : Form, IGeneralSocket
    {
        #region Menu

         void tradingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the change-password form, with the number of copies limited by
            // C_MAX_FORM_CHANGE_PASSWORD2 and tracked in lstFormChangePassword2.
            StartForm(lstFormChangePassword2, C_MAX_FORM_CHANGE_PASSWORD2, typeof(TraderVersion.GUI.File.ChangePassword.FrmChgPassword2));
        }

         private void CloseAllConnection()
         {
             // Closes the market-info, transaction and login-center connections in that order. No
             // logout message is sent first.
             MarketInfoConnection.Instance.Close();
             TransactionConnection.Instance.Close();
             LoginCenterConnection.Instance.Close();
         }

         private void LogOut()
         {
             // Cancel is the default button, so pressing Enter refuses. The logout goes ahead on
             // OK, or on Cancel while Shift is held.
             DialogResult confirm = MessageBox.Show("Are You Sure?", "Log Out", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
             if ((confirm == DialogResult.Cancel) && (ModifierKeys != Keys.Shift))
             {
                 return;
             }
             // The flag is set before the logout requests go out, so other handlers in this form
             // can tell a deliberate logout apart from a dropped connection.
             isLogout = true;
             TransactionConnection.Instance.SendLogout();
             MarketInfoConnection.Instance.SendLogout();
             // Blocks the UI thread for 4000 ms after both logout requests are queued, then hides
             // the window.
             Thread.Sleep(4000);
             Hide();
             // The new instance is started before this one is killed. Kill ends the process at
             // once, so FrmMain_FormClosing and its second confirmation never run on this path.
             Process.Start(Application.ExecutablePath); // to start new instance of application
             Process.GetCurrentProcess().Kill(); //to kill current instance of application
         }

        void logOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogOut();
        }

        void pin2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var f = new FrmPin2Login();
            f.ShowDialog();
        }

        /// <summary>
        /// On each tick, when the transaction session has expired and the stored PIN2 login status
        /// is PIN2_OK, a PIN2 logout request is written to the transaction socket. If there is no
        /// PIN2 data or the status is anything else, nothing is sent.
        /// </summary>
        void tmrSessionHelper_Tick(object sender, EventArgs e)
        {
            if (TransactionExpired.IsTransactionSessionExpired())
            {
                if (Code.Data.Pin2.Pin2Status.Instance.Data != null)
                {
                    if (Code.Data.Pin2.Pin2Status.Instance.Data.GetFieldData().GetStatus() == Code.Message.Trans.Response.Object.Pin2LoginRespondField.Pin2LoginStatus.PIN2_OK)
                    {
                        // The PIN2 text is empty because a logout needs no PIN. This is the same
                        // message that logoutPin2ToolStripMenuItem_Click sends unconditionally.
                        var sz = TransMessageWrapper.GetPin2LoginRequestMessage("", Pin2LoginRequestField.Pin2LoginActionType.LOGOUT);

                        TransactionConnection.Instance.WriteSocketData(sz);
                    }
                }
            }
        }

        #endregion

        private void ExitApplication()
        {
            // Uses the same Shift-overrides-Cancel rule as LogOut. Application.Exit raises
            // FormClosing, so FrmMain_FormClosing still shows its own prompt and sends the logout
            // requests.
            DialogResult confirm = MessageBox.Show("Are You Sure?", "Exit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if ((confirm == DialogResult.Cancel) && (ModifierKeys != Keys.Shift))
            {
                return;
            }
            Application.Exit();
        }

        private void PlaySound()
        {
            // The relative path is resolved against the current working directory. When the file
            // is missing, the system beep plays instead.
            if (System.IO.File.Exists("approval.wav"))
            {
                var player = new SoundPlayer("approval.wav");
                // SoundPlayer.Play returns at once and plays asynchronously, so the caller is not
                // delayed.
                player.Play();
            }
            else
            {
                SystemSounds.Beep.Play();
            }
        }

        #region Workspace Buttons
        
        /// <summary>
        /// Builds workspace 1 from the stocks saved for the widgets. lstStockInWidget1 must hold at
        /// least five entries: indexes 0 to 3 fill the XML layout, and index 4 is a favourite-stock
        /// group name.
        /// </summary>
        private void btnWorkspace1_Click(object sender, EventArgs e)
        {
            // Records the current widget stocks before anything is rebuilt. The entries read below
            // depend on this call.
            SaveStockOnWidget1();
            var strXElement = AppUtil.GetStringXMLWorkspace1(lstStockInWidget1[0], lstStockInWidget1[1], lstStockInWidget1[2], lstStockInWidget1[3]);
            // A null result means the string could not be parsed, and the layout is then left
            // unchanged.
            var xelement = GetXelementFromString(strXElement);
            if (xelement != null)
            {
                LoadWorkSpaceFromXElement(xelement);
            }
            var group = lstStockInWidget1[4];
            // An empty or null group leaves the favourite-stock forms on their current group.
            // Otherwise every visible, undisposed favourite form is switched to that group.
            if (!string.IsNullOrEmpty(group))
            {
                for (int i = 0; i < lstFormFavouriteStock.Count; i++)
                {
                    var frm = (FrmFavoriteStock)lstFormFavouriteStock[i];
                    if (frm != null && !frm.IsDisposed && frm.Visible)
                    {
                        frm.SetSelectedGroupName(group);
                    }
                }
            }
            bFlagWidget1 = true;
        }

        private void btnWorkspace2_Click(object sender, EventArgs e)
        {
            // Workspace 2 contains transaction windows, so it is only loaded when
            // CheckForTransactionAllowance allows it. Otherwise nothing happens, not even the
            // widget save.
            if (!CheckForTransactionAllowance())
                return;
            SaveStockOnWidget1();
            // A fixed layout with three forms: a running-trade window on the right, filtered to
            // all stocks, and an order list stacked above a trade list on the left. Positions and
            // sizes are absolute pixels with no percentage attributes.
            string stws2 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Workspace>\r\n  <Form ID=\"0\" Type=\"TraderVersion.GUI.Trade.RunningTrade.FrmRunningTrade2\" X=\"860\" Y=\"1\" Width=\"500\" Height=\"602\">\r\n    <Filter>\r\n      <Stock>(ALL)</Stock>\r\n      <Buyer></Buyer>\r\n      <Seller></Seller>\r\n    </Filter>\r\n  </Form>\r\n  <Form ID=\"1\" Type=\"TraderVersion.GUI.Transaction.Order.FrmOrderList\" X=\"1\" Y=\"1\" Width=\"861\" Height=\"348\" />\r\n  <Form ID=\"2\" Type=\"TraderVersion.GUI.Transaction.Trade.FrmTradeList\" X=\"1\" Y=\"349\" Width=\"861\" Height=\"255\" />\r\n</Workspace>";
            var xelement = GetXelementFromString(stws2);
            if (xelement != null)
            {
                LoadWorkSpaceFromXElement(xelement);
            }
        }

        private void btnWorkspace3_Click(object sender, EventArgs e)
        {
            SaveStockOnWidget1();
            // A single dual running-trade window at the origin, filtered to all stocks.
            string stws3 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Workspace>\r\n  <Form ID=\"0\" Type=\"TraderVersion.GUI.Trade.FrmDualRunningTrade\" X=\"0\" Y=\"0\" Width=\"1361\" Height=\"604\">\r\n    <Filter>\r\n      <Stock>(ALL)</Stock>\r\n      <Buyer></Buyer>\r\n      <Seller></Seller>\r\n    </Filter>\r\n  </Form>\r\n</Workspace>";
            var xelement = GetXelementFromString(stws3);
            if (xelement != null)
            {
                LoadWorkSpaceFromXElement(xelement);
            }
        }

        private void btnWorkspace4_Click(object sender, EventArgs e)
        {
            // Workspaces 4 and 5 have no fixed layout. The button opens a context menu at its own
            // top-left corner offering save and load, which are handled further down.
            var btn = sender as Button;
            ctxW4.Show(btn, 0, 0);
        }

        private void btnWorkspace5_Click(object sender, EventArgs e)
        {
            var btn = sender as Button;
            ctxW5.Show(btn, 0, 0);
        }

        private void CloseAllChildForm()
        {
            // Closes every form returned by GetListOpenForm, one by one, in list order.
            var t = GetListOpenForm();
            foreach (var form in t)
            {
                form.Close();
            }
        }
        
        private void lblImageNewAnnoun_Click(object sender, EventArgs e)
        {
        }

        private void LoadImageForLblNewAnnoun()
        {
            // The announcement icon starts hidden. SetLblNewAnnounVisible shows it later.
            lblImageNewAnnoun.Visible = false;
            lblImageNewAnnoun.Image = LiteVersion.Properties.Resources.email;
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-invokes itself through Invoke,
        /// which blocks until the UI thread has run the call. On the UI thread it takes the else
        /// branch and sets Visible directly.
        /// </summary>
        private void SetVisible(Control control, bool visible)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(new ControlVisibleConsumer(SetVisible), control, visible);
            }
            else
            {
                control.Visible = visible;
            }
        }

        /// <summary>
        /// Public entry for other threads, such as socket handlers, to show or hide the
        /// new-announcement icon.
        /// </summary>
        public void SetLblNewAnnounVisible(bool visible)
        {
            SetVisible(lblImageNewAnnoun, visible);
        }

        private void lblImageNewMisaRia_Click(object sender, EventArgs e)
        {
            var lbl = sender as Label;
            // The label only acts while it is showing. Clicking it opens the form and hides the
            // label, so it works as a one-shot notice until something makes it visible again.
            if (lbl.Visible)
            {
                GetFormStart(typeof(TraderVersion.GUI.News.MisaRia.FrmMisaRia));
                lbl.Visible = false;
            }
        }

        #endregion

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel without Shift keeps the window open. Cancel with Shift closes it at once
            // without sending any logout. OK sends both logouts, waits 4000 ms on the UI thread
            // and lets the close go ahead.
            DialogResult confirm = MessageBox.Show("Are You Sure?", "Exit", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (confirm == DialogResult.Cancel)
            {
                if (ModifierKeys == Keys.Shift)
                {
                    e.Cancel = false;
                    return;
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            TransactionConnection.Instance.SendLogout();
            MarketInfoConnection.Instance.SendLogout();
            Thread.Sleep(4000);
            e.Cancel = false;
        }

        #region TransactionFunctions

        private void btnROBuy_Click(object sender, EventArgs e)
        {
            // The second argument to GetFormStart is the order side. The Buy handlers pass 1 and
            // the Sell handlers pass 2, and the negotiated-deal and rule-order forms follow the
            // same convention.
            GetFormStart(typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrder), 1);
        }

        private void btnROSell_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrder), 2);
        }

        private void btnAdvBuy_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrderRule), 1);
        }

        private void btnAdvSell_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrderRule), 2);
        }



        private void btnNGInput_Click(object sender, EventArgs e)
        {
            // If a visible negotiation list is open, its confirmation dialog is tried first. The
            // input form opens only when DoNgConfirm returns false, which includes the case where
            // no list is open.
            if (!DoNgConfirm())
            {
                GetFormStart(typeof(TraderVersion.GUI.Transaction.NegotiatedDeal.Input.FrmNegDealInput), 2);
            }
        }

        private void btnTradeList_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.Trade.FrmTradeList));
        }

        private void btnPortfolio_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.Portfolio.FrmPortfolio));
        }

        private void btnOrderList_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.Order.FrmOrderList));
        }

        #endregion

        #region OMS Menu

        private void cS01ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands a messenger URI to the shell. Any exception, such as no registered
                // handler, is ignored and nothing is shown.
                Process.Start("ymsgr:sendIM?support.desk");
            }
            catch (Exception)
            {
            }
        }

        private void cS02ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("ymsgr:sendIM?support.desk1");
            }
            catch (Exception)
            {
            }
        }

        private void cS03ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("ymsgr:sendIM?support.desk2");
            }
            catch (Exception)
            {
            }
        }

        private void logoutPin2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends a PIN2 logout whatever the current PIN2 status is, unlike the timer, which
            // checks for PIN2_OK first.
            var sz = TransMessageWrapper.GetPin2LoginRequestMessage("", Pin2LoginRequestField.Pin2LoginActionType.LOGOUT);

            TransactionConnection.Instance.WriteSocketData(sz);
        }

        #endregion

        private void CloseAllTransactionForm()
        {
            // Matching forms are collected first and closed after the scan, so closing them does
            // not disturb the list being indexed. GetListOpenForm is called again on each pass.
            var lst1 = new List<Form>();
            for (var i = 0; i < GetListOpenForm().Count; i++)
            {
                var frm = GetListOpenForm()[i];
                if (frm != null)
                {
                    var frm1 = (Form)frm;
                    // The types are compared exactly, so a subclass of any listed form is not
                    // matched and stays open.
                    if ((frm1.GetType() == typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrder)) ||
                        (frm1.GetType() == typeof(TraderVersion.GUI.Transaction.AdvertisingOrder.FrmAdvertisingOrder)) ||
                        (frm1.GetType() == typeof(TraderVersion.GUI.Transaction.NegotiatedDeal.Input.FrmNegDealAmend)) ||
                        (frm1.GetType() == typeof(TraderVersion.GUI.Transaction.NegotiatedDeal.Input.FrmNegDealInput)) ||
                        (frm1.GetType() == typeof(TraderVersion.GUI.Transaction.NegotiatedDeal.Confirm.FrmNegDealConfirm)) ||
                        (frm1.GetType() == typeof(TraderVersion.GUI.Transaction.AdvertisingOrder.Amend.FrmAdvOrderAmend)) ||
                        (frm1.GetType() == typeof(TraderVersion.GUI.Transaction.RegularOrder.RegularOrderAmend.FrmRegularOrderAmend)) ||
                         (frm1.GetType() == typeof(LiteVersion.GUI.Ipo.FrmIpo))
                        )
                    {
                        lst1.Add(frm1);
                    }
                }
            }
            foreach (var form in lst1)
            {
                form.Close();
            }
        }

        #region General Info

        private void currencyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each General Info item opens the shared general-info window with a different link
            // type.
            ShowFormGeneralInfo(LinkTypeURL.Currency);
        }

        private void pengkinianDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void pengaduanNasabahToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void regionalIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFormGeneralInfo(LinkTypeURL.RegionalIndex);
        }

        private void pengkinianDataToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowFormGeneralInfo(LinkTypeURL.DataUpdate);
        }

        private void pengaduanNasabahToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShowFormGeneralInfo(LinkTypeURL.CustomerComplaint);
        }

        private void corporateActionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Quotes.CorporateAction.FrmCorporateAction));
        }

        #endregion

        private void FrmMain_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on every visibility change, including hiding. It rebuilds the caption from the
            // upper-cased user name and the full name.
            Text = "TradingClient : (" + UserData.Instance.GetUserName().ToUpper() + ") " + UserData.Instance.GetUserFullName();
        }

        void btnRuleOrder_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.RuleOrder.FrmRuleOrderList));
        }

        private void btnLS27_Click(object sender, EventArgs e)
        {
            ShowFormGeneralInfo(LinkTypeURL.TechnicalView);
        }

        private void sectorIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Index.FrmSectorIndex));
        }

        private void regionalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowFormGeneralInfo(LinkTypeURL.RegionalIndex);
        }

        private void cS01ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        #region stripmenu

        private void renbevexWebTraderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("www.trading-portal.example");
            }
            catch (Exception) { }
        }

        private void relitradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("www.broker-home.example");
            }
            catch (Exception) { }
        }

        private void lSReserahcReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://research.broker-home.example/");
            }
            catch (Exception) { }
        }

        private void welvinorGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("www.group-portal.example");
            }
            catch (Exception) { }
        }

        private void emailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("mailto:support@broker-home.example");
            }
            catch (Exception) { }
        }

        private void hotlineToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Jam Kerja: 08.00-17.00 WIB, Phone: 021-0000 0000", "Hotline", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void hotlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Jam Kerja: 08.00-17.00 WIB, Phone: 0800 000 0000", "Hotline", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void emailToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("mailto:research@broker-home.example");
            }
            catch (Exception) { }
        }

        #endregion

        private void menuTransNGInput_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.NegotiatedDeal.Input.FrmNegDealInput), 1);
        }

        private void nGInputSellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.NegotiatedDeal.Input.FrmNegDealInput), 2);
        }

        public void SetOrderFormFromBidOffer(int side, string stock, string board, string price)
        {
            // side is passed on to GetFormStart as the order side (1 or 2). When a form comes
            // back, it is filled with the stock, board and price, and then the main window is
            // brought to the front.
            var frm = GetFormStart(typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrder), side);
            if (frm != null)
            {
                var fTmp = frm as TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrder;
                fTmp.SetOrderFormWndProc(stock, board, price);
                BringToFront();
            }
        }

        #region order shortcuts

        /// <summary>
        /// The boolean result is discarded here. The shortcut only tries to show the confirmation.
        /// </summary>
        void btnNGConfirm_Click(object sender, EventArgs e)
        {
            DoNgConfirm();
        }

        #endregion



        /// <summary>
        /// Decides which withdraw to run. If the first rule-order list is the active MDI child, its
        /// selected rule is withdrawn. Otherwise the first order list withdraws its selected
        /// regular order if it is visible and not disposed. If not, ShowFormOrderWithdrawList(null)
        /// is shown. For example, a rule list that is open but not focused falls through to the
        /// order list.
        /// </summary>
        private void DoWithdrawOrder()
        {
            bool foundAv = false;
            FrmRuleOrderList frmRL = null;
            if (lstFormRuleOrderList.Count > 0)
            {
                frmRL = (FrmRuleOrderList)lstFormRuleOrderList[0];
                if (ActiveMdiChild == frmRL)
                {
                    foundAv = true;
                }
            }
            if (!foundAv)
            {
                if (lstFormOrderList.Count > 0)
                {
                    var frm = (FrmOrderList)lstFormOrderList[0];
                    if (frm != null && !frm.IsDisposed && frm.Visible)
                    {
                        frm.RegularOrderWithdraw();
                    }
                    else
                        ShowFormOrderWithdrawList(null);
                }
                else
                    ShowFormOrderWithdrawList(null);
            }
            else
            {
                // The rule list is checked again because being the active child does not guarantee
                // it is visible and undisposed. If the check fails, nothing happens.
                if (frmRL != null && !frmRL.IsDisposed && frmRL.Visible)
                {
                    frmRL.WithdrawOrderRule();
                }
            }
        }

        private void DoAmendOrder()
        {
            // Amending only works through a visible, undisposed order list. With no such form, the
            // button does nothing and shows no message.
            if (lstFormOrderList.Count > 0)
            {
                var frm = (FrmOrderList)lstFormOrderList[0];
                if (frm != null && !frm.IsDisposed && frm.Visible)
                {
                    frm.AmendSelectedOrder();
                }
            }
        }

        /// <summary>
        /// Returns whatever ShowNegDealConfirm returns. It returns false when
        /// lstFormNegotiationList is empty or its first form is disposed or hidden.
        /// </summary>
        private bool DoNgConfirm()
        {
            if (lstFormNegotiationList.Count > 0)
            {
                var frm = (FrmNegotiationList)lstFormNegotiationList[0];
                if (frm != null && !frm.IsDisposed && frm.Visible)
                {
                    return frm.ShowNegDealConfirm();
                }
            }
            return false;
        }

        #region Workspace4, 5

        private void SaveWorkspaceToFileName(string filename, string workspace)
        {
            // The root element is named after the workspace argument, for example "workspace4".
            // The built-in layouts use "Workspace", and LoadWorkSpaceFromXElement receives either
            // one.
            var doc = new XElement(workspace);

            var lst1 = GetListOpenForm();
            // The ID is the form's index in the open-form list, so the IDs can have gaps where
            // minimized or hidden forms were skipped. For example, with forms 0 to 2 and form 1
            // minimized, only IDs 0 and 2 are written.
            for (var i = 0; i < lst1.Count; i++)
            {
                var frm = lst1[i];
                if (frm != null)
                {
                    var dic = new Dictionary<string, string>();
                    var frm1 = (Form)frm;
                    if (frm1.WindowState != FormWindowState.Minimized && frm1.Visible)
                    {
                        var el = new XElement("Form");
                        el.SetAttributeValue("ID", i);
                        el.SetAttributeValue("Type", frm1.GetType().ToString());
                        el.SetAttributeValue("X", frm1.Location.X);
                        el.SetAttributeValue("Y", frm1.Location.Y);
                        el.SetAttributeValue("Width", frm1.Width);
                        el.SetAttributeValue("Height", frm1.Height);
                        // Besides absolute pixels, position and size are also stored as
                        // percentages of the MDI container, formatted by "N3" with three decimals
                        // in the current culture.
                        el.SetAttributeValue("XP", GetPercentByMDIContainerWidth(frm1.Location.X).ToString("N3"));
                        el.SetAttributeValue("YP", GetPercentByMDIContainerHeight(frm1.Location.Y).ToString("N3"));
                        el.SetAttributeValue("WidthP", GetPercentByMDIContainerWidth(frm1.Width).ToString("N3"));
                        el.SetAttributeValue("HeightP", GetPercentByMDIContainerHeight(frm1.Height).ToString("N3"));
                        // The exact runtime type decides which subscription filter is saved. The
                        // listed market-data forms return key/value pairs from GetSubscribeForm,
                        // and all other forms keep the empty dictionary.
                        if (frm1.GetType() == typeof(TraderVersion.GUI.Order.BestQuote.FrmBestQuote))
                        {
                            var fTmp = (TraderVersion.GUI.Order.BestQuote.FrmBestQuote)frm;
                            dic = fTmp.GetSubscribeForm();
                        }
                        else if (frm1.GetType() == typeof(TraderVersion.GUI.Order.BidOffer.FrmBidOffer))
                        {
                            var fTmp = (TraderVersion.GUI.Order.BidOffer.FrmBidOffer)frm;
                            dic = fTmp.GetSubscribeForm();
                        }
                        else if (frm1.GetType() == typeof(TraderVersion.GUI.Order.TradeDone.FrmTradeDone))
                        {
                            var fTmp = (TraderVersion.GUI.Order.TradeDone.FrmTradeDone)frm;
                            dic = fTmp.GetSubscribeForm();
                        }
                        else if (frm1.GetType() == typeof(TraderVersion.GUI.Trade.RunningTrade.FrmRunningTrade2))
                        {
                            var fTmp = (TraderVersion.GUI.Trade.RunningTrade.FrmRunningTrade2)frm;
                            dic = fTmp.GetSubscribeForm();
                        }
                        else if (frm1.GetType() == typeof(TraderVersion.GUI.Trade.FrmDualRunningTrade))
                        {
                            var fTmp = (TraderVersion.GUI.Trade.FrmDualRunningTrade)frm;
                            dic = fTmp.GetSubscribeForm();
                        }
                        else if (frm1.GetType() == typeof(TraderVersion.GUI.Trade.FrmStockTransactionAnalysis))
                        {
                            var fTmp = (TraderVersion.GUI.Trade.FrmStockTransactionAnalysis)frm;
                            dic = fTmp.GetSubscribeForm();
                        }
                        else if (frm1.GetType() == typeof(TraderVersion.GUI.Trade.FrmBrokerTransactionAnalysis))
                        {
                            var fTmp = (TraderVersion.GUI.Trade.FrmBrokerTransactionAnalysis)frm;
                            dic = fTmp.GetSubscribeForm();
                        }
                        else if (frm1.GetType() == typeof(TraderVersion.GUI.Quotes.FixedList.FrmFixedList))
                        {
                            var fTmp = (TraderVersion.GUI.Quotes.FixedList.FrmFixedList)frm;
                            // The fixed list saves its index code as a Param attribute instead of
                            // a Filter element.
                            el.SetAttributeValue("Param", fTmp.GetIndexCode());

                        }else if (frm1.GetType() == typeof(TraderVersion.GUI.Quotes.FavoriteStock.FrmFavoriteStock))
                        {
                            var fTmp = (TraderVersion.GUI.Quotes.FavoriteStock.FrmFavoriteStock)frm;
                            dic = fTmp.GetSubscribeForm();
                        }

                        if (dic.Count > 0)
                        {
                            // Each key becomes an element name under Filter, so keys must be valid
                            // XML names, or XElement throws before the file is written.
                            var el1 = new XElement("Filter", from kv in dic select new XElement(kv.Key, kv.Value));
                            el.Add(el1);
                        }
                        // Every iGrid control found on the form saves its name and layout text, so
                        // column setups come back on load.
                        var lstGrid = FormUtil.GetIGridControl(frm1);
                        if (lstGrid.Count > 0)
                        {
                            for (var j = 0; j < lstGrid.Count; j++)
                            {
                                var grid = lstGrid[j];
                                var el2 = new XElement("GridLayout");
                                el2.SetAttributeValue("Name", grid.Name);
                                el2.SetAttributeValue("Content", grid.LayoutObject.Text);
                                el.Add(el2);
                            }

                        }
                        doc.Add(el);
                    }
                }
            }
            // Overwrites any existing file; write errors are reported to the user.
            try
            {
                // Overwrites any existing file. A failure is shown to the user, and the open forms
                // are left as they were.
                doc.Save(filename);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Workspace could not be saved: " + ex.Message, "Save Workspace", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadWorkspaceFromFileName(string filename, string workspace)
        {
            try
            {
                // DTD processing is prohibited and no resolver is set, so the file cannot pull in
                // external entities.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (var stream = System.IO.File.OpenRead(filename))
                using (var reader = XmlReader.Create(stream, settings))
                {
                    var doc = XElement.Load(reader);
                    LoadWorkSpaceFromXElement(doc);
                }
            }
            catch (FileNotFoundException)
            {
                // A missing file is reported as an empty workspace. Any other exception, such as
                // malformed XML, is ignored without a message.
                MessageBox.Show("Workspace is empty");
            }
            catch (Exception) { }
        }

        void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            const string caption = "Save Workspace 4";
            // The No button is the default, so pressing Enter does not overwrite the saved layout.
            var result = MessageBox.Show("Are You Sure?", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                // The file name is relative, so the layout is saved in the current working
                // directory.
                SaveWorkspaceToFileName("workspace4.xml", "workspace4");
            }
        }

        void loadWorkspace4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // As in the other workspace handlers, SaveStockOnWidget1 runs before the layout is
            // replaced.
            SaveStockOnWidget1();
            LoadWorkspaceFromFileName("workspace4.xml", "workspace4");
        }
        #endregion

        #region Workspace 5 Funcs

        /// <summary>
        /// Saving workspace 5 works like saving workspace 4, with its own caption, file and root
        /// element name.
        /// </summary>
        private void toolStripMenuItem40_Click(object sender, EventArgs e)
        {
            const string caption = "Save Workspace 5";
            var result = MessageBox.Show("Are You Sure?", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                SaveWorkspaceToFileName("workspace5.xml", "workspace5");
            }
        }

        private void loadWorkspace5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads workspace 5 from its file after the widget stocks have been saved.
            SaveStockOnWidget1();
            LoadWorkspaceFromFileName("workspace5.xml", "workspace5");
        }
        #endregion

        private void btnWithdraw_Click(object sender, EventArgs e)
        {
            // Withdraws through DoWithdrawOrder, which picks between the rule-order list and the
            // regular order list.
            DoWithdrawOrder();
        }

        private void btnAmend_Click(object sender, EventArgs e)
        {
            DoAmendOrder();
        }

        private void toolStripMenuItem41_Click(object sender, EventArgs e)
        {
            // Opens the same technical-view link as btnLS27_Click.
            ShowFormGeneralInfo(LinkTypeURL.TechnicalView);
        }

        private void buyAddWhenBuyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the rule order form on side 1, the same as btnAdvBuy_Click.
            GetFormStart(typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrderRule), 1);
        }

        private void sellAddWhenSellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrderRule), 2);
        }

        private void btnNegoBuy_Click(object sender, EventArgs e)
        {
            // Same confirm-first rule as btnNGInput_Click, but the input form opens on side 1.
            if (!DoNgConfirm())
            {
                GetFormStart(typeof(TraderVersion.GUI.Transaction.NegotiatedDeal.Input.FrmNegDealInput), 1);
            }
        }

        private void clientPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(TraderVersion.GUI.Transaction.Portfolio.FrmClientPosition));
        }
    }
}
