/*
 * Shows a live feed of market trades in a grid whose row count fits its height, overwriting rows
 * in rotation instead of scrolling. Load registers the form as a market socket listener and sends
 * a subscribe request, and FormClosed sends the unsubscribe and removes the listener. Between
 * these calls, trades pass from OnMessage through the locked queue to timerPaint_Tick, then to
 * ProcessRunningTradeData, where isStockCanView drops any trade that fails the group, buyer,
 * seller or board filter. The combo handlers keep the filter fields current, and GetSubscribeForm
 * and SetSubscribeForm save and restore the group, buyer and seller filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Broker;
using TraderVersion.Code.Data.FavouriteStock;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Utililty;

namespace TraderVersion.GUI.Trade.RunningTrade
{
    /// <summary>
    /// Live trades arrive on the socket thread through the IGeneralSocket callbacks and are only
    /// queued there. timerPaint drains the queue on the UI thread and writes each trade over the
    /// next grid row in rotation.
    /// </summary>
    public class FrmRunningTrade2 : Form, IGeneralSocket
    {
        /// <summary>
        /// Colour mode passed to every colour and style helper call, so all the cell styling on
        /// this form uses the default theme.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.DEFAULT;

        /// <summary>
        /// Kept so FrmRunningTradeWorker_LocationChanged can position this form relative to its MDI
        /// parent.
        /// </summary>
        private Form mdiParent;

        /// <summary>
        /// Index of the next grid row to overwrite. It runs from 0 up to TotalGridRow - 1 and then
        /// wraps.
        /// </summary>
        private int CurrentGridRow { get; set; }
        /// <summary>
        /// Row count last computed by ReallocateRowsGridRunningTrade from the grid height.
        /// </summary>
        private int TotalGridRow { get; set; }

        /// <summary>
        /// Back colour every row gets from ResetGridBackColor before the newest row is highlighted.
        /// </summary>
        private Color PrevColor = Color.Black;
        /// <summary>
        /// Highlight back colour of the row that holds the newest trade.
        /// </summary>
        private Color FlipColor = Color.DarkGray;
        /// <summary>
        /// Buyer broker filter. An empty string means any buyer passes.
        /// </summary>
        private string zFilterBuyer = "";
        /// <summary>
        /// Seller broker filter. An empty string means any seller passes.
        /// </summary>
        private string zFilterSeller = "";
        /// <summary>
        /// Board filter taken from cboBoard text. "(ALL)" means any board passes.
        /// </summary>
        private string zFilterBoard = "(ALL)";
        /// <summary>
        /// Selected favourite group. "(ALL)" disables the stock filter, and any other name limits
        /// trades to that group's stock list.
        /// </summary>
        private string groupName = null;
        /// <summary>
        /// Used for the header height, which ReallocateRowsGridRunningTrade copies to the row
        /// height, and for the width of the change-symbol column.
        /// </summary>
        private const int GRID_ROW_HEIGHT = 20;
        /// <summary>
        /// Separator used to split a favourite group's stock list into single codes.
        /// </summary>
        private const char STOCK_DELIMITER = ',';
        /// <summary>
        /// Fore colour of the Vol cell for sell-side trades.
        /// </summary>
        private static Color ColorSideSellForVolume = Color.Orange;
        /// <summary>
        /// Static, so a single instance serves every form of this class. It is applied in the
        /// constructor and updated when the form closes.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        /// <summary>
        /// Names RefreshComboBoxFavStock keeps in cboFavStock even when the favourite stock table
        /// has no group by that name.
        /// </summary>
        private List<string> reserveGroupName = new List<string>() { "(ALL)", "(PORTFOLIO)" };
        /// <summary>
        /// This list is shared between the socket thread (OnMessage) and the UI timer
        /// (timerPaint_Tick). Every write must hold a lock on the list itself.
        /// </summary>
        private List<RunningTradeRespond> lstRunningTrade = new List<RunningTradeRespond>();

        /// <summary>
        /// Container that owns imgList and timerPaint, so Dispose releases both and the timer stops
        /// ticking.
        /// </summary>
        private IContainer components;
        private Label lblBuyer;
        private Label lblSeller;
        private Button btnReset;
        private MultiColumnComboBox cboBuyer;
        private MultiColumnComboBox cboSeller;
        /// <summary>
        /// Display grid whose rows are reused in rotation. The columns are addressed by key in
        /// ProcessRunningTradeData.
        /// </summary>
        private iGrid iGridRunningTrade;
        private iGCellStyle iGrid1Col0CellStyle;
        private iGColHdrStyle iGrid1Col0ColHdrStyle;
        private iGCellStyle iGrid1Col1CellStyle;
        private iGColHdrStyle iGrid1Col1ColHdrStyle;
        private iGCellStyle iGrid1Col2CellStyle;
        private iGColHdrStyle iGrid1Col2ColHdrStyle;
        private iGCellStyle iGrid1Col3CellStyle;
        private iGColHdrStyle iGrid1Col3ColHdrStyle;
        private iGCellStyle iGrid1Col4CellStyle;
        private iGColHdrStyle iGrid1Col4ColHdrStyle;
        private iGCellStyle iGrid1Col5CellStyle;
        private iGColHdrStyle iGrid1Col5ColHdrStyle;
        private iGCellStyle iGrid1Col6CellStyle;
        private iGColHdrStyle iGrid1Col6ColHdrStyle;
        private iGCellStyle iGrid1Col7CellStyle;
        private iGColHdrStyle iGrid1Col7ColHdrStyle;
        private iGCellStyle iGrid1Col8CellStyle;
        private iGColHdrStyle iGrid1Col8ColHdrStyle;
        private iGCellStyle iGrid1Col9CellStyle;
        private iGColHdrStyle iGrid1Col9ColHdrStyle;
        private iGCellStyle iGrid1Col10CellStyle;
        private iGColHdrStyle iGrid1Col10ColHdrStyle;
        private Label lblGroupName;
        private ComboBox cboFavStock;
        /// <summary>
        /// UI-thread timer that drains the trade queue on each tick.
        /// </summary>
        private System.Windows.Forms.Timer timerPaint;
        private ImageList imgList;
        private ComboBox cboBoard;
        private Label label1;

        /// <summary>
        /// InitializeComponent must run first because it creates every control the later lines
        /// colour and configure. Column 0, the Time column, gets an orange colour. The saved form
        /// attributes are applied last, after colouring.
        /// </summary>
        public FrmRunningTrade2(Form frm)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.MdiParent = frm;
            mdiParent = this.MdiParent;

            ControlsColor.ApplyColorToControls(this, theme);

            IGridHelper.ApplyColorToIGVColumn(iGridRunningTrade.Cols[0], Color.Orange);
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        #region ConnectivityTransaction
        #region IGeneralSocket
        /// <summary>
        /// Connection events need no handling here, because the subscribe request is only sent from
        /// Load.
        /// </summary>
        public void OnConnected(object data, SocketConnType sockType) { }

        /// <summary>
        /// Runs once per shown trade, so its cost grows with the number of rows. The loop order has
        /// no effect on the result.
        /// </summary>
        private void ResetGridBackColor()
        {
            for (int i = iGridRunningTrade.Rows.Count - 1; i >= 0; i--)
                iGridRunningTrade.Rows[i].CellStyle.BackColor = PrevColor;
        }

        /// <summary>
        /// Only the back colour changes, so the fore colours set per cell stay in place.
        /// </summary>
        private void ColoringSelectedRow(iGRow row)
        {
            row.CellStyle.BackColor = FlipColor;
        }

        /// <summary>
        /// This may run on the socket thread, so it must not touch controls. The exact-type check
        /// means subclasses of RunningTradeRespond are ignored.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            try
            {
                // A null message is dropped without reaching the queue.
                if (data == null) return;

                if (data.GetType() == typeof(RunningTradeRespond))
                {
                    // The lock is on the list object itself, the same object timerPaint_Tick locks
                    // before copying and clearing.
                    lock (lstRunningTrade)
                    {
                        lstRunningTrade.Add((RunningTradeRespond)data);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType) { }

        public void OnError(object data, SocketConnType sockType) { }
        #endregion

        /// <summary>
        /// Delegate used to marshal a trade to the UI thread when the caller is not on it.
        /// </summary>
        private delegate void DelUpdateRunningTrade(RunningTradeRespond obj);
        /// <summary>
        /// When called from timerPaint_Tick, which already runs on the UI thread, InvokeRequired is
        /// false and the trade is processed directly. From another thread, Invoke blocks until the
        /// UI thread has painted the trade.
        /// </summary>
        private void InvokeUpdateRunningTrade(RunningTradeRespond objData)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DelUpdateRunningTrade(ProcessRunningTradeData), new object[] { objData });
            }
            else
            {
                ProcessRunningTradeData(objData);
            }
        }

        /// <summary>
        /// Trades rejected by the filter do not move the cursor, so the grid shows only matching
        /// trades. Grid rows are reused, so every cell value and every per-trade colour must be
        /// written again here. Otherwise a row keeps the data or styling of the trade it replaced.
        /// </summary>
        private void ProcessRunningTradeData(RunningTradeRespond objData)
        {
            try
            {

                // The filter is checked before any row access, so a rejected trade touches neither
                // the grid nor the cursor.
                if (CurrentGridRow >= 0 &&
                    isStockCanView(objData.GetStock(), objData.GetBuyer(), objData.GetSeller(), objData.GetBoard()) == true)
                {
                    // An empty grid, for example one shorter than its header, drops the trade and
                    // leaves the cursor where it was.
                    if (iGridRunningTrade.Rows.Count <= 0)
                        return;

                    // After the grid shrinks, the cursor can point past the last row. For example,
                    // with the cursor at 18 and a resize to 10 rows, it becomes 9, and the next
                    // write wraps to 0.
                    if (CurrentGridRow >= iGridRunningTrade.Rows.Count)
                    {
                        CurrentGridRow = iGridRunningTrade.Rows.Count - 1;
                    }
                    // Every row is cleared before one is highlighted, so exactly one row, the
                    // newest, stands out.
                    ResetGridBackColor();

                    // The row at the cursor is overwritten whatever trade it showed before.
                    iGRow row = iGridRunningTrade.Rows[CurrentGridRow];
                    if (row is iGRow)
                    {
                        ColoringSelectedRow(row);
                    }
                    

                    // Time and trade number are written as received, without formatting.
                    row.Cells["Time"].Value = objData.GetTime();
                    row.Cells["TradeNo"].Value = objData.GetTradeNo();
                    // For example, stock XYZ on board TN is shown as "XYZ.TN", on NG as "XYZ.NG",
                    // and on RG as plain "XYZ".
                    string stockCode = objData.GetStock();
                    // Only TN and NG trades get a board suffix in the Stock cell. Styling and
                    // filtering below still use the bare stock code.
                    if (objData.GetBoard() == "TN")
                        stockCode = stockCode + ".TN";
                    else if (objData.GetBoard() == "NG")
                        stockCode = stockCode + ".NG";

                    row.Cells["Stock"].Value = stockCode;
                    // Price, Chg and Vol take their number format from the shared cell style set
                    // in Load.
                    row.Cells["Price"].Value = objData.GetPrice();
                    row.Cells["Chg"].Value = objData.GetChg();
                    // The symbol cell is derived from the change value, so it always agrees with
                    // the Chg column for the same trade.
                    row.Cells["ChangeSymbol"].Value = ControlsValue.GetDataGridViewCellSymbol(objData.GetChg());
                    row.Cells["Vol"].Value = objData.GetVol();
                    row.Cells["Buyer"].Value = objData.GetBuyerType();
                    row.Cells["B"].Value = objData.GetBuyer();
                    row.Cells["S"].Value = objData.GetSeller();
                    row.Cells["Seller"].Value = objData.GetSellerType();

                    // Price, change and symbol are all coloured from the same change value, so the
                    // three cells share one colour.
                    IGridHelper.SetIGVCellPositiveColor(row.Cells["Price"], objData.GetChg());
                    IGridHelper.SetIGVCellPositiveColor(row.Cells["Chg"], objData.GetChg());
                    IGridHelper.SetIGVCellPositiveColor(row.Cells["ChangeSymbol"], objData.GetChg());

                    // Stock, investor type and broker cells are styled by their own codes and the
                    // form's theme.
                    IGridHelper.SetIGVCellStyleByStock(row.Cells["Stock"], objData.GetStock(), theme);
                    IGridHelper.SetIGVCellStyleByInvestor(row.Cells["Buyer"], objData.GetBuyerType(), theme);
                    IGridHelper.SetIGVCellStyleByBroker(row.Cells["B"], objData.GetBuyer(), theme);
                    IGridHelper.SetIGVCellStyleByBroker(row.Cells["S"], objData.GetSeller(), theme);
                    IGridHelper.SetIGVCellStyleByInvestor(row.Cells["Seller"], objData.GetSellerType(), theme);

                    // The buy/sell flag is converted to a string first and compared
                    // case-insensitively, so "s" also counts as a sell.
                    string buySell = StringUtil.CastToString(objData.GetBuySell());
                    
                    // Color.Empty must be set on the non-sell branch. Otherwise a reused row keeps
                    // the orange from an earlier sell trade.
                    if (buySell.Equals("S", StringComparison.InvariantCultureIgnoreCase))
                    {
                        row.Cells["Vol"].ForeColor = ColorSideSellForVolume;
                    }
                    else
                    {
                        row.Cells["Vol"].ForeColor = Color.Empty;
                    }

                    // With 19 rows, a trade written at row 18 moves the cursor to 19, which wraps
                    // to 0, so the next trade overwrites the top row.
                    CurrentGridRow += 1;
                    // The cursor wraps at TotalGridRow, which always matches the row count after
                    // each reallocation.
                    if (CurrentGridRow >= TotalGridRow)
                    {
                        CurrentGridRow = 0;
                    }
                }
            }
            catch (Exception ex)
			{
				// Any failure is only printed. If it happens before the cursor moves, the next
				// trade overwrites the same row.
				System.Console.WriteLine(ex.Message.ToString());
			}
        }
        #endregion

        #region ParentGUI
        /// <summary>
        /// Board index 0 is "(ALL)", matching the initial zFilterBoard. "(ALL)" is added and
        /// selected before RefreshComboBoxFavStock runs, so the selection survives the refresh and
        /// groupName is not reset to null.
        /// </summary>
        private void FrmRunningTradeWorker_Load(object sender, EventArgs e)
        {
            // Attaches the column selector to the grid. Its instance is not kept in a field.
            new ColumnSelector(iGridRunningTrade);
            try
            {
                // The listener is registered before the subscribe request further down, so trades
                // sent in reply to it reach OnMessage.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET, this);
                // Index 0 is the first board item, "(ALL)".
                cboBoard.SelectedIndex = 0;
                cboFavStock.Items.Add("(ALL)");
                cboFavStock.SelectedItem = groupName = "(ALL)";
                RefreshComboBoxFavStock();
                // The broker combos are bound here, so their text is empty until the user picks a
                // broker.
                RefreshComboBrokerList();

                // Clears the rows, turns off sorting and sizes the row count before any trade can
                // be painted.
                InitGridRunningTrade();

                // One shared style applies to Price, Chg and Vol. It shows no decimals and uses a
                // group separator, so 12345 shows as "12,345" in an en-US culture. It replaces the
                // designer cell styles for these columns.
                iGCellStyle iGcs = new iGCellStyle();
                iGcs.FormatString = "{0:n0}";
                iGcs.TextAlign = iGContentAlignment.TopRight;
                iGridRunningTrade.Cols["Price"].CellStyle = iGcs;
                iGridRunningTrade.Cols["Chg"].CellStyle = iGcs;
                iGridRunningTrade.Cols["Vol"].CellStyle = iGcs;

                // Subscribe request built with "s" and "*", the counterpart of the "u" request
                // sent on close.
                string msg = MarketMessageWrapper.GetRequestMsgRunningTrade("s", "*");
                MarketInfoConnection.Instance.WriteSocketData(msg);

                cboFavStock.Focus();
            }
            catch (Exception ex)
            {
                // A failure here is logged, and the form stays open with whatever setup steps
                // finished.
                Console.WriteLine("FrmRunningTradeWorker_Load [Exception] : " + ex.Message.ToString());
            }

            // This 10 ms interval replaces the designer's 10000 ms. The timer is enabled even if
            // setup above threw.
            timerPaint.Interval = 10;
            timerPaint.Enabled = true;
        }

        /// <summary>
        /// Sends the matching unsubscribe ("u", "*") for the subscribe sent in Load, and stops
        /// receiving socket events.
        /// </summary>
        private void FrmRunningTradeWorker_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The unsubscribe is sent before the listener is removed, so trades arriving between
            // the two calls are still queued.
            try
            {
                string msg = MarketMessageWrapper.GetRequestMsgRunningTrade("u", "*");
                MarketInfoConnection.Instance.WriteSocketData(msg);
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET, this);

               // Stores the form attributes through the same static helper the constructor used.
               formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Every resize recomputes the rows, so the grid always holds whole rows only.
        /// </summary>
        private void FrmRunningTradeWorker_Resize(object sender, EventArgs e)
        {
            ReallocateRowsGridRunningTrade();
        }

        private void InitGridRunningTrade()
        {
            try
            {
                // Starts from an empty grid, so ReallocateRowsGridRunningTrade adds the full row
                // count as blank rows.
                iGridRunningTrade.Rows.Clear();
                // Sorting is disabled so rows stay in the positions the rotating cursor writes to.
                foreach (iGCol c in iGridRunningTrade.Cols)
                    c.SortType = iGSortType.None;

                ReallocateRowsGridRunningTrade();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Key handling for this form is done in ProcessCmdKey.
        /// </summary>
        private void FrmRunningTradeWorker_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Sizes the row count so that whole rows fill the grid without scrolling (the vertical
        /// scrollbar is hidden). For example, with a grid height of 414, a header of 20 and a
        /// border width of 1: (414 − 22) / 20 = 19 rows. The partial row is dropped by integer
        /// division.
        /// </summary>
        private void ReallocateRowsGridRunningTrade()
        {
            // Failures are ignored, which leaves the row count as it was before the call.
            try
            {
                // Row height is tied to the header height, which the designer sets to
                // GRID_ROW_HEIGHT.
                iGridRunningTrade.DefaultRow.Height = iGridRunningTrade.Header.Height;
                // With GRID_ROW_HEIGHT at 20, every row is 20 pixels high.
                int rowheight = iGridRunningTrade.DefaultRow.Height;

                int gridheight = iGridRunningTrade.Height;
                // The border is counted twice, once for the top and once for the bottom.
                int headerheight = iGridRunningTrade.Header.Height + 2 * iGridRunningTrade.BorderWidth;
                int allRowsHeight = gridheight - headerheight;

                int totalNumberRow = (allRowsHeight / rowheight);
                // A grid shorter than its header gives a negative count. Clamping it to 0 leaves
                // no rows, and ProcessRunningTradeData then returns early.
                if (totalNumberRow < 0)
                    totalNumberRow = 0;

                // Stored before rows are added or removed, so the wrap check in
                // ProcessRunningTradeData matches the new size.
                TotalGridRow = totalNumberRow;

                if (TotalGridRow > iGridRunningTrade.Rows.Count)
                {
                    while (iGridRunningTrade.Rows.Count < TotalGridRow)
                    {
                        // New rows stay blank until the cursor reaches them.
                        iGridRunningTrade.Rows.Add();
                    }
                }
                else if (TotalGridRow < iGridRunningTrade.Rows.Count)
                {
                    // Rows are removed from the bottom. CurrentGridRow is corrected on the next
                    // trade.
                    while (iGridRunningTrade.Rows.Count > totalNumberRow)
                    {
                        iGridRunningTrade.Rows.RemoveAt(iGridRunningTrade.Rows.Count - 1);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The combo displays BrokerCode, so the filter holds the broker code, not a name.
        /// </summary>
        private void cboBuyer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Changing the filter affects only trades painted after this point. Rows already shown
            // keep their trades.
            zFilterBuyer = cboBuyer.Text;
        }

        private void cboSeller_SelectionChangeCommitted(object sender, EventArgs e)
        {
            zFilterSeller = cboSeller.Text;
        }

        /// <summary>
        /// Clears every row and restarts the rotation at the top. The board filter is left as it
        /// is.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Failures during the reset are ignored.
            try
            {

                // Each chained assignment clears the combo text and the matching filter in one
                // step, so both broker filters stop filtering.
                zFilterBuyer = cboBuyer.Text = "";
                zFilterSeller = cboSeller.Text = "";


                // groupName is set directly because the combo change made in code on the next line
                // raises no commit event.
                groupName = "(ALL)";
                cboFavStock.SelectedItem = "(ALL)";
                // The cursor restarts at 0. Clearing and then reallocating rebuilds the full set
                // of blank rows.
                CurrentGridRow = 0;
                iGridRunningTrade.Rows.Clear();
                ReallocateRowsGridRunningTrade();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Forces a repaint as soon as the form first shows.
        /// </summary>
        private void FrmRunningTradeWorker_Shown(object sender, EventArgs e)
        {
            this.Refresh();
        }

        #endregion

        #region Data Brokers
        /// <summary>
        /// Failures during binding are ignored, which leaves the broker combos empty.
        /// </summary>
        private void RefreshComboBrokerList()
        {
            try
            {

                // Members are set before DataSource, so binding uses BrokerCode for both the
                // display text and SelectedValue. SetSubscribeForm relies on this to select by
                // code.
                cboBuyer.ValueMember = "BrokerCode";
                cboBuyer.DisplayMember = "BrokerCode";
                cboSeller.ValueMember = "BrokerCode";
                cboSeller.DisplayMember = "BrokerCode";
                
                cboBuyer.DataSource = BrokerTable.Instance.GetBrokerDataTable();
                cboSeller.DataSource = BrokerTable.Instance.GetBrokerDataTable();
                // Index -1 leaves the combo text empty, which isStockCanView treats as no broker
                // filter.
                cboBuyer.SelectedIndex = -1;
                cboSeller.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Transaction FavStock

        /// <summary>
        /// A null selection leaves groupName unchanged.
        /// </summary>
        private void ChangeFavStockCbo()
        {
            // Both the commit and the Leave handler call this, so leaving the combo also applies
            // the shown group.
            if (cboFavStock.SelectedItem != null)
            {
                groupName = cboFavStock.SelectedItem.ToString();                
            }
        }

        /// <summary>
        /// True when a trade passes every active filter. The all-unfiltered case returns early
        /// without touching the group's stock list. Any exception leaves ret false, which hides the
        /// trade.
        /// </summary>
        private bool isStockCanView(string pStockCode, string pBuyerCode, string pSellerCode, string pBoardCode)
        {
            bool ret = false, isStockMatch = false, isBuyerMatch = false, isSellerMatch = false, isBoardMatch = false;
            try
            {
                // Convert.ToString on a null string returns null, so the null check below is still
                // needed.
                string favName = Convert.ToString(groupName);

                if (favName != null)
                    favName = favName.Trim().ToUpper();
                else
                    favName = "";

                // The buyer and seller filters are trimmed and upper-cased, but the trade's codes
                // are compared as received. A trade code therefore matches only if it already has
                // that exact case.
                string buyerCode = Convert.ToString(zFilterBuyer);
                string sellerCode = Convert.ToString(zFilterSeller);
                // The board filter is not normalized. Because cboBoard is a drop-down list, it
                // holds only "(ALL)", "RG", "TN" or "NG".
                string boardCode = Convert.ToString(zFilterBoard);

                if (buyerCode != null)
                    buyerCode = buyerCode.Trim().ToUpper();
                else
                    buyerCode = "";

                if (sellerCode != null)
                    sellerCode = sellerCode.Trim().ToUpper();
                else
                    sellerCode = "";

                // For example, group "(ALL)" with no brokers but board "RG" skips this branch, and
                // only trades whose board is exactly "RG" pass.
                if (favName.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase) == true && String.IsNullOrEmpty(buyerCode) == true && String.IsNullOrEmpty(sellerCode) == true &&
                    boardCode.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    ret = true;
                }
                else
                {
                    // StockCode comparison.
                    if (favName.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase) == true)
                    {
                        isStockMatch = true;
                    }
                    else
                    {
                        // The lookup uses the raw groupName, not the trimmed, upper-cased favName.
                        // Stock codes are compared exactly, so a space after a comma in the list
                        // keeps that code from matching.
                        string[] stockCodeList = FavouriteStockTable.Instance.GetFavStock(groupName).GetStockList().Split(STOCK_DELIMITER);
                        // The trade's stock code must equal one entry of the split list exactly,
                        // and case counts.
                        if (Array.IndexOf(stockCodeList, pStockCode) >= 0)
                        {
                            isStockMatch = true;
                        }
                    }
                    // BuyerCode comparison.
                    if (buyerCode == pBuyerCode || buyerCode == "")
                    {
                        isBuyerMatch = true;
                    }
                    // SellerCode comparison.
                    if (sellerCode == pSellerCode || sellerCode == "")
                    {
                        isSellerMatch = true;
                    }
                    // BoardCode comparison.
                    if (boardCode == pBoardCode || boardCode.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase))
                    {
                        isBoardMatch = true;
                    }

                    if (isStockMatch == true && isSellerMatch == true && isBuyerMatch == true && isBoardMatch == true)
                        ret = true;
                }
            }
            catch (Exception ex)
            {
            }

            return ret;
        }

        /// <summary>
        /// Keys must match those written by GetSubscribeForm. The fields are set directly because a
        /// selection set in code does not raise SelectionChangeCommitted.
        /// </summary>
        public void SetSubscribeForm(Dictionary<string, string> dictionary)
        {
            // Keys other than Stock, Buyer and Seller are ignored, and the board filter is not
            // restored.
            foreach (KeyValuePair<string, string> entry in dictionary)
            {
                if (entry.Key.Equals("Stock"))
                {
                    // groupName takes the saved value even if cboFavStock has no such item.
                    groupName = entry.Value;
                    cboFavStock.SelectedItem = groupName;
                }
                else if (entry.Key.Equals("Buyer"))
                {
                    zFilterBuyer = entry.Value;
                    // Selects by BrokerCode through the ValueMember set in RefreshComboBrokerList.
                    cboBuyer.SelectedValue = entry.Value;
                }
                else if (entry.Key.Equals("Seller"))
                {
                    zFilterSeller = entry.Value;
                    cboSeller.SelectedValue = entry.Value;
                }
            }
        }

        /// <summary>
        /// The board filter is not part of the saved state.
        /// </summary>
        public Dictionary<string, string> GetSubscribeForm()
        {
            // The Stock entry can be null when the selected group was removed by
            // RefreshComboBoxFavStock.
            return new Dictionary<string, string> { { "Stock", groupName }, { "Buyer", zFilterBuyer }, { "Seller", zFilterSeller } };
        }

        #endregion

        #region Combo Favorite Stock
        /// <summary>
        /// No filter update happens on Leave. Buyer changes apply on commit or when the drop-down
        /// closes.
        /// </summary>
        private void cboBuyer_Leave(object sender, EventArgs e)
        {

        }

        private void cboSeller_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds new groups first, then removes groups that no longer exist, keeping the reserved
        /// names. Removals are collected first because Items cannot change while being enumerated.
        /// If the selected group was removed, groupName becomes null and no trade passes the stock
        /// filter.
        /// </summary>
        private void RefreshComboBoxFavStock()
        {
            // The table's keys are the group names shown in the combo.
            Hashtable favStockGroupList = FavouriteStockTable.Instance.GetFavStockList();

            foreach (Object key in favStockGroupList.Keys)
            {
                if (key != null)
                {
                    string favName = key.ToString();
                    // The Contains check keeps a group from being added twice.
                    if (cboFavStock.Items.Contains(favName) == false)
                    {
                        cboFavStock.Items.Add(favName);
                    }
                }
            }

            List<string> tobeRemoved = new List<string>();
            foreach (Object obj in cboFavStock.Items)
            {
                if (obj != null)
                {
                    string favName = obj.ToString();
                    if (favStockGroupList.ContainsKey(favName) == false && reserveGroupName.Contains(favName) == false)
                    {
                        tobeRemoved.Add(favName);
                    }
                }
            }

            for (int i = 0; i < tobeRemoved.Count; i++)
            {
                cboFavStock.Items.Remove(tobeRemoved[i]);
            }

            // This check runs after the removals, so it sees whether the selected group survived.
            if (cboFavStock.SelectedItem == null)
            {
                groupName = null;
            }
        }

        /// <summary>
        /// Only user commits reach this handler. Selections set in code do not.
        /// </summary>
        private void cboFavStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeFavStockCbo();
        }

        private void cboFavStock_Leave(object sender, EventArgs e)
        {
            ChangeFavStockCbo();
        }

        #endregion Combo Favorite Stock

        /// <summary>
        /// Position is adjusted only while SettingOrder.FormMagnify is on.
        /// </summary>
        private void FrmRunningTradeWorker_LocationChanged(object sender, EventArgs e)
        {
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }
        /// <summary>
        /// Takes a snapshot of the queue and clears it under the lock, then updates the grid
        /// outside the lock so the socket thread is not blocked while rows are painted. Count is
        /// read without the lock, so a trade added just after the check waits for the next tick.
        /// </summary>
        private void timerPaint_Tick(object sender, EventArgs e)
        {
            try
            {
                // A queue that is empty when this check runs costs no lock on that tick.
                if (lstRunningTrade != null && lstRunningTrade.Count > 0)
                {
                    List<RunningTradeRespond> zList;
                    lock (lstRunningTrade)
                    {
                        // The copy and clear happen together under the lock, so no trade is lost
                        // or painted twice.
                        zList = new List<RunningTradeRespond>(lstRunningTrade);
                        lstRunningTrade.Clear();
                    }
                    for (var i = 0; i < zList.Count; i++)
                    {
                        // Trades are painted in arrival order. With 50 matching trades queued and
                        // 19 rows, all 50 are written, and the grid ends up showing the last 19.
                        InvokeUpdateRunningTrade(zList[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("timerPaint_Tick [Exception] : " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Maximizing is turned into a docking toggle inside the MDI parent. Each maximize switches
        /// between Fill and None, and the row count is recomputed for the new height.
        /// </summary>
        private void FrmRunningTrade2_SizeChanged(object sender, EventArgs e)
        {
            // Setting WindowState back to Normal raises SizeChanged again. The state is then
            // Normal, so the handler does nothing the second time.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                if (this.Dock == DockStyle.None)
                {
                    this.Dock = DockStyle.Fill;
                    ReallocateRowsGridRunningTrade();
                }
                else if (this.Dock == DockStyle.Fill)
                {
                    this.Dock = DockStyle.None;
                    ReallocateRowsGridRunningTrade();
                }

            }
        }

        /// <summary>
        /// Escape closes the window whichever control has focus. Returning true stops the key from
        /// reaching that control.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Masking with KeyCode drops the modifier bits, so Escape closes the form even with
            // Shift, Ctrl or Alt held.
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                Close();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// Closing the drop-down also commits the shown text, so the filter follows the combo text
        /// even without a commit event.
        /// </summary>
        private void cboBuyer_DropDownClosed(object sender, EventArgs e)
        {
            zFilterBuyer = cboBuyer.Text;
        }

        private void cboSeller_DropDownClosed(object sender, EventArgs e)
        {
            zFilterSeller = cboSeller.Text;
        }

        /// <summary>
        /// Board filter changes affect only trades painted after them.
        /// </summary>
        private void cboBoard_SelectionChangeCommitted(object sender, EventArgs e)
        {
            zFilterBoard = cboBoard.Text;
        }

        /// <summary>
        /// Leaving the combo copies the text again, so the filter matches what the combo shows.
        /// </summary>
        private void cboBoard_Leave(object sender, EventArgs e)
        {
            zFilterBoard = cboBoard.Text;
        }

        /// <summary>
        /// Disposing the container disposes timerPaint, so no tick runs after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds eleven columns keyed Time, TradeNo, Stock, Price, Chg, ChangeSymbol, Vol, Buyer,
        /// B, S and Seller, which ProcessRunningTradeData and Load look up by key. It sets the
        /// header height to GRID_ROW_HEIGHT, hides the vertical scrollbar, makes the grid read-only
        /// and anchors it on all sides so resizing changes its height. It fixes the board items and
        /// sets the timer interval that Load then overrides, and it wires the combo and form events
        /// the handlers above rely on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRunningTrade2));
            iGColPattern iGColPattern1 = new iGColPattern();
            iGColPattern iGColPattern2 = new iGColPattern();
            iGColPattern iGColPattern3 = new iGColPattern();
            iGColPattern iGColPattern4 = new iGColPattern();
            iGColPattern iGColPattern5 = new iGColPattern();
            iGColPattern iGColPattern6 = new iGColPattern();
            iGColPattern iGColPattern7 = new iGColPattern();
            iGColPattern iGColPattern8 = new iGColPattern();
            iGColPattern iGColPattern9 = new iGColPattern();
            iGColPattern iGColPattern10 = new iGColPattern();
            iGColPattern iGColPattern11 = new iGColPattern();
            this.iGrid1Col0CellStyle = new iGCellStyle(true);
            this.iGrid1Col0ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col1CellStyle = new iGCellStyle(true);
            this.iGrid1Col1ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col2CellStyle = new iGCellStyle(true);
            this.iGrid1Col2ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col3CellStyle = new iGCellStyle(true);
            this.iGrid1Col3ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col4CellStyle = new iGCellStyle(true);
            this.iGrid1Col4ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col5CellStyle = new iGCellStyle(true);
            this.iGrid1Col5ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col6CellStyle = new iGCellStyle(true);
            this.iGrid1Col6ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col7CellStyle = new iGCellStyle(true);
            this.iGrid1Col7ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col8CellStyle = new iGCellStyle(true);
            this.iGrid1Col8ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col9CellStyle = new iGCellStyle(true);
            this.iGrid1Col9ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col10CellStyle = new iGCellStyle(true);
            this.iGrid1Col10ColHdrStyle = new iGColHdrStyle(true);
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lblBuyer = new System.Windows.Forms.Label();
            this.lblSeller = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.iGridRunningTrade = new iGrid();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.cboFavStock = new System.Windows.Forms.ComboBox();
            this.timerPaint = new System.Windows.Forms.Timer(this.components);
            this.cboSeller = new MultiColumnComboBox();
            this.cboBuyer = new MultiColumnComboBox();
            this.cboBoard = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.iGridRunningTrade)).BeginInit();
            this.SuspendLayout();
            // 
            // iGrid column styles
            // 
            this.iGrid1Col0CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col1CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col2CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col3CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col3ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col4CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col4ColHdrStyle.TextAlign = iGContentAlignment.TopRight;
            this.iGrid1Col5CellStyle.ImageAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col5CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col5CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col6CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col6ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col7CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col7CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col8CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col8CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col8ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col9CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col9CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col9ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col10CellStyle.ReadOnly = iGBool.True;
            this.iGrid1Col10CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "naik.png");
            this.imgList.Images.SetKeyName(1, "turun.png");
            // 
            // lblBuyer
            // 
            this.lblBuyer.AutoSize = true;
            this.lblBuyer.Location = new System.Drawing.Point(225, 3);
            this.lblBuyer.Name = "lblBuyer";
            this.lblBuyer.Size = new System.Drawing.Size(40, 13);
            this.lblBuyer.TabIndex = 2;
            this.lblBuyer.Text = "Buyer :";
            // 
            // lblSeller
            // 
            this.lblSeller.AutoSize = true;
            this.lblSeller.Location = new System.Drawing.Point(315, 3);
            this.lblSeller.Name = "lblSeller";
            this.lblSeller.Size = new System.Drawing.Size(39, 13);
            this.lblSeller.TabIndex = 4;
            this.lblSeller.Text = "Seller :";
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.SystemColors.Control;
            this.btnReset.Location = new System.Drawing.Point(420, -1);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(67, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // iGridRunningTrade
            // 
            this.iGridRunningTrade.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.iGridRunningTrade.BorderStyle = iGBorderStyle.Simple;
            iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern1.Key = "Time";
            iGColPattern1.Text = "Time";
            iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern2.Key = "TradeNo";
            iGColPattern2.Text = "Trade #";
            iGColPattern2.Width = 85;
            iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern3.Key = "Stock";
            iGColPattern3.Text = "Stock";
            iGColPattern3.Width = 60;
            iGColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGColPattern4.Key = "Price";
            iGColPattern4.Text = "Price";
            iGColPattern4.Width = 60;
            iGColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGColPattern5.Key = "Chg";
            iGColPattern5.Text = "Chg";
            iGColPattern5.Width = 45;
            iGColPattern6.CellStyle = this.iGrid1Col5CellStyle;
            iGColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGColPattern6.Key = "ChangeSymbol";
            iGColPattern6.Width = GRID_ROW_HEIGHT;
            iGColPattern7.CellStyle = this.iGrid1Col6CellStyle;
            iGColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGColPattern7.Key = "Vol";
            iGColPattern7.Text = "Vol";
            iGColPattern7.Width = 50;
            iGColPattern8.CellStyle = this.iGrid1Col7CellStyle;
            iGColPattern8.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            iGColPattern8.Key = "Buyer";
            iGColPattern8.Width = 21;
            iGColPattern9.CellStyle = this.iGrid1Col8CellStyle;
            iGColPattern9.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            iGColPattern9.Key = "B";
            iGColPattern9.Text = "B";
            iGColPattern9.Width = 24;
            iGColPattern10.CellStyle = this.iGrid1Col9CellStyle;
            iGColPattern10.ColHdrStyle = this.iGrid1Col9ColHdrStyle;
            iGColPattern10.Key = "S";
            iGColPattern10.Text = "S";
            iGColPattern10.Width = 24;
            iGColPattern11.CellStyle = this.iGrid1Col10CellStyle;
            iGColPattern11.ColHdrStyle = this.iGrid1Col10ColHdrStyle;
            iGColPattern11.Key = "Seller";
            iGColPattern11.Width = 21;
            this.iGridRunningTrade.Cols.AddRange(new iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9,
            iGColPattern10,
            iGColPattern11});
            this.iGridRunningTrade.EnsureVisibleAutoHScroll = false;
            this.iGridRunningTrade.EnsureVisibleAutoVScroll = false;
            this.iGridRunningTrade.GridLines.Mode = iGGridLinesMode.None;
            this.iGridRunningTrade.Header.Height = GRID_ROW_HEIGHT;
            this.iGridRunningTrade.HighlightSelCells = false;
            this.iGridRunningTrade.Location = new System.Drawing.Point(0, 22);
            this.iGridRunningTrade.Name = "iGridRunningTrade";
            this.iGridRunningTrade.ReadOnly = true;
            this.iGridRunningTrade.Size = new System.Drawing.Size(493, 414);
            this.iGridRunningTrade.TabIndex = 7;
            this.iGridRunningTrade.TabStop = false;
            this.iGridRunningTrade.UseXPStyles = false;
            this.iGridRunningTrade.VScrollBar.Visibility = iGScrollBarVisibility.Hide;
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(3, 3);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(36, 13);
            this.lblGroupName.TabIndex = 0;
            this.lblGroupName.Text = "Group";
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFavStock
            // 
            this.cboFavStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFavStock.FormattingEnabled = true;
            this.cboFavStock.Location = new System.Drawing.Point(40, 0);
            this.cboFavStock.Name = "cboFavStock";
            this.cboFavStock.Size = new System.Drawing.Size(83, 21);
            this.cboFavStock.TabIndex = 1;
            this.cboFavStock.SelectionChangeCommitted += new System.EventHandler(this.cboFavStock_SelectionChangeCommitted);
            this.cboFavStock.Leave += new System.EventHandler(this.cboFavStock_Leave);
            // 
            // timerPaint
            // 
            this.timerPaint.Interval = 10000;
            this.timerPaint.Tick += new System.EventHandler(this.timerPaint_Tick);
            // 
            // cboSeller
            // 
            this.cboSeller.AutoComplete = true;
            this.cboSeller.AutoDropdown = true;
            this.cboSeller.BackColorEven = System.Drawing.Color.White;
            this.cboSeller.BackColorOdd = System.Drawing.Color.White;
            this.cboSeller.ColumnNames = "";
            this.cboSeller.ColumnWidthDefault = 75;
            this.cboSeller.ColumnWidths = "40;150";
            this.cboSeller.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSeller.FormattingEnabled = true;
            this.cboSeller.LinkedColumnIndex = 0;
            this.cboSeller.LinkedTextBox = null;
            this.cboSeller.Location = new System.Drawing.Point(351, 0);
            this.cboSeller.Name = "cboSeller";
            this.cboSeller.Size = new System.Drawing.Size(53, 21);
            this.cboSeller.TabIndex = 5;
            this.cboSeller.SelectionChangeCommitted += new System.EventHandler(this.cboSeller_SelectionChangeCommitted);
            this.cboSeller.DropDownClosed += new System.EventHandler(this.cboSeller_DropDownClosed);
            this.cboSeller.Leave += new System.EventHandler(this.cboSeller_Leave);
            // 
            // cboBuyer
            // 
            this.cboBuyer.AutoComplete = true;
            this.cboBuyer.AutoDropdown = true;
            this.cboBuyer.BackColorEven = System.Drawing.Color.White;
            this.cboBuyer.BackColorOdd = System.Drawing.Color.White;
            this.cboBuyer.ColumnNames = "";
            this.cboBuyer.ColumnWidthDefault = 75;
            this.cboBuyer.ColumnWidths = "40;150";
            this.cboBuyer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBuyer.FormattingEnabled = true;
            this.cboBuyer.LinkedColumnIndex = 0;
            this.cboBuyer.LinkedTextBox = null;
            this.cboBuyer.Location = new System.Drawing.Point(264, 0);
            this.cboBuyer.Name = "cboBuyer";
            this.cboBuyer.Size = new System.Drawing.Size(50, 21);
            this.cboBuyer.TabIndex = 3;
            this.cboBuyer.SelectionChangeCommitted += new System.EventHandler(this.cboBuyer_SelectionChangeCommitted);
            this.cboBuyer.DropDownClosed += new System.EventHandler(this.cboBuyer_DropDownClosed);
            this.cboBuyer.Leave += new System.EventHandler(this.cboBuyer_Leave);
            // 
            // cboBoard
            // 
            this.cboBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoard.FormattingEnabled = true;
            this.cboBoard.Items.AddRange(new object[] {
            "(ALL)",
            "RG",
            "TN",
            "NG"});
            this.cboBoard.Location = new System.Drawing.Point(164, 0);
            this.cboBoard.Name = "cboBoard";
            this.cboBoard.Size = new System.Drawing.Size(60, 21);
            this.cboBoard.TabIndex = 8;
            this.cboBoard.SelectionChangeCommitted += new System.EventHandler(this.cboBoard_SelectionChangeCommitted);
            this.cboBoard.Leave += new System.EventHandler(this.cboBoard_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(126, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Board :";
            // 
            // FrmRunningTrade2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 436);
            this.Controls.Add(this.cboBoard);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.cboFavStock);
            this.Controls.Add(this.iGridRunningTrade);
            this.Controls.Add(this.cboSeller);
            this.Controls.Add(this.cboBuyer);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.lblSeller);
            this.Controls.Add(this.lblBuyer);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "FrmRunningTrade2";
            this.Text = "Running Trade";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRunningTradeWorker_FormClosed);
            this.Load += new System.EventHandler(this.FrmRunningTradeWorker_Load);
            this.Shown += new System.EventHandler(this.FrmRunningTradeWorker_Shown);
            this.LocationChanged += new System.EventHandler(this.FrmRunningTradeWorker_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmRunningTrade2_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRunningTradeWorker_KeyDown);
            this.Resize += new System.EventHandler(this.FrmRunningTradeWorker_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.iGridRunningTrade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
