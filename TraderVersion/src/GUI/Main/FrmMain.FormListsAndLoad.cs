/*
 * Handles part of the main window's work: it keeps one list of child windows per window kind,
 * opens a buy or sell order form when another process sends a WM_COPYDATA request, and sets up the
 * main window when it is built and loaded. Loading sets up the menus and status colours, sends
 * subscribe and list requests over the market info and transaction connections, creates the order
 * list windows without showing them, and may show a banner. Menu items built here keep a file path
 * in Name or a link in Tag, and their click handlers read that value back to load a workspace or
 * start a link. Saving a workspace adds its path to the recent-file list, writes config.xml and
 * rebuilds the recent menu, so new entries appear at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LiteVersion.Properties;
using JalsaNor;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data;
using TraderVersion.Code.Data.BrokerNews;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility.Access;
using TraderVersion.GUI.Banner;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.GUI.Transaction.RegularOrder;
using TraderVersion.GUI.Transaction.Trade;
using TraderVersion.GUI.Transaction.Portfolio;
using Newtonsoft.Json;
using TraderVersion.GUI.Transaction.Negotiation;


namespace TraderVersion.GUI.Main
{
    public partial class FrmMain : Form, Connectivity.Socket.Management.Interface.IGeneralSocket
    {
        /// <summary>
        /// Created when the form is built, so the same tooltip instance can be reused for the
        /// status controls.
        /// </summary>
        private System.Windows.Forms.ToolTip statusToolTip = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// Created with room for five entries; FrmMain_Load then adds five empty strings, so
        /// indexes 0 to 4 can be read or set without growing the list.
        /// </summary>
        private List<String> lstStockInWidget1 = new List<string>(5);
        private System.Drawing.Point ptLastDrapDropOriginal = System.Drawing.Point.Empty;

       /// <summary>
       /// Another process can open a buy or sell form by sending WM_COPYDATA with the text
       /// "yhrn:order?" followed by side,stock,price,volume. For example,
       /// "yhrn:order?BUY,ABCD,1500,10" opens a buy form with stock ABCD and price 1500 (the order
       /// form takes no volume, so the volume is not used).
       /// </summary>
       protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Every other message, and any WM_COPYDATA that fails the checks below, still reaches
            // base.WndProc at the end of this method.
            if (m.Msg == WM_COPYDATA)
            {
                COPYDATASTRUCT dataStruct = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                // The payload is only unmarshalled when its byte count exactly matches the
                // marshalled size of MyStruct; a block of any other size is skipped without being
                // read.
                if (dataStruct.cbData == System.Runtime.InteropServices.Marshal.SizeOf(typeof(MyStruct)))
                {
                    MyStruct myStruct = (MyStruct)System.Runtime.InteropServices.Marshal.PtrToStructure(dataStruct.lpData, typeof(MyStruct));
                    String strMy = myStruct.Message.Trim();
                    // The prefix check is case-sensitive and the prefix is 11 characters long, so
                    // Substring(11) below starts right after the question mark.
                    if (strMy.Length >= 11 && strMy.Substring(0, 11).Equals("yhrn:order?"))
                    {
                        String strValue = strMy.Substring(11);
                        String[] strArr = strValue.Split(',');
                        // At least a side and a stock code are required. A missing price reaches
                        // the order form as an empty string, and any text after the fourth comma is
                        // ignored.
                        if (strArr.Length >= 2)
                        {
                            // A minimized window is restored as maximized, not to its earlier
                            // size, before it is activated.
                            if (WindowState == FormWindowState.Minimized)
                            {
                                WindowState = FormWindowState.Maximized;
                            }
                            Activate();
                            // With an empty side, as in ",ABCD", the window is still brought up
                            // but no order form opens.
                            if (!string.IsNullOrEmpty(strArr[0]))
                            {
                                Form formRegOrd = null;

                                // Side matching ignores case, so "buy" and "Buy" both work; the
                                // second argument is 1 for buy and 2 for sell, and any other side
                                // leaves formRegOrd null, so nothing else happens.
                                if (strArr[0].Equals("BUY", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    formRegOrd = GetFormStart(typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrder), 1, -1, -1, true, -1, -1);
                                }
                                else if (strArr[0].Equals("SELL", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    formRegOrd = GetFormStart(typeof(TraderVersion.GUI.Transaction.RegularOrder.FrmRegularOrder), 2, -1, -1, true, -1, -1);
                                }

                                if (formRegOrd != null)
                                {
                                    String stockCode = "";
                                    String price = "";
                                    String volume = "";
                                    // strArr.Length is already known to be at least 2 here, and
                                    // Split never returns null elements, so stockCode is always
                                    // taken from the message.
                                    if (strArr.Length > 1 && strArr[1] != null)
                                    {
                                        stockCode = strArr[1];
                                    }
                                    if (strArr.Length > 2 && strArr[2] != null)
                                    {
                                        price = strArr[2];
                                    }
                                    if (strArr.Length > 3 && strArr[3] != null)
                                    {
                                        volume = strArr[3];
                                    }
                                    // formRegOrd came from GetFormStart with the FrmRegularOrder
                                    // type, and the cast result is used without a null check.
                                    FrmRegularOrder frmRegOrder = formRegOrd as FrmRegularOrder;
                                    // An empty string is passed as the second argument, so only
                                    // the stock code and price from the message reach the form.
                                    frmRegOrder.SetOrderFormWndProc(stockCode, "", price);
                                    BringToFront();
                                }

                            }
                        }

                    }

                }
            }
            // Always called, so default window handling still runs after a handled order request.
            base.WndProc(ref  m);
        }


        /// <summary>
        /// Holds the order list window created by StartOrderListWithoutShow during load, so other
        /// code can reach it before the user opens it.
        /// </summary>
        public FrmOrderList FormOrderList
        {
            get { return formOrderList; }
            set { formOrderList = value; }
        }

        /// <summary>
        /// Set by StartOrderListKhususWithoutShow during load.
        /// </summary>
        public FrmOrderListKhusus FormOrderListKhusus
        {
            get { return formOrderListKhusus; }
            set { formOrderListKhusus = value; }
        }

        /// <summary>
        /// Set only by StartBasketOrderListWithoutShow.
        /// </summary>
        public FrmBasketOrderList FormBasketOrderList
        {
            get { return formBasketOrderList; }
            set { formBasketOrderList = value; }
        }


        //Running Trade
        public List<Form> lstFormRunningTrade = new List<Form>();

        //Dual Running Trade
        public List<Form> lstFormDualRunningTrade = new List<Form>();

        //Best Quote
        public List<Form> lstFormBestQuote = new List<Form>();

        //Bid/Offer
        public List<Form> lstFormBidOffer = new List<Form>();

        //Order Tracking
        public List<Form> lstFormOrderTracking = new List<Form>();

        //Trade Done
        public List<Form> lstFormTradeDone = new List<Form>();

        //Broker Rank
        public List<Form> lstFormBrokerRank = new List<Form>();

        //Stock Rank
        public List<Form> lstFormStockRank = new List<Form>();

        //Trading Summary
        public List<Form> lstFormTradingSummary = new List<Form>();

        //Stock Transaction Analysis
        public List<Form> lstFormStockTransAna = new List<Form>();

        //Broker Transaction Analysis
        public List<Form> lstFormBrokerTransAna = new List<Form>();

        //Market News
        public List<Form> lstFormMarketNews = new List<Form>();

        //Reliance News
        public List<Form> lstFormMisaRia = new List<Form>();

        //Announcement News
        public List<Form> lstFormAnnouncementNews = new List<Form>();

        //General Info of the other link types, one list per type
        public Dictionary<TraderVersion.Code.Consts.LinkTypeURL, List<Form>> lstFormGeneralInfo = new Dictionary<TraderVersion.Code.Consts.LinkTypeURL, List<Form>>();

        //Company Profile News
        public List<Form> lstFormCompanyProfileNews = new List<Form>();

        //Research News
        public List<Form> lstFormResearchNews = new List<Form>();
        //Currency
        public List<Form> lstFormCurrency = new List<Form>();

        //Pengkinian Data
        public List<Form> lstFormPengkinianData = new List<Form>();
        //Pengaduan Nasabah
        public List<Form> lstFormPengaduanNasabah = new List<Form>();

        //REgional Index

        public List<Form> lstFormRegionalIndex = new List<Form>();

        //Sector Index

        public List<Form> lstFormSectorIndex = new List<Form>();

        //Stock Type
        public List<Form> lstFormFixedList = new List<Form>();

        //Remark Info Marginable
        public List<Form> lstFormRemarkInfoMarginable = new List<Form>();

        //Remakr Info Unmarginable
        public List<Form> lstFormRemarkInfoUnmarginable = new List<Form>();

        //Remark Info First Board
        public List<Form> lstFormRemarkInfoFirstBoard = new List<Form>();

        //Remark Info Second Board
        public List<Form> lstFormRemarkInfoSecondBoard = new List<Form>();

        //Stock Info Trade Done
        public List<Form> lstFormTradeDoneByStock = new List<Form>();

        //Stock Info Time & Order
        public List<Form> lstFormTimeOrderByStock = new List<Form>();

        //Stock Info Bid Order
        public List<Form> lstFormBidOrder = new List<Form>();

        //Stock Info Offer Order

        public List<Form> lstFormOfferOrder = new List<Form>();

        //Stock Info Time & Order Live
        public List<Form> lstFormTimeAndOrderByStockLive = new List<Form>();

        //Non Reguler Order
        public List<Form> lstFormNonRegularOrderList = new List<Form>();

        //Corporate Action
        public List<Form> lstFormCorporateAction = new List<Form>();

        //Favourite Stock
        public List<Form> lstFormFavouriteStock = new List<Form>();

        //History Index
        public List<Form> lstFormHistIndex = new List<Form>();

        //History Stock
        public List<Form> lstFormHistStock = new List<Form>();

        //History Stock Transaction
        public List<Form> lstFormHistStockTrans = new List<Form>();

        //History Stock Rank
        public List<Form> lstFormHistStockRank = new List<Form>();

        //History Broker Trans
        public List<Form> lstFormHistBrokerTrans = new List<Form>();

        //Histoy Broker Rank

        public List<Form> lstFormHistBrokerRank = new List<Form>();

        //History Order
        public List<Form> lstFormHistOrder = new List<Form>();

        //History Trade
        public List<Form> lstFormHistTrade = new List<Form>();

        //Order List
        public List<Form> lstFormOrderList = new List<Form>();

        //Trade List
        public List<Form> lstFormTradeList = new List<Form>();

        //Negotiation List
        public List<Form> lstFormNegotiationList = new List<Form>();
        //Rule Order
        public List<Form> lstFormRuleOrderList = new List<Form>();

        //Order Split List
        public List<Form> lstFormOrderSplitList = new List<Form>();

        //Order List Khusus
        public List<Form> lstFormOrderListKhusus = new List<Form>();

        //Basket Order List
        public List<Form> lstFormBasketOrderList = new List<Form>();

        //Regular Order Buy
        public List<Form> lstFormRegularOrderBuy = new List<Form>();

        //Regular Order Sell
        public List<Form> lstFormRegularOrderSell = new List<Form>();

        //Regular Order Rule Buy
        public List<Form> lstFormRegularOrderRuleBuy = new List<Form>();

        //Regular Order Rule Sell
        public List<Form> lstFormRegularOrderRuleSell = new List<Form>();

        //Adv Order Buy
        public List<Form> lstFormAdvOrderBuy = new List<Form>();

        //Adv Order Sell
        public List<Form> lstFormAdvOrderSell = new List<Form>();



        //Nego Deal Input Buy
        public List<Form> lstFormNegoDealInputBuy = new List<Form>();

        //Nego Deal Input Sell
        public List<Form> lstFormNegoDealInputSell = new List<Form>();


        //Change Password1
        public List<Form> lstFormChangePassword1 = new List<Form>();

        //Change Password2
        public List<Form> lstFormChangePassword2 = new List<Form>();

        //Login Pin2
        public List<Form> lstFormLoginPin2 = new List<Form>();


        //Approval List
        public List<Form> lstFormApprovalList = new List<Form>();

        //Limit
        public List<Form> lstFormLimit = new List<Form>();

        //Portfolio
        public List<Form> lstFormPortfolio = new List<Form>();

        //Client Position
        public List<Form> lstFormClientPosition = new List<Form>();

        //Cash Withdrawal
        public List<Form> lstFormCashWithdrawal = new List<Form>();


        //Cash Withdrawal List
        public List<Form> lstFormCashWithdrawalList = new List<Form>();


        //Cash Deposit Confirm
        public List<Form> lstFormCashDepositConfirm = new List<Form>();

        //Hist Order Rule
        public List<Form> lstFormHistOrderRule = new List<Form>();

        //Margin Call List
        public List<Form> lstFormMarginCallList = new List<Form>();

        //Forced Sell
        public List<Form> lstFormForcedSellList = new List<Form>();

        //Form daftar semua form yang telah di buka (bisa jadi closed)
        private List<Form> lstFormOpen = new List<Form>();

        //IPO List
        public List<Form> lstFormIPOList = new List<Form>();

        //IPO Order List
        public List<Form> lstFormIPOOrderList = new List<Form>();

        //IPO Buy
        public List<Form> lstFormIPOBuy = new List<Form>();

        //IPO Detail
        public List<Form> lstFormIPODetail = new List<Form>();

        //IPO Amend
        public List<Form> lstFormIPOAmend = new List<Form>();

        List<object> lstMsgFromTs = new List<object>();


        public FrmMain()
        {
            // Must run first, because the lines below change controls that InitializeComponent
            // creates.
            this.InitializeComponent();
            this.Icon = Resources.Icon;
            //-------- Set Color Index Ticker -------
            gridIndexTicker.BackColor = System.Drawing.Color.Black;
            gridIndexTicker.ForeColor = System.Drawing.Color.White;
            //-------- Set Color Index Ticker -------


            //Minimize ukuan font control
            float dsize = 7.5f;

            try
            {
                // If the configured font name or size cannot be used to build a Font, the
                // exception is swallowed and the form keeps its designer font.
                this.Font = new Font(AppConfig.ConfigFont.Name, dsize);
            }
            catch (Exception)
            {
                //Font font default
            }

            this.isDisposed = false;
            // The size reached after InitializeComponent becomes the smallest size the user can
            // shrink the main window to.
            this.MinimumSize = this.Size;
        }

        #region Load New Form Function

        /// <summary>
        /// Opens the portfolio window through the same GetFormStart path that the other menu
        /// handlers use, with no extra argument and -1 for the other numeric options.
        /// </summary>
        private void portfolioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetFormStart(typeof(FrmPortfolio), null, -1, -1, true, -1, -1);

        }

        private void StartOrderListWithoutShow()
        {
            // Creates the window through StartForm using the order list's own list and limit; the
            // as-cast stores null if StartForm returns null or a form of another type.
            Form frm = StartForm(lstFormOrderList, C_MAX_FORM_ORDER_LIST, typeof(FrmOrderList), false, null, -1, -1, false, -1, -1);
            FormOrderList = frm as FrmOrderList;
        }

        private void StartOrderListKhususWithoutShow()
        {
            // Same pattern as StartOrderListWithoutShow, using the Khusus list, limit and type.
            Form frm = StartForm(lstFormOrderListKhusus, C_MAX_FORM_ORDER_LIST_KHUSUS, typeof(FrmOrderListKhusus), false, null, -1, -1, false, -1, -1);
            FormOrderListKhusus = frm as FrmOrderListKhusus;
        }


        private void StartBasketOrderListWithoutShow()
        {
            // Same pattern as the two methods above, for the basket order list.
            Form frm = StartForm(lstFormBasketOrderList, C_MAX_FORM_BASKET_ORDER_LIST, typeof(FrmBasketOrderList), false, null, -1, -1, false, -1, -1);
            FormBasketOrderList = frm as FrmBasketOrderList;
        }

        /// <summary>
        /// Only the first entry of lstFormOrderList is checked; it counts as visible only when it
        /// exists, is not disposed and has Visible set. An empty list gives false.
        /// </summary>
        public bool  IsFormOrderListVisible()
        {
            bool ret = false;

            if (lstFormOrderList != null )
            {
                if (lstFormOrderList.Count > 0)
                {
                    Form frm = lstFormOrderList[0];

                    if (frm != null && !frm.IsDisposed && frm.Visible)
                    {
                        ret = true;
                    }
                }
            }
            return ret;
        }
       
        /// <summary>
        /// Any exception from GetFormStart is written to the console and not passed on, so callers
        /// never see a failure.
        /// </summary>
        public void ShowOrderList()
        {
            try
            {
                GetFormStart(typeof(FrmOrderList), null, -1, -1, true, -1, -1);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Same as ShowOrderList, for the Khusus order list type.
        /// </summary>
        public void ShowOrderListKhusus()
        {
            try
            {
                GetFormStart(typeof(FrmOrderListKhusus), null, -1, -1, true, -1, -1);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Same as ShowOrderList, for the basket order list type.
        /// </summary>
        public void ShowBasketOrderList()
        {
            try
            {
                GetFormStart(typeof(FrmBasketOrderList), null, -1, -1, true, -1, -1);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #endregion 

        #region Method


        private void FrmMain_Load(object sender, EventArgs e)
        {

            // The load steps run in a fixed order: label image, broker news request, menus, index
            // ticker, status colours, status menu items, then server requests and window setup.
            LoadImageForLblNewAnnoun();
            // The broker news request is sent here, before lblRunningText is filled from
            // BrokerNewsTable below.
            RequestListBrokerNews();
            BuildMenuItems();
            BuildMenuRenbevexLink();
            LoadIndexTicker();

            // The status colours and status menu items are set from the current connection states
            // once, when the form loads.
            SetMISStatusColor();
            SetTSStatusColor();
            SetJatsStatusColor();
            SetMHStatusColor();
            SetTsTradingStatusColor();

            SetStatusMenuItemFromTsServerStatus();
            SetStatusMenuItemFromMHServerStatus();
            SetStatusMenuItemFromMISServerStatus();
            SetStatusMenuItemFromPin2Login();


            // Subscribes to order approval updates on the transaction connection;
            // RequestUnSubscribeOrderApprovalList sends the matching "u" request.
            RequestSubscribeOrderApprovalList();

            RequestHolidayList();

            // Filled from BrokerNewsTable as it stands when the form loads; MoveOneCharToBack and
            // MoveStringToBack later rotate this text.
            lblRunningText.Text = BrokerNewsTable.Instance.GetRuningTextString();

            // For example, a user name "ab01" with full name "Some Name" gives the title
            // "TradingClient : (AB01) Some Name".
            this.Text = "TradingClient : (" + UserData.Instance.GetUserName().ToUpper() + ") " + UserData.Instance.GetUserFullName();

            //Start form orderlist tapi belum tampil
            StartOrderListWithoutShow();
            // The basket order list is not created here; it is only created when
            // StartBasketOrderListWithoutShow runs.
            StartOrderListKhususWithoutShow();

            // Runs after the order list windows are created and before the banner is shown.
            WriteControlProperties();

            // Fills the five slots that lstStockInWidget1 was sized for, each starting as an empty
            // string.
            lstStockInWidget1.Add("");
            lstStockInWidget1.Add("");
            lstStockInWidget1.Add("");
            lstStockInWidget1.Add("");
            lstStockInWidget1.Add("");

            // The banner window opens only when Banner1 is set; Banner2 and Banner3 are passed
            // along as they are. It opens as an MDI child of this form, centred on the screen.
            if (!String.IsNullOrEmpty(UserData.Instance.Banner1))
            {
                FrmBanner1 frm = new FrmBanner1(UserData.Instance.Banner1, UserData.Instance.Banner2, UserData.Instance.Banner3);
                frm.MdiParent = this;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show();
            }


        }

        private void WriteControlProperties()
        {
            // Applies the user's access level to the controls of this form through
            // UserAccessLevelHelper.
            UserAccessLevelHelper.WriteAllControlProperties(this);
        }


        /// <summary>
        /// A space is appended before rotating, then the first character is moved to the end, and
        /// the label is repainted at once so the new text shows without waiting for the next paint.
        /// </summary>
        private void MoveOneCharToBack()
        {
            StringBuilder b = new StringBuilder(lblRunningText.Text + " ");
            if (b.Length > 0)
            {
                char c = b[0];
                b.Remove(0, 1);
                b.Append(c);

                lblRunningText.Text = b.ToString();
                lblRunningText.Refresh();
            }
        }

        private void MoveStringToBack(int stringlength)
        {
            // A null label text is treated as empty, and the text is only rotated when it is
            // longer than stringlength.
            StringBuilder b = new StringBuilder(lblRunningText.Text == null ? "" : lblRunningText.Text);
            if (b.Length > stringlength)
            {
                // Example: "ABCDEF" with stringlength 2 takes "AB", leaves "CDEF" and becomes
                // "CDEFAB".
                string str = b.ToString(0, stringlength);
                b.Remove(0, stringlength);
                b.Append(str);

                lblRunningText.Text = b.ToString();
                lblRunningText.Refresh();
            }
        }

        private void RequestListBrokerNews()
        {
            // Builds the broker news request with arguments "l" and "*"; lastMsgRefBrokerNews is
            // passed by reference so the wrapper can update it, and the result is stored in the
            // msg field.
            msg = MarketMessageWrapper.GetRequestMsgBrokerNews("l", "*", ref lastMsgRefBrokerNews);
            MarketInfoConnection.Instance.WriteSocketData(msg);
        }

        private void RequestSubscribeOrderApprovalList()
        {
            // This method and RequestUnSubscribeOrderApprovalList differ only in the request type,
            // "s" here and "u" there.
            string msg = TransMessageWrapper.GetOrderApprovalListRequestMessage("s");
            TransactionConnection.Instance.WriteSocketData(msg);
        }

        private void SubscribeOrderList()
        {
            // Builds the order list request by hand rather than through TransMessageWrapper.
            TraderVersion.Code.Message.Trans.Request.Object.OrderListRequest ordlistReqMsg = new TraderVersion.Code.Message.Trans.Request.Object.OrderListRequest();
            // Each request gets a new reference from AppUtil.GenerateNumber, and the current
            // user's ID is set as the requesting user.
            ordlistReqMsg.SetMsgRef(AppUtil.GenerateNumber());
            ordlistReqMsg.SetUserRequest(UserData.Instance.GetUserID());
            ordlistReqMsg.SetRequestType("s");
            TraderVersion.Code.Message.Trans.Request.Object.OrderListRequestField ordlistField = new TraderVersion.Code.Message.Trans.Request.Object.OrderListRequestField();
            // An OrderListRequestField is attached without setting any of its values.
            ordlistReqMsg.SetFieldData(ordlistField);
            string msg = ordlistReqMsg.MsgToString();
            TransactionConnection.Instance.WriteSocketData(msg);
        }

        private void RequestHolidayList()
        {
            // Requests the holiday list with request type "r".
            string msg = TransMessageWrapper.GetHolidayListRequestMessage("r");
            TransactionConnection.Instance.WriteSocketData(msg);
        }

        private void RequestUnSubscribeOrderApprovalList()
        {
            string msg = TransMessageWrapper.GetOrderApprovalListRequestMessage("u");
            TransactionConnection.Instance.WriteSocketData(msg);
        }


        private void BuildMenuItems()
        {
            // Each recent workspace path becomes one menu item, and the path is used as both Name
            // and Text, because MenuItemClickHandler opens the file named by Name.
            List<string> lstMenu = AppConfig.RecentWorkspace.RecentFile;
            ToolStripMenuItem[] tabsMenu = new ToolStripMenuItem[lstMenu.Count];

            for (int i = 0; i < tabsMenu.Length; i++)
            {
                tabsMenu[i] = new ToolStripMenuItem();
                tabsMenu[i].Name = lstMenu[i];
                tabsMenu[i].Text = lstMenu[i];
                tabsMenu[i].Click += new EventHandler(MenuItemClickHandler);
            }

            // Old items are cleared before the new ones are added, so rebuilding after a save does
            // not leave duplicates; an empty recent list leaves the submenu empty.
            menuFilRecentWorkspace.DropDownItems.Clear();
            menuFilRecentWorkspace.DropDownItems.AddRange(tabsMenu);
        }

        private void RenbevexLinkItemClickHandler(object sender, EventArgs e)
        {
            ToolStripMenuItem tabMi = (ToolStripMenuItem)sender;

            // The Tag holds the Link attribute set by BuildMenuRenbevexLink; items with a null or
            // empty Tag do nothing when clicked.
            string newTag = tabMi.Tag == null ? "" : tabMi.Tag.ToString();
            if (!String.IsNullOrEmpty(newTag))
            {
                // The link string is handed to Process.Start unchanged.
                System.Diagnostics.Process.Start(newTag);
            }
        }

        private void BuildMenuRenbevexLink()
        {
            try
            {
                //Open the XML
                string filename = "relilink.xml";
                if (System.IO.File.Exists(filename))
                {
                    System.Xml.XmlTextReader tr = new System.Xml.XmlTextReader(filename);
                    // With XmlResolver null on the reader and the document, external resources the
                    // XML refers to are not fetched while loading.
                    tr.XmlResolver = null;

                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.XmlResolver = null;
                    try
                    {
                        doc.Load(tr);
                    }
                    finally
                    {
                        // The reader is closed in finally, so the file handle is freed even when
                        // Load throws.
                        tr.Close();
                    }

                    System.Xml.XmlElement root = doc.DocumentElement;

                    // The document element must be named "root"; otherwise doc["root"] is null and
                    // the exception is caught below, so no links are added.
                    foreach (System.Xml.XmlNode renbevexLinkNode in doc["root"].ChildNodes)
                    {
                        System.Windows.Forms.ToolStripMenuItem menuParent = null;
                        string id = "";
                        // Top-level nodes without an ID attribute are skipped; every node that is
                        // used must also have a Text attribute.
                        if (renbevexLinkNode.Attributes["ID"] != null)
                        {
                            id = renbevexLinkNode.Attributes["ID"].Value;
                            Console.WriteLine("ID = " + id);

                            // A node with a Link becomes a clickable item; a node without one
                            // becomes a submenu built from its child nodes.
                            if (renbevexLinkNode.Attributes["Link"] != null)
                            {
                                string link = renbevexLinkNode.Attributes["Link"].Value;
                                string text = renbevexLinkNode.Attributes["Text"].Value;

                                menuParent = new System.Windows.Forms.ToolStripMenuItem();
                                menuParent.Name = id;
                                menuParent.Text = text;
                                menuParent.Tag = link;
                                menuParent.Click += new System.EventHandler(RenbevexLinkItemClickHandler);
                            }
                            else
                            {
                                string text = renbevexLinkNode.Attributes["Text"].Value;
                                menuParent = new System.Windows.Forms.ToolStripMenuItem();
                                menuParent.Name = id;
                                menuParent.Text = text;

                                foreach (System.Xml.XmlNode childNode in renbevexLinkNode.ChildNodes)
                                {
                                    System.Windows.Forms.ToolStripMenuItem menuChilds = null;

                                    // Child nodes must have ID and Text attributes; a missing one
                                    // throws, and the catch below ends the whole build, keeping
                                    // only items already added to the menu.
                                    id = childNode.Attributes["ID"].Value;
                                    Console.WriteLine("ID = " + id);

                                    if (childNode.Attributes["Link"] != null)
                                    {
                                        string link = childNode.Attributes["Link"].Value;
                                        text = childNode.Attributes["Text"].Value;

                                        menuChilds = new System.Windows.Forms.ToolStripMenuItem();
                                        menuChilds.Name = id;
                                        menuChilds.Text = text;
                                        menuChilds.Tag = link;
                                        menuChilds.Click += new System.EventHandler(RenbevexLinkItemClickHandler);
                                    }
                                    else
                                    {
                                        text = childNode.Attributes["Text"].Value;
                                        menuChilds = new System.Windows.Forms.ToolStripMenuItem();
                                        menuChilds.Name = id;
                                        menuChilds.Text = text;

                                        // The third level is the deepest: its nodes become items
                                        // only when they have a Link, and nodes without one are
                                        // dropped.
                                        foreach (System.Xml.XmlNode childNode2 in childNode.ChildNodes)
                                        {
                                            System.Windows.Forms.ToolStripMenuItem menuChild = null;

                                            id = childNode2.Attributes["ID"].Value;
                                            Console.WriteLine("ID = " + id);

                                            if (childNode2.Attributes["Link"] != null)
                                            {
                                                string link = childNode2.Attributes["Link"].Value;
                                                text = childNode2.Attributes["Text"].Value;

                                                menuChild = new System.Windows.Forms.ToolStripMenuItem();
                                                menuChild.Name = id;
                                                menuChild.Text = text;
                                                menuChild.Tag = link;
                                                menuChild.Click += new System.EventHandler(RenbevexLinkItemClickHandler);
                                            }
                                           
                                            if (menuChild != null)
                                            {
                                                menuChilds.DropDownItems.Add(menuChild);
                                            }
                                        }
                                    }

                                    if (menuChilds != null)
                                    {
                                      menuParent.DropDownItems.Add(menuChilds);
                                    }
                                }
                            }

                            if (menuParent != null)
                            {
                                // The link menu is only made visible once at least one top-level
                                // item has been added to it.
                                renbevexLinkToolStripMenuItem.Visible = true;
                                renbevexLinkToolStripMenuItem.DropDownItems.Add(menuParent);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void MenuItemClickHandler(object sender, EventArgs e)
        {
            ToolStripMenuItem tabsMi = (ToolStripMenuItem)sender;

            try
            {
                // Name holds the workspace file path set in BuildMenuItems, and the underlying
                // stream is passed to LoadWorkSpace.
                using (StreamReader layoutFile = new StreamReader(tabsMi.Name.ToString()))
                {
                    LoadWorkSpace(layoutFile.BaseStream);
                    layoutFile.Close();
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                // Only a missing file is reported; a missing directory, an access error or an
                // exception inside LoadWorkSpace falls to the empty catch below and is ignored.
                System.Windows.Forms.MessageBox.Show("File Not Found");
            }
            catch (Exception)
            {
            }
        }


        private void menuFilLoadWorkspace_Click(object sender, EventArgs e)
        {
            Stream myStream = null;
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.InitialDirectory = @"D:\tes\";
            theDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            theDialog.FilterIndex = 2;
            theDialog.RestoreDirectory = true;
            theDialog.Title = "Load Workspace";

            // The workspace loads only when the user confirms the dialog; any exception from
            // opening or loading is shown in a message box with its text.
            if (theDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if ((myStream = theDialog.OpenFile()) != null)
                    {
                        using (myStream)
                        {
                            LoadWorkSpace(myStream);
                        }
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        private void menuFilRecentWorkspace_Click(object sender, EventArgs e)
        {

        }

        private void menuFilOrderList_Click(object sender, EventArgs e)
        {
            // Opens the order list window the same way as ShowOrderList, but any exception is not
            // caught here.
            GetFormStart(typeof(FrmOrderList), null, -1, -1, true, -1, -1);

        }

        private void menuFilTradeList_Click(object sender, EventArgs e)
        {
            // Opens the trade list window with the same GetFormStart arguments as the order list.
            GetFormStart(typeof(FrmTradeList), null, -1, -1, true, -1, -1);
        }

        private void menuFilSaveWorkspace_Click(object sender, EventArgs e)
        {
            Stream myStream;
            SaveFileDialog saveDialog = new SaveFileDialog();

            saveDialog.Filter = "(Workspace File)|*.ws";
            saveDialog.FilterIndex = 2;
            saveDialog.RestoreDirectory = true;

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is kept so it can be added to the recent workspace list after
                // the file is written.
                String str = saveDialog.FileName;

                if ((myStream = saveDialog.OpenFile()) != null)
                {

                    using (myStream)
                    {
                        // Saves the layout of the windows that GetListOpenForm returns to the
                        // chosen file.
                        SaveWorkSpace(myStream, GetListOpenForm());
                        myStream.Close();
                    }

                    // The recent list is updated before config.xml is written, so the new path is
                    // saved along with the rest of the configuration.
                    AppConfig.RecentWorkspace.InsertRecentFile(str);

                    AppConfig config = new AppConfig();
                    config.SaveConfig("config.xml");

                    // Rebuilds the recent workspace submenu so the file just saved shows up at
                    // once.
                    BuildMenuItems();
                }
            }


        }
        #endregion







    }
}
