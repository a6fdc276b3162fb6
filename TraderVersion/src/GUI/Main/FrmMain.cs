/*
 * Main trading window: a WinForms form that also implements IGeneralSocket, declaring per-type
 * window counts, references to the child list windows it keeps, and the menu, toolbar,
 * index-ticker grid, timers and background workers it is built from. Connection events and outside
 * callers refresh the menus through one shared delegate, delSetMenuItem, marshalled onto the UI
 * thread with a blocking Invoke, so it must be set before either path runs. Paint handlers draw
 * tool strip and context menu backgrounds and swallow their own errors. Activation re-applies the
 * window state through a minimise cycle, and skin handlers clear menu check marks group by group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using TraderVersion.Code.Message;
using TraderVersion.Code.Message.Market.Response;
using TraderVersion.Code.Utililty;
using TraderVersion.GUI.Other;
using TraderVersion.GUI.Quotes.RemarkInfo;
using TraderVersion.Connectivity.Socket.Management.Interface;

namespace TraderVersion.GUI.Main
{
    public partial class FrmMain : Form, IGeneralSocket
    {
        /// <summary>
        /// Win32 value selecting both the horizontal and vertical scroll bars.
        /// </summary>
        private const int SB_BOTH = 3;
        /// <summary>
        /// Win32 WM_NCCALCSIZE (0x83), sent when a window's non-client area size is being
        /// calculated.
        /// </summary>
        private const int WM_NCCALCSIZE = 131;

        /// <summary>
        /// Win32 ShowScrollBar: a non-zero bShow shows the bar and zero hides it; wBar = SB_BOTH
        /// acts on both bars at once.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "ShowScrollBar")]
        private static extern int ShowScrollBar(IntPtr hWnd, int wBar, int bShow);

        private bool bFlagWidget1 = false;
        /// <summary>
        /// Target of the blocking UI-thread Invoke in both OnMainMenuRefresh and HandleConnection.
        /// Both pass an empty argument array, so the method it wraps must take no parameters, or
        /// the Invoke call fails with a parameter-count error instead of refreshing the menus.
        /// </summary>
        private FrmMain.DelSetMenuItem delSetMenuItem;
        /// <summary>
        /// Win32 WM_COPYDATA (0x4A), used to pass a block of data to this window from another
        /// process.
        /// </summary>
        internal const int WM_COPYDATA = 74;
        private bool announListFinish = false;
        /// <summary>
        /// Both flags start false, the default for a bool field, and stay false until code assigns
        /// them.
        /// </summary>
        private bool bHasShownFirstNotifMc;
        private bool bHasShownFirstNotifFs;

        #region "CONST FORM MAX"

        //ini MAX ada 1
        private const int C_MAX_FORM_RUNNINGTRADE = 1;
        /// <summary>
        /// Each of these is a compile-time constant, so its value is copied into every expression
        /// that reads it, and a changed value takes effect only after a rebuild.
        /// </summary>
        private const int C_MAX_FORM_DUAL_RUNNINGTRADE = 1;
        private const int C_MAX_FORM_STOCKTRANSANA = 1;
        private const int C_MAX_FORM_BROKERTRANSANA = 1;
        private const int C_MAX_FORM_TRADE_DONE_BY_STOCK = 1;
        private const int C_MAX_FORM_TRADINGSUMMARY = 1;

        /// <summary>
        /// Per-type window counts. Bid/offer allows 12, trade done and best quote 5 each, and fixed
        /// list 20. Every other type allows one.
        /// </summary>
        private const int C_MAX_FORM_BIDOFFER = 12;
        /// <summary>
        /// Trade done and best quote share the value 5 but are separate constants, so either count
        /// can change without moving the other.
        /// </summary>
        private const int C_MAX_FORM_TRADEDONE = 5;
        private const int C_MAX_FORM_BESTQUOTE = 5;
        private const int C_MAX_FORM_ORDERTRACKING = 1;
        private const int C_MAX_FORM_TIME_ORDER_BY_STOCK = 1;
        private const int C_MAX_FORM_BID_ORDER = 1;
        private const int C_MAX_FORM_OFFER_ORDER = 1;
        private const int C_MAX_FORM_TIME_AND_ORDER_BY_STOCK_LIVE = 1;
        private const int C_MAX_FORM_NON_REGULAR_ORDER_LIST = 1;

        /// <summary>
        /// Stock rank and broker rank are counted apart, each at 1, so one window of each kind can
        /// exist side by side.
        /// </summary>
        private const int C_MAX_FORM_BROKERRANK = 1;
        private const int C_MAX_FORM_STOCKRANK = 1;

        /// <summary>
        /// Eleven news and information types, from market news to sector index, each with its own
        /// count of 1.
        /// </summary>
        private const int C_MAX_FORM_MARKETNEWS = 1;
        private const int C_MAX_FORM_MISARIA = 1;
        private const int C_MAX_FORM_MARKET_REVIEW = 1;
        private const int C_MAX_FORM_ANNOUNCEMENTNEWS = 1;
        private const int C_MAX_FORM_COMPANY_PROFILENEWS = 1;
        private const int C_MAX_FORM_RESEARCHNEWS = 1;
        private const int C_MAX_FORM_CURRENCY = 1;
        private const int C_MAX_FORM_PENGKINIAN_DATA = 1;
        private const int C_MAX_FORM_PENGADUAN_NASABAH = 1;
        private const int C_MAX_FORM_REGIONAL_INDEX = 1;
        private const int C_MAX_FORM_SECTORINDEX = 1;

        private const int C_MAX_FORM_FIXEDLIST = 20;
        /// <summary>
        /// The four remark-info counts keep marginable apart from unmarginable and first board
        /// apart from secondary board. Each of them, like corporate action and favourite stock, is
        /// set to 1.
        /// </summary>
        private const int C_MAX_FORM_REMARKINFO_MARGINABLE = 1;
        private const int C_MAX_FORM_REMARKINFO_UNMARGINABLE = 1;
        private const int C_MAX_FORM_REMARKINFO_FIRST_BOARD = 1;
        private const int C_MAX_FORM_REMARKINFO_SECONDARY_BOARD = 1;
        private const int C_MAX_FORM_CORPORATE_ACTION = 1;
        private const int C_MAX_FORM_FAVOURITE_STOCK = 1;


        /// <summary>
        /// Buy and sell sides of each order-entry type have their own constant, so one regular buy
        /// window and one regular sell window are two separate counts of 1, not one shared count.
        /// </summary>
        private const int C_MAX_FORM_REGULAR_ORDER_BUY = 1;
        private const int C_MAX_FORM_REGULAR_ORDER_SELL = 1;
        private const int C_MAX_FORM_REGULAR_ORDER_RULE_BUY = 1;
        private const int C_MAX_FORM_REGULAR_ORDER_RULE_SELL = 1;
        private const int C_MAX_FORM_NEGO_DEAL_INPUT_BUY = 1;
        private const int C_MAX_FORM_NEGO_DEAL_INPUT_SELL = 1;
        private const int C_MAX_FORM_ORDER_LIST = 1;
        private const int C_MAX_FORM_TRADE_LIST = 1;
        private const int C_MAX_FORM_ADV_ORDER_BUY = 1;
        private const int C_MAX_FORM_ADV_ORDER_SELL = 1;
        private const int C_MAX_FORM_NEGOTIATION_LIST = 1;
        private const int C_MAX_FORM_RULE_ORDER_LIST = 1;
        private const int C_MAX_FORM_ORDER_SPLIT_LIST = 1;
        private const int C_MAX_FORM_ORDER_LIST_KHUSUS = 1;
        private const int C_MAX_FORM_BASKET_ORDER_LIST = 1;

        /// <summary>
        /// Password, PIN and approval windows are counted one per type. The two change-password
        /// constants are separate, so each of the two windows has its own count of 1.
        /// </summary>
        private const int C_MAX_FORM_CHANGE_PASSWORD1 = 1;
        private const int C_MAX_FORM_CHANGE_PASSWORD2 = 1;
        private const int C_MAX_FORM_LOGIN_PIN2 = 1;
        private const int C_MAX_FORM_APPROVAL_LIST = 1;

        /// <summary>
        /// Account windows each count 1: limit, portfolio, client position, cash withdrawal,
        /// withdrawal list, deposit confirmation and the order-rule history.
        /// </summary>
        private const int C_MAX_FORM_LIMIT = 1;
        private const int C_MAX_FORM_PORTFOLIO = 1;
        private const int C_MAX_FORM_CLIENT_POSITION = 1;
        private const int C_MAX_FORM_CASH_WITHDRAWAL = 1;
        private const int C_MAX_FORM_CASH_WITHDRAWAL_LIST = 1;
        private const int C_MAX_FORM_CASH_DEPOSIT_CONFIRMATION = 1;
        private const int C_MAX_FORM_HIST_ORDER_RULE = 1;

        /// <summary>
        /// Eight historical views, from index to trade, each have their own count of 1. The margin
        /// call and forced sell lists that follow are also 1 each.
        /// </summary>
        private const int C_MAX_FORM_HIST_INDEX = 1;
        private const int C_MAX_FORM_HIST_STOCK = 1;
        private const int C_MAX_FORM_HIST_STOCK_RANK = 1;
        private const int C_MAX_FORM_HIST_STOCK_TRANS = 1;
        private const int C_MAX_FORM_HIST_BROKER_RANK = 1;
        private const int C_MAX_FORM_HIST_BROKER_TRANS = 1;
        private const int C_MAX_FORM_HIST_ORDER = 1;
        private const int C_MAX_FORM_HIST_TRADE = 1;
        private const int C_MAX_FORM_MARGIN_CALL_LIST = 1;
        private const int C_MAX_FORM_FORCED_SELL_LIST = 1;
        /// <summary>
        /// Five IPO window types (list, order list, buy, detail and amend) each have a count of 1.
        /// </summary>
        private const int C_MAX_FORM_IPO_LIST = 1;
        private const int C_MAX_FORM_IPO_ORDER_LIST = 1;
        private const int C_MAX_FORM_IPO_BUY = 1;
        private const int C_MAX_FORM_IPO_DETAIL = 1;
        private const int C_MAX_FORM_IPO_AMEND = 1;

        #endregion
        /// <summary>
        /// Starts null, so any reader must handle the case where no index ticker response has been
        /// stored yet.
        /// </summary>
        private Code.Message.Market.Response.Object.IndexTickerRespond obOnMessageIndexTicker;

        #region "FORM FORWARD"
        /// <summary>
        /// The login form and the message list form start null and hold one reference each, so code
        /// that touches them must check for null first.
        /// </summary>
        FrmLogin flogin;
        TraderVersion.GUI.Other.FrmListMessageTS frmMessage;

        /// <summary>
        /// All three flags start false.
        /// </summary>
        bool bFlagTimerMessageBox = false;
        bool bFlagStillShowMessage = false;
        bool bFlagRelogin = false;

        /// <summary>
        /// Delegate of type DelIndexTickerRespond. It starts null, and invoking it before
        /// assignment throws a NullReferenceException.
        /// </summary>
        DelIndexTickerRespond delItr;

        /// <summary>
        /// A separate field from the IsDisposed property inherited from Control, which differs only
        /// in case. The framework sets that property when the form is disposed, but this field
        /// changes only when code in this class assigns it.
        /// </summary>
        bool isDisposed = false;

        /// <summary>
        /// Both counters start at 0. In the default unchecked context an int incremented past
        /// int.MaxValue wraps to int.MinValue.
        /// </summary>
        private int TGDisconnectCount;
        private int MIGGDisconnectCount;

        #endregion

        #region "SOCKETS CONNECTION"

        #endregion


        #region "FORM"

        /// <summary>
        /// Group id for price updates of one stock: "ABCD" gives "TRANSACTION_UPD_ABCD". A null
        /// code gives "TRANSACTION_UPD_" because string concatenation treats null as empty.
        /// </summary>
        private string GenGroupIdUpdatePrice(string stockcode)
        {
            // No case folding or trimming is applied, so "abcd" and "ABCD" give two different ids,
            // and a code with trailing spaces keeps them in the id. Callers must pass each code in
            // one consistent form to land in the same group.
            return "TRANSACTION_UPD_" + stockcode;
        }

        private void InitToolbar()
        {
        }

        private void CloseForms()
        {
            
        }

        private bool ValidateLogOut()
        {
            return true;
        }

        #region "Menu event"

        #endregion

        #region"Window Management"

        #endregion "Event handler for notification"

        public void WidgetStatusUpdate(string Status)
        {

        }

        private void tmrProcessSocketInfCmd_Tick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Starts false.
        /// </summary>
        private bool isLogout = false;
        string lastMsgRefBrokerNews = "";
        /// <summary>
        /// LogMessage takes a parameter also named msg. Inside that method the bare name refers to
        /// the parameter, and only this.msg reaches this field.
        /// </summary>
        private string msg;

        /// <summary>
        /// Each field holds one reference, starting null, so at most one instance of each of these
        /// five windows is tracked at a time.
        /// </summary>
        GUI.Quotes.RemarkInfo.FrmListStockNotation frmListNotation;
        GUI.Quotes.RemarkInfo.FrmListStockAcceleration frmListAccel;
        GUI.Quotes.RemarkInfo.FrmListStockWatchlist frmListWatchlist;
        GUI.Quotes.RemarkInfo.FrmListStockHaircut frmListHaircut;
        GUI.Disclaimer.FrmDisclaimer frmDisclaimer;

        public void DisplayInfoAccountToStatusBar(string strInfo)
        {
        }

        public void DisplayInfoTradingLimitLimitToStatusBar(string strInfo)
        {
        }

        public void DisplayInfoTOPLimitQuantityToStatusBar(string strInfo)
        {
        }
        #endregion

        #region "Window size & pos container calculation"

        /// <summary>
        /// Both are public and start at 0, so a reader that runs before they are assigned sees a
        /// zero-size container.
        /// </summary>
        public int MDI_SIZE_CONTAINER_HEIGHT; //HEIGHT-x WIDTH=Y x Y
        public int MDI_SIZE_CONTAINER_WIDTH;

        #region"Connection"

        #endregion

        #endregion

        #region "CHART News & Info [Function]"

        public void LogMessage(string msg)
        {
        }
        
        #endregion

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The explicit null is the same value a reference field gets by default, so each of these
        /// five order list references starts empty either way.
        /// </summary>
        private TraderVersion.GUI.Transaction.Order.FrmOrderList formOrderList = null;
        private TraderVersion.GUI.Transaction.Order.FrmOrderListKhusus formOrderListKhusus = null;
        private TraderVersion.GUI.Transaction.Order.FrmBasketOrderList formBasketOrderList = null;
        private TraderVersion.GUI.Transaction.Order.FrmOrderWithdrawList formOrderWithdrawList = null;
        private TraderVersion.GUI.Transaction.Order.FrmOrderSendList formOrderSendList = null;

        private void gridIndexTicker_AfterRowCountChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts null until a notification list window is assigned.
        /// </summary>
        TraderVersion.GUI.News.Notification.FrmNotificationList frmNotificationList;

        #region Session

        #region Login

        private void migReloginBGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Public counterpart of the call HandleConnection makes, so code outside this class can
        /// ask for the same menu refresh. Called on the UI thread, Invoke runs the delegate inline.
        /// Called from a thread the UI thread is waiting on, it deadlocks, because the UI thread
        /// can never process the request.
        /// </summary>
        public void OnMainMenuRefresh()
        {
            // Runs the menu update on the UI thread and blocks until it completes. delSetMenuItem
            // must be assigned and the window handle created before this is called, or Invoke
            // throws.
            this.Invoke(this.delSetMenuItem, new object[] { });
        }

        #endregion

        #region Logout

        #endregion

        #endregion

        #region Swift Pin2 component



        #endregion

        #region Help

        

        #endregion

        #region Disclaimer
        #endregion

        private void FrmMain_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// Paints a vertical fade from the parent form's back colour, then a grey line just above
        /// the content panel. Errors are swallowed so a paint failure never reaches the message
        /// loop.
        /// </summary>
        private void ctxStrpDialog_Renderer_RenderToolStripContentBackground(object sender, ToolStripContentPanelRenderEventArgs e)
        {
            // The cast, brush creation and line drawing all sit in this try. A failure at any of
            // them stops painting at that step, and the panel keeps whatever was drawn before the
            // error.
            try
            {
                Color clr_to = Color.FromArgb(180, Color.WhiteSmoke);
                // The parent must be a Form; any other parent throws here and the background is
                // left unpainted.
                Color clr_from = ((Form)e.ToolStripContentPanel.Parent).BackColor;
                // An opaque back colour fades to alpha 80. A translucent one fades to 20% of its
                // own alpha, so A = 200 fades to 40.
                if (clr_from.A == 255)
                {
                    clr_to = Color.FromArgb(80, clr_from);
                }
                else
                {
                    // The cast truncates: A = 199 gives 39.8 and paints with 39, and A = 0 gives
                    // 0, a fully transparent end colour.
                    clr_to = Color.FromArgb((int)(clr_from.A * 0.2f), clr_from);
                }

                e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, 0, 3), clr_from,
                    clr_to, System.Drawing.Drawing2D.LinearGradientMode.Vertical), e.ToolStripContentPanel.ClientRectangle);
                e.Graphics.DrawLine(Pens.Gainsboro, new Point(0, e.ToolStripContentPanel.Location.Y - 1), new Point(e.ToolStripContentPanel.ClientRectangle.Width, e.ToolStripContentPanel.Location.Y - 1));
            }
            catch (Exception ex)
            {
            }
        }

        private void ctx_Renderer_RenderToolStripBackground(object sender, ToolStripRenderEventArgs e)
        {
            // An exception from building the brush, for example when the strip's client rectangle
            // has zero width or height, goes to the empty catch, and the strip is left unpainted
            // for that pass.
            try
            {
                // Both gradient ends are the strip's back colour, so this fills the strip with one
                // solid colour.
                e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(e.ToolStrip.ClientRectangle, e.ToolStrip.BackColor,
                    e.ToolStrip.BackColor, System.Drawing.Drawing2D.LinearGradientMode.Vertical), e.ToolStrip.ClientRectangle);

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The white diagonal and grey bottom line are drawn first. On context menus the fill that
        /// follows covers them, and only the darker right edge drawn after the fill stays visible.
        /// </summary>
        private void ctx_Renderer_RenderImageMargin(object sender, ToolStripRenderEventArgs e)
        {
            // A context menu has no parent, so it takes its own back colour.
            Color clr_from = (e.ToolStrip.Parent ?? e.ToolStrip).BackColor;
            e.Graphics.DrawLine(new Pen(Color.White, 1), e.ConnectedArea.Left, e.ConnectedArea.Top, e.ConnectedArea.Right, e.ConnectedArea.Bottom);
            e.Graphics.DrawLine(new Pen(Color.Gainsboro, 1), new Point(e.ConnectedArea.Left, e.ConnectedArea.Bottom), new Point(e.ConnectedArea.Right, e.ConnectedArea.Bottom));
            // The test is by type, so a drop-down opened from a MenuStrip item, which is a
            // ToolStripDropDownMenu but not a ContextMenuStrip, skips the fill. It keeps the
            // diagonal and bottom line drawn above.
            if (e.ToolStrip is ContextMenuStrip)
            {
                // Both gradient ends are clr_from, so the fill is one solid colour, as in the
                // strip background handler.
                e.Graphics.FillRectangle(new System.Drawing.Drawing2D.LinearGradientBrush(e.ConnectedArea, clr_from,
                    clr_from, System.Drawing.Drawing2D.LinearGradientMode.Horizontal), e.ConnectedArea);
                // Right - 1 puts the line on the last pixel column inside the area. An area
                // starting at x = 0 with width 25 has Right = 25, so the line is drawn at x = 24.
                e.Graphics.DrawLine(new Pen(Color.FromArgb(175, 175, 175), 1), e.ConnectedArea.Right - 1, e.ConnectedArea.Top, e.ConnectedArea.Right - 1, e.ConnectedArea.Bottom);
            }
        }

        private void FrmMain_Activated(object sender, EventArgs e)
        {
            // With the catch empty, a failure in the restoring assignment leaves the form in
            // whatever state it reached, which can be minimised.
            try
            {
                // Cycles through Minimized and back on every activation. The state is saved first
                // so a maximized or normal window returns to the state it had, and any failure in
                // the cycle is ignored.
                FormWindowState aPrevState = WindowState;
                // Assigning WindowState the value it already holds changes nothing, so the form is
                // minimised first to force a real state change before the saved state is written
                // back.
                WindowState = FormWindowState.Minimized;
                // Writing the saved state back returns a Normal or Maximized form to that state. A
                // form that was already minimised stays minimised through both assignments.
                WindowState = aPrevState;
            }
            catch { }
        }

        #region indexSocket

        #region header
        #endregion
        #region row[n]
        #endregion
        #region new send function for index ticker
        #endregion
        #region public void receiveIndexTicker(ReceiveIndexTickerRespon ir)

        private void receiveIndexTicker(Code.Message.Market.Response.Object.IndexTickerRespond ir)
        {
            
        }

        #endregion

        #endregion
        #region connection available event
        #endregion

        #region "NEW SESSION LOGIC"

        private void tgReloginBGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #region Update history

        #endregion

        #endregion


        
        #region Log off

        private void tgLogoffBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }

        private void tgLogoffBGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        #endregion

        

        #region Intercepting cold standby TG alive

        

        #endregion



        #region loginSocket
        #endregion

        #region Running text

        #endregion

        #region Risk Profile

        #endregion

        #region New Form Connection

        /// <summary>
        /// Neither connectionID nor Status is read. Every connection event, whatever its id or
        /// status, leads to the same full menu refresh.
        /// </summary>
        private void HandleConnection(int connectionID, int Status)
        {
            // Same synchronous marshal as OnMainMenuRefresh. Connection callbacks can arrive off
            // the UI thread, and the menu items may only be touched on it.
            Invoke(this.delSetMenuItem, new object[] { });
        }

        private void autoAccumInactiveMeasurement_Tick(object sender, EventArgs e)
        {
        }

        private void updatePriceNonSubsribe_Tick(object sender, EventArgs e)
        {
        }
        #endregion        

        #region change auto CRLF logic
        
        #endregion
        
        #region Msg Timer
        
        #endregion

        private void tmrMemoryOptimation_Tick(object sender, EventArgs e)
        {
        }
        private void tmrNetworkStatePing_Tick(object sender, EventArgs e)
        {
        }
       
        #region Check Hot Standby 2nd Site Node
        
       
        #endregion

        #region Trading Restriction

        #endregion

        #region Industry Classification

        

        #endregion

        #region Login

        

        #endregion

        #region Biz Date

        

        #endregion

        #region Favorite stock

        #endregion

        #region Timer Heart Beat Missing

        

        #endregion

        #region Timer Check RDN

        

        #endregion

        #region Broker Info

        

        #endregion

        #region "Swith Password"

        

        #endregion

        #region Approval

        #endregion

        #region Limit

        #endregion

        #region Portfolio
        #endregion

        #region Client Position

        #endregion

        #region paging newsheadline

        #region EventDialog

        #endregion


        #region Dispose dialog form
        #endregion
        #endregion

        #region !! will be deprecate !!

        #region

        #region EventDialog
        #endregion
        #endregion

        #region currency

        #endregion

        #region Reconnect
        #endregion

        #region "Financial Lists"

        #endregion
        #region Chart Component
        #endregion

        #region CashWithdrawal
        #endregion
        #region DepositConfirmation
        #endregion
        #endregion

        private void loadThirdWorkspaceCtxStrp_Opening(object sender, CancelEventArgs e)
        {
        }
    
        private void LoadWorkspace4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void LoadWorkspace5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void menuTransMarginCallList_Click(object sender, EventArgs e)
        {
        }

        private void menuTransForceSellList_Click(object sender, EventArgs e)
        {
        }

        #region IPO
        #endregion

        private void ini2ndSite_Tick(object sender, EventArgs e)
        {
        }

        #region Market Review

        #endregion

        #region Split Order List News
        #endregion

        #region ChangeProfile Form (relival)
        #endregion

        #region Form Activation Keys

        #endregion

        #region quotesMenuStrip_Renderer_update
        #endregion

        private void currentPriceTmr_Tick(object sender, EventArgs e)
        {

        }


        private void productToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #region .Net 2.0 code lost after pulling the source code

        #endregion
        private void mdiWindowCleaner_Tick(object sender, EventArgs e)
        {

        }

        #region check update aplications on workspace
        #endregion


        #region check update process

        #endregion

        #region scan form whether user has login
        #endregion

        private void securityWhiteListTimer_Tick(object sender, EventArgs e)
        {

        }
        
        #region SWIFT Request Update Constants
        #endregion
        #region "Running Text from Headline News"
        #endregion

        #region Portfolio Balance management
        #endregion
        
        #region uninstaller

        #endregion

        private void skinsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private static string GetFid(string parentId)
        {
            return "";
        }

        private static string SegmentGenerator(string perspective, string parentId)
        {
            return "";
        }

        #region Forced Web Close

        #endregion

        private void TestToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }


        #region OverRide Message
        #endregion

        public void SendFileToBrokerFwdNode(string strFile)
        {
        }

        #region unique login reset
        #endregion


        #region MarketNews and Reasearch

        #endregion


        /// <summary>
        /// Clears the check marks of every Vista, Aero and XP skin item, so a pick under any of
        /// these menus starts with none of them checked.
        /// </summary>
        private void untukVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Three Vista items are cleared here, and the same handler also clears the Aero and XP
            // groups below. One click removes any check among those ten items.
            this.vistaBasicToolStripMenuItem.Checked = false;
            this.vistaBlackToolStripMenuItem.Checked = false;
            this.vIstaSilverToolStripMenuItem.Checked = false;

            // The three Aero items are cleared by the Vista handler, not by a handler of their
            // own.
            this.aeroBlueToolStripMenuItem.Checked = false;
            this.aeroBlackToolStripMenuItem.Checked = false;
            this.aeroSilverToolStripMenuItem.Checked = false;

            // The four XP items are likewise cleared only by the Vista handler.
            this.xPBlueToolStripMenuItem.Checked = false;
            this.xPOliveToolStripMenuItem.Checked = false;
            this.xPMetalicToolStripMenuItem.Checked = false;
            this.xPRoyaleToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Clears the check marks of all OS X skin items.
        /// </summary>
        private void oSXToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the five OS X items are cleared. Checks in the Vista, Aero, XP or Office groups
            // stay as they are after this click.
            this.oSXTigerToolStripMenuItem.Checked = false;
            this.oSXPantherToolStripMenuItem.Checked = false;
            this.oSXLeopardToolStripMenuItem.Checked = false;
            this.oSXITunesToolStripMenuItem.Checked = false;
            this.oSXBrushedToolStripMenuItem.Checked = false;
        }

        /// <summary>
        /// Clears the check marks of all Office 2007 skin items.
        /// </summary>
        private void office2007ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the three Office items are cleared, so a check left on an OS X, Vista, Aero or
            // XP item stays set.
            this.officeBlueToolStripMenuItem.Checked = false;
            this.officeBlackToolStripMenuItem.Checked = false;
            this.officeSilverToolStripMenuItem.Checked = false;
        }

        #region Notification McFs
        #endregion


        private void AdvertisingOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void logoutTRToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        #region Controls

        /// <summary>
        /// Container for components that are not controls. Disposing the container disposes every
        /// component that was added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem menuFile;
        private ToolStripMenuItem menuFilChangePassword;
        private ToolStripMenuItem menuFilOpen;
        private ToolStripMenuItem menuFilLoadWorkspace;
        private ToolStripMenuItem menuFilRecentWorkspace;
        private ToolStripMenuItem menuFilOrderList;
        private ToolStripMenuItem menuFilTradeList;
        private ToolStripMenuItem menuFilReport;
        private ToolStripMenuItem menuFilSaveWorkspace;
        private ToolStripMenuItem menuFilPreferences;
        private ToolStripMenuItem menuFilExit;
        private ToolStripMenuItem menuTransaction;
        private ToolStripMenuItem menuTransRegularOrder;
        private ToolStripMenuItem menuTransBuyOrderBuy;
        private ToolStripMenuItem menuTransSellOrderSell;
        private ToolStripMenuItem advertisingOrderToolStripMenuItem;
        private ToolStripMenuItem menuTransBuyAdvBuy;
        private ToolStripMenuItem menuTransSellAdvSell;
        private ToolStripMenuItem negotiationDealToolStripMenuItem;
        private ToolStripMenuItem menuTransNGInput;
        private ToolStripMenuItem menuTransNGConfirm;
        private ToolStripMenuItem menuTransRuleOrderList;
        private ToolStripMenuItem menuTransOrderList;
        private ToolStripMenuItem menuTransTradeList;
        private ToolStripMenuItem menuTransNegotiationList;
        private ToolStripMenuItem portfolioToolStripMenuItem;
        private ToolStripMenuItem cashManagementToolStripMenuItem;
        private ToolStripMenuItem menuTransCashWithdrawal;
        private ToolStripMenuItem menuTransCashDepositConfirmation;
        private ToolStripMenuItem historicalToolStripMenuItem;
        private ToolStripMenuItem menuTransOrderRule;
        private ToolStripMenuItem menuTransLimit;
        private ToolStripMenuItem menuRanking;
        private ToolStripMenuItem menuRankStockRank;
        private ToolStripMenuItem menuRankBrokerRank;
        private ToolStripMenuItem menuOrder;
        private ToolStripMenuItem menuOrdBidOrder;
        private ToolStripMenuItem menuOrdOfferOrder;
        private ToolStripMenuItem menuOrdBidOffer;
        private ToolStripMenuItem menuOrdTradeDone;
        private ToolStripMenuItem menuOrdBestQuote;
        private ToolStripMenuItem menuOrdOrderTracking;
        private ToolStripMenuItem menuTrade;
        private ToolStripMenuItem menuTradRunningTrade;
        private ToolStripMenuItem menuTradDualRunningTrade;
        private ToolStripMenuItem menuTradStockTransactionAnalysis;
        private ToolStripMenuItem menuTradBrokerTransactionAnalysis;
        private ToolStripMenuItem menuTradTradeDoneByStock;
        private ToolStripMenuItem menuTradTradingSummary;
        private ToolStripMenuItem menuHistorical;
        private ToolStripMenuItem menuNews;
        private ToolStripMenuItem menuChart;
        private ToolStripMenuItem menuWindows;
        private ToolStripMenuItem menuHelp;
        private ToolStripMenuItem menuOrdTimeAndOrderByStock;
        private ToolStripMenuItem menuHisHistoricalIndex;
        private ToolStripMenuItem menuHisHistoricalStock;
        private ToolStripMenuItem menuHisHistoricalBrokerRank;
        private ToolStripMenuItem menuHisHistoricalBrokerTrans;
        private ToolStripMenuItem menuHisHistoricalStockRank;
        private ToolStripMenuItem menuHisHistoricalStockTrans;
        private ToolStripMenuItem menuHisHistoricalTrade;
        private ToolStripMenuItem menuHisHistoricalOrder;
        private ToolStripMenuItem menuNewMarketNews;
        private ToolStripMenuItem menuNewMisaRia;
        private ToolStripMenuItem menuNewAnnouncements;
        private ToolStripMenuItem chartToolStripMenuItem1;
        private ToolStripMenuItem menuWinCloseAll;
        private ToolStripMenuItem menuHelBandwith;
        private ToolStripMenuItem menuHelShortcut;
        private ToolStripMenuItem menuHelAbout;
        private ToolStripMenuItem menuQuotes;
        private ToolStripMenuItem menuQuoFixedList;
        private ToolStripMenuItem menuQuoAllRegular;
        private ToolStripMenuItem menuQuoWarrant;
        private ToolStripMenuItem menuQuoRight;
        private ToolStripMenuItem menuQuoLQ45;
        private ToolStripMenuItem menuQuoJII;
        private ToolStripMenuItem menuQuoDBX;
        private ToolStripMenuItem menuQuoMBX;
        private ToolStripMenuItem menuQuoRemarksInfo;
        private ToolStripMenuItem menuQuoMarginableStock;
        private ToolStripMenuItem menuQuoUnMarginableStock;
        private ToolStripMenuItem menuQuoFirstBoardShares;
        private ToolStripMenuItem menuSecondBoardShares;
        private ToolStripMenuItem menuQuoFavouriteStock;
        private TableLayoutPanel tableLayoutPanelToolbar;
        private Button btnROBuy;
        private Button btnROSell;
        private Button btnAddWhenBuy;
        private Button btnAddWhenSell;
        private Button btnNGInput;
        private Button btnTradeList;
        private Button btnApproval;
        private Button btnPortfolio;
        private Button btnOrderList;
        private Button btnBasketOrderList;
        private Button btnWithdraw;
        private Button btnAmend;
        private Button btnWorkspace1;
        private Button btnWorkspace2;
        private Button btnWorkspace3;
        private Button btnWorkspace4;
        private Button btnWorkspace5;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblTsTradingStatus;
        private Label lblJats;
        private Label lblTS;
        private Label lblMIS;
        private Panel panel2;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread and raises RunWorkerCompleted on
        /// the thread that called RunWorkerAsync. When the worker is started from the UI thread,
        /// its completion handler can update the grid directly.
        /// </summary>
        private BackgroundWorker indexTickerBGWorker;
        /// <summary>
        /// Cell and column-header style pairs for the index ticker grid, one pair per column index
        /// from 0 to 20, 21 pairs in all, plus one default pair named for iGrid2.
        /// </summary>
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol0CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol0ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol1CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol1ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle iGrid2DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle iGrid2DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol2CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol2ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol3CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol3ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol4CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol4ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol5CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol5ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol6CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol6ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol7CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol7ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol8CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol8ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol9CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol9ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol10CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol10ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol11CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol11ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol12CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol12ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol13CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol13ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol14CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol14ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol15CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol15ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol16CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol16ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol17CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol17ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol18CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol18ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol19CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol19ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle gridIndexTickerCol20CellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle gridIndexTickerCol20ColHdrStyle;
        private EvteRio.Windows.iGridLib.iGrid gridIndexTicker;
        /// <summary>
        /// Timer resolves to System.Windows.Forms.Timer, the only Timer type the using directives
        /// bring in. Its Tick events, like those of the other timers declared here, run on the UI
        /// thread and can touch controls without Invoke.
        /// </summary>
        private Timer indexTimer;
        private ToolStripMenuItem timeAndOrderByStockLiveToolStripMenuItem;
        /// <summary>
        /// Each BackgroundWorker allows one run at a time. Calling RunWorkerAsync while it is still
        /// busy throws InvalidOperationException, so a second relogin on the same worker must wait
        /// until the first has completed.
        /// </summary>
        private BackgroundWorker tgReloginBGWorker;
        private BackgroundWorker migReloginBGWorker;
        private Label lblMH;
        private ToolStripMenuItem nonRegularOrderListToolStripMenuItem;
        private Timer tmrMsgFromTs;
        private ToolStripSeparator toolStripSeparator1;
        private Timer appTimeTimer;
        private Label lblTime;
        private ToolStripMenuItem loginToolStripMenuItem;
        private ToolStripMenuItem tradingToolStripMenuItem;
        private ToolStripMenuItem loginTransactionToolStripMenuItem;
        private ToolStripMenuItem pin2ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripSeparator toolStripMenuItem19;
        private ToolStripSeparator toolStripMenuItem20;
        private ToolStripSeparator toolStripMenuItem23;
        private ToolStripSeparator toolStripMenuItem21;
        private ToolStripSeparator toolStripMenuItem22;
        private ToolStripSeparator toolStripMenuItem24;
        private ToolStripSeparator toolStripMenuItem25;
        private ToolStripSeparator toolStripMenuItem26;
        private ToolStripSeparator toolStripMenuItem27;
        private ToolStripSeparator toolStripMenuItem28;
        private ToolStripSeparator toolStripMenuItem29;
        private ToolStripSeparator toolStripMenuItem30;
        private ToolStripMenuItem logOutToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem31;
        private Timer tmrSessionHelper;
        private FlowLayoutPanel flpLeft;
        private FlowLayoutPanel flpRight;
        private ToolStripSeparator toolStripMenuItem32;
        private ToolStripMenuItem menuNewResearch;
        private ToolStripMenuItem menuNewCompanyProfile;
        private ToolStripMenuItem logoutPin2ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem34;
        private TraderVersion.Code.Utililty.Controls.Custom.SignalStrength signalBar;
        private Label lblRunningText;
        private ToolStripMenuItem currencyToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem36;
        private ToolStripMenuItem administrationToolStripMenuItem;
        private ToolStripMenuItem pengkinianDataToolStripMenuItem1;
        private ToolStripMenuItem pengaduanNasabahToolStripMenuItem1;
        private ToolStripMenuItem corporateActionToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripSeparator toolStripMenuItem38;
        private Button btnRuleOrder;
        private Button btnLS27;
        private ToolStripMenuItem sectorIndexToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripMenuItem33;
        private ToolStripMenuItem regionalToolStripMenuItem;
        private ToolStripMenuItem webToolStripMenuItem;
        private ToolStripMenuItem lSOnlineTradingToolStripMenuItem;
        private ToolStripMenuItem lSReserahcReportToolStripMenuItem;
        private ToolStripMenuItem welvinorGroupToolStripMenuItem;
        private ToolStripMenuItem talvalixToolStripMenuItem;
        private ToolStripMenuItem rensaVioToolStripMenuItem;
        private ToolStripMenuItem yMToolStripMenuItem;
        private ToolStripMenuItem chatYMToolStripMenuItem;
        private ToolStripMenuItem cS01ToolStripMenuItem;
        private ToolStripMenuItem cS02ToolStripMenuItem;
        private ToolStripMenuItem cS03ToolStripMenuItem;
        private ToolStripMenuItem emailToolStripMenuItem;
        private ToolStripMenuItem hotlineToolStripMenuItem;
        private ToolStripMenuItem manualBookToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem37;
        private ToolStripMenuItem researchTeamToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem35;
        private ToolStripMenuItem hotlineToolStripMenuItem1;
        private ToolStripMenuItem emailToolStripMenuItem1;
        private ToolStripMenuItem chatYMToolStripMenuItem1;
        private ToolStripMenuItem nGInputSellToolStripMenuItem;
        private ContextMenuStrip ctxW4;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ContextMenuStrip ctxW5;
        private ToolStripMenuItem toolStripMenuItem40;
        private ToolStripMenuItem loadWorkspace4ToolStripMenuItem;
        private ToolStripMenuItem loadWorkspace5ToolStripMenuItem;
        private Label lblImageNewAnnoun;
        private Label lblImageNewMisaRia;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem buyAddWhenBuyToolStripMenuItem;
        private ToolStripMenuItem sellAddWhenSellToolStripMenuItem;
        private Button btnNegoBuy;
        private ToolStripMenuItem clientPositionToolStripMenuItem;
        private ToolStripMenuItem clientNotificationToolStripMenuItem;
        private ToolStripMenuItem marginCallToolStripMenuItem;
        private ToolStripMenuItem forcedSellToolStripMenuItem;
        private ToolStripMenuItem workspace1ToolStripMenuItem;
        private ToolStripMenuItem workspace2ToolStripMenuItem;
        private ToolStripMenuItem workspace3ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem43;
        private ToolStripMenuItem workspace4ToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem1;
        private ToolStripMenuItem workspace5ToolStripMenuItem;
        private ToolStripMenuItem loadWorkspace5ToolStripMenuItem1;
        private ToolStripMenuItem saveWorkspace5ToolStripMenuItem;
        private ToolStripMenuItem cashWithdrawalListToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem44;
        private ToolStripMenuItem marketReviewToolStripMenuItem;
        private ToolStripMenuItem splitOrderListToolStripMenuItem;
        /// <summary>
        /// Skin entries grouped under XP, Vista, Aero, OS X and Office 2007. The three skin click
        /// handlers above clear the Checked flags of these entries in the groupings they list.
        /// </summary>
        private ToolStripMenuItem skinToolStripMenuItem;
        private ToolStripMenuItem xPToolStripMenuItem;
        private ToolStripMenuItem xPBlueToolStripMenuItem;
        private ToolStripMenuItem xPOliveToolStripMenuItem;
        private ToolStripMenuItem xPMetalicToolStripMenuItem;
        private ToolStripMenuItem xPRoyaleToolStripMenuItem;
        private ToolStripMenuItem windowsVistaToolStripMenuItem;
        private ToolStripMenuItem vistaBasicToolStripMenuItem;
        private ToolStripMenuItem vistaBlackToolStripMenuItem;
        private ToolStripMenuItem vIstaSilverToolStripMenuItem;
        private ToolStripMenuItem windowsAeroToolStripMenuItem;
        private ToolStripMenuItem aeroBlueToolStripMenuItem;
        private ToolStripMenuItem aeroSilverToolStripMenuItem;
        private ToolStripMenuItem aeroBlackToolStripMenuItem;
        private ToolStripMenuItem macOSXToolStripMenuItem;
        private ToolStripMenuItem oSXTigerToolStripMenuItem;
        private ToolStripMenuItem oSXPantherToolStripMenuItem;
        private ToolStripMenuItem oSXLeopardToolStripMenuItem;
        private ToolStripMenuItem oSXITunesToolStripMenuItem;
        private ToolStripMenuItem oSXBrushedToolStripMenuItem;
        private ToolStripMenuItem office2007ToolStripMenuItem;
        private ToolStripMenuItem officeBlueToolStripMenuItem;
        private ToolStripMenuItem officeBlackToolStripMenuItem;
        private ToolStripMenuItem officeSilverToolStripMenuItem;
        private ToolStripMenuItem intraDayToolStripMenuItem;
        private Timer tmrNotificationMcFs;
        private ToolStripSeparator toolStripMenuItem45;
        private ToolStripMenuItem checkUpdateToolStripMenuItem;
        private Button btnT3B;
        private ToolStripMenuItem toolStripMenuItemT3B;
        private Timer tmrPing;
        private ToolStripSeparator toolStripMenuItem39;
        private ToolStripMenuItem uninstallToolStripMenuItem;
        private ToolStripMenuItem sahamAkselerasiToolStripMenuItem;
        private ToolStripMenuItem sahamNotasiKususToolStripMenuItem;
        private ToolStripMenuItem pelvaNoToolStripMenuItem;
        private Button btnPriceAction;
        private Button btnWebReport;
        /// <summary>
        /// Eleven sector quote entries, from menuQuoIDXBasic to menuQuoTransportation, one per
        /// sector.
        /// </summary>
        private ToolStripMenuItem menuQuoIDXBasic;
        private ToolStripMenuItem menuQuoIDXCyclicals;
        private ToolStripMenuItem menuQuoIDXEnergy;
        private ToolStripMenuItem menuQuoFinancials;
        private ToolStripMenuItem menuQuoIDXHealthcare;
        private ToolStripMenuItem menuQuoIDXIndustrials;
        private ToolStripMenuItem menuQuoIDXInfrastructures;
        private ToolStripMenuItem menuQuoIDXNonCyclicals;
        private ToolStripMenuItem menuQuoIDXProperties;
        private ToolStripMenuItem menuQuoIDXTechnology;
        private ToolStripMenuItem menuQuoTransportation;
        private Label lblDailyAlert;
        private ToolStripMenuItem sahamWathlistToolStripMenuItem;
        private ToolStripMenuItem sahamHaircutToolStripMenuItem;
        private ToolStripMenuItem orderListMonitoringToolStripMenuItem;
        private ToolStripMenuItem iPOToolStripMenuItem;
        private ToolStripMenuItem iPOListToolStripMenuItem;
        private ToolStripMenuItem iPOOrderListToolStripMenuItem;
        private ToolStripMenuItem basketOrderListToolStripMenuItem;

        #endregion
        
    }
}
