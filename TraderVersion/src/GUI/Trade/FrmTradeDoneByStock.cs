/*
 * Shows the trades done for one stock on one market board, with a summary grid above them.
 * Choosing a stock, market or time goes through ProcessCBO, which sends requests for the new pair
 * and records it in the "Old" fields. OnMessage filters incoming socket data against those fields:
 * summaries are posted to the UI thread through tdbsBGWorker or BeginInvoke, and trades are queued
 * in the synchronized lstData. tdbsTimer drains that queue once a second, and helperBGWorker
 * drains it when a matching list reply arrives. Closing the form sends requests for the old pair,
 * removes the listener and sets isDisposed so the workers stop posting.
 */
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Utililty;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Consts;
using static TraderVersion.Code.Config.AppConfig;
using TraderVersion.Code.Utility;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.Market;
using System.Drawing;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Connectivity.Socket.Management.Event;

namespace TraderVersion.GUI.Trade
{
    public partial class FrmTradeDoneByStock : Form, IGeneralSocket
    {
        #region Attribute

        /// <summary>
        /// Cached delegates, rebuilt on each worker run and passed to BeginInvoke.
        /// </summary>
        DelStockSum delStoSum;
        DelTradeDoneByStockList delTdbsList;
        /// <summary>
        /// The latest matching summary, written by OnMessage and read by tdbsBGWorker_DoWork when
        /// it posts to the UI thread.
        /// </summary>
        StockSummaryRespond stsmRes;
        String msg;
        DataTable dtStock;
        /// <summary>
        /// Reference filled by the latest "l" trade request in ProcessCBO; OnMessage acts only on a
        /// ListIdentityRespond carrying this same reference.
        /// </summary>
        String lstmsgRef;

        /// <summary>
        /// Each New field holds the user's pending choice, and each Old field holds the pair last
        /// committed by ProcessCBO. The Old fields are what CheckFilter uses to accept incoming
        /// data.
        /// </summary>
        String zStockNew;
        String zStockOld;
        String zMTypeNew;
        String zMTypeOld;
        String zTimeNew;
        String zTimeOld;
        double prevPrice;

        Form mdiParent;
        /// <summary>
        /// Set on close; the worker DoWork handlers and OnMessage check it before calling
        /// BeginInvoke.
        /// </summary>
        Boolean isDisposed;
        Boolean bFirstSetScrollBar;
	
        #endregion

        /// <summary>
        /// The stock combo is bound here rather than in Load, so the list exists before the form is
        /// first shown.
        /// </summary>
        public FrmTradeDoneByStock(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            //Set inital stock List in combobox
            RefreshComboStockList();
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        #region Inital Event 
        private void FrmTradeDownByStock_Load(object sender, EventArgs e)
        {
            // Attaches the column selector to the trades grid; the instance is not kept in a
            // field.
            ColumnSelector columnSelector = new ColumnSelector(gridTradeDoneByStock);

            // Replaces the designer's 600 ms, so a flipped summary cell stays highlighted for 700
            // ms.
            stockSumTimer.Interval = 700;

            //Change CellText Color
            iGCellStyle cs = new iGCellStyle();
            // One style object is shared by the Price, Chg and Vol columns and by all four summary
            // value columns, so changing cs later changes all of them. With "{0:n0}", 12345.6
            // shows as "12,346" under an English culture.
            cs.FormatString = "{0:n0}";
            cs.TextAlign = iGContentAlignment.TopRight;
            gridTradeDoneByStock.Cols["Price"].CellStyle = cs;
            gridTradeDoneByStock.Cols["Chg"].CellStyle = cs;
            gridTradeDoneByStock.Cols["Vol"].CellStyle = cs;

            gridTradeDoneByStock.Cols["Time"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;

            gridSummary.Cols["Value1"].CellStyle = cs;
            gridSummary.Cols["Value2"].CellStyle = cs;
            gridSummary.Cols["Value3"].CellStyle = cs;
            gridSummary.Cols["Value4"].CellStyle = cs;

            // Row 2, Value2 holds the average, so it keeps two decimals, for example 1234.5 shows
            // as "1,234.50".
            gridSummary.Rows[2].Cells["Value2"].FormatString = "{0:n2}";

            gridSummary.Rows[0].Cells["Value3"].ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralFreq);
            gridSummary.Rows[1].Cells["Value3"].ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralVolume);
            gridSummary.Rows[2].Cells["Value3"].ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralValue);

            // Index 0 is the first designer item, "RG". This only sets zMTypeNew; nothing is
            // requested until a stock is also chosen.
            cboMarket.SelectedIndex = 0;
            zMTypeNew = cboMarket.Text;

            dtpTime.Text = "09:00:00";
            // Empty until the time picker is left or PageUp/PageDown is used, so the first request
            // carries an empty time.
            zTimeNew = "";

            cboStock.Focus();

            SocketEvent.Instance.AddEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.MARKET_INFO_CONN_TYPE, this);            

            // From here on, Add and Clear go through the wrapper, and UpdateList locks its
            // SyncRoot to snapshot and clear in one step.
            lstData = ArrayList.Synchronized(lstData);
        }

        #endregion

        #region SOCKET METHOD

        public void OnConnected(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        /// <summary>
        /// Types are matched exactly with GetType, so a subclass of a response type is ignored.
        /// Null data is dropped.
        /// </summary>
        public void OnMessage(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
            if (data == null)
            {

            }
            else if (data.GetType() == typeof(StockSummaryRespond))
            {
                StockSummaryRespond res = (StockSummaryRespond)data;

                // Filters against the Old pair, meaning the one last sent by ProcessCBO, not the
                // one currently showing in the combos.
                if (CheckFilter(res.GetStock(), res.Getboard(), zStockOld, zMTypeOld))
                {
                    prevPrice = res.GetPrev();
                    // The worker reads stsmRes rather than an argument, so it must be set before
                    // RunWorkerAsync starts. While the worker is still busy with the last one, the
                    // summary is posted here instead.
                    stsmRes = res;
                    if (tdbsBGWorker.IsBusy)
                    {
                        if (!isDisposed)
                            BeginInvoke(new DelStockSum(UpdateData), res);
                    }
                    else
                        tdbsBGWorker.RunWorkerAsync();
                }
            }
            else if (data.GetType() == typeof(TradeDoneByStockRespond))
            {
                TradeDoneByStockRespond res = (TradeDoneByStockRespond)data;

                if (CheckFilter(res.GetStockCode(), res.GetBoard(), zStockOld, zMTypeOld))
                {
                    // Only queued here, because this handler does not touch the grid. The rows
                    // appear when UpdateList next runs on the UI thread.
                    lstData.Add(res);
                }
            }
            else if (data.GetType() == typeof(ListIdentityRespond))
            {
                ListIdentityRespond res = (ListIdentityRespond)data;
                // Replies to earlier list requests carry a different reference and are skipped.
                if (res.GetMsgRef() == lstmsgRef)
                {
                    if (res.GetStatus_list() == "1")
                    {
                        // Drains any trades already queued, then sends the "s" trade request for
                        // the committed pair; the reference from that request is not kept.
                        helperBGWorker.RunWorkerAsync();
                        String msgRef = "";
                        msg = MarketMessageWrapper.GetRequestMsgTradeDoneByStock("s", zStockOld, zMTypeOld, zTimeNew, "", "", ref msgRef);
                        MarketInfoConnection.Instance.WriteSocketData(msg);

                    }

                }
            }
        }

        public void OnDisconnected(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        public void OnError(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        #endregion

        #region EVENT METHOD

        /// <summary>
        /// Target of DelStockSum; it runs on the UI thread through BeginInvoke.
        /// </summary>
        private void UpdateData(StockSummaryRespond data)
        {
            WriteStockSummary(data);
        }

        private void UpdateData(TradeDoneByStockRespond data)
        {
            WriteTradeDoneByStock(data);
        }

        /// <summary>
        /// Runs on the UI thread, either from tdbsTimer_Tick or posted by helperBGWorker.
        /// </summary>
        private void UpdateList()
        {
            try
            {
                // Snapshot the pending trades and empty the shared list in one step, so the grid is
                // written from a private copy while OnMessage keeps adding.
                ArrayList obj;
                lock (lstData.SyncRoot)
                {
                    obj = (ArrayList)lstData.Clone();
                    lstData.Clear();
                }
                
                for (int i = 0; i < obj.Count; i++)
                {
                    object row = obj[i];
                    // Only TradeDoneByStockRespond objects are ever added, in OnMessage, so the
                    // cast holds for each item.
                    var r = (TradeDoneByStockRespond)row;
                    if (r != null)
                    {
                        WriteTradeDoneByStock(r);
                    }
                }

                // Scrolls to the bottom and selects the last row only when this batch added rows,
                // so an idle tick leaves the user's scroll position alone.
                if (obj.Count > 0)
                {
                    gridTradeDoneByStock.VScrollBar.Value = gridTradeDoneByStock.VScrollBar.Maximum;

                    if (gridTradeDoneByStock.Rows.Count > 0)
                    {
                        gridTradeDoneByStock.Rows[gridTradeDoneByStock.Rows.Count-1].Selected = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        #endregion

        #region GRID METHOD
        /// <summary>
        /// Each helper call writes one cell and returns a Boolean, which is passed to setTimer.
        /// setTimer can only turn the highlight timer on, never off. The six price cells are
        /// coloured against the previous price. Row 0 holds prev, high, freq and chg. Row 1 holds
        /// open, low, vol and chg%. Row 2 holds last, avg and val.
        /// </summary>
        private void WriteStockSummary(StockSummaryRespond obj)
        {
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value1"], obj.GetPrev(), obj.GetPrev(),ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREV));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value2"], obj.GetPrev(), obj.GetHigh(),ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREV));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[1].Cells["Value1"], obj.GetPrev(), obj.GetOpen(),ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREV));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[1].Cells["Value2"], obj.GetPrev(), obj.GetLow(),ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREV));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[2].Cells["Value1"], obj.GetPrev(), obj.GetLast(),ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREV));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[2].Cells["Value2"], obj.GetPrev(), obj.GetAvg(),ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREV));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value3"], obj.GetFreq()));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value4"],obj.GetChg(),ControlsColor.CELLSTYLE_FORECOLOR_TYPE.PREV));
            // Volume, value and change percent are written inline. The old cell text is compared
            // with the new text, and if they differ the cell gets the flip colour and the timer
            // starts. Because the comparison is on text, a change in formatting alone also counts
            // as a change.
            if (gridSummary.Rows[1].Cells["Value3"] != null)
            {
                String prevValue = Convert.ToString(gridSummary.Rows[1].Cells["Value3"].Value);
                if (prevValue != AppUtil.RoundLong(obj.GetVol()))
               {
                    gridSummary.Rows[1].Cells["Value3"].BackColor = ColorTranslator.FromHtml(ConfigColor.CellFlip);
                    stockSumTimer.Enabled = true;
                }
            }
            gridSummary.Rows[1].Cells["Value3"].Value = AppUtil.RoundLong(obj.GetVol());

            if (gridSummary.Rows[2].Cells["Value3"] != null)
            {
                String prevValue = Convert.ToString(gridSummary.Rows[2].Cells["Value3"].Value);
                if (prevValue != AppUtil.RoundLong(obj.GetVal()))
                {
                    gridSummary.Rows[2].Cells["Value3"].BackColor = ColorTranslator.FromHtml(ConfigColor.CellFlip);
                    stockSumTimer.Enabled = true;
                }
            }
            gridSummary.Rows[2].Cells["Value3"].Value = AppUtil.RoundLong(obj.GetVal());
            if (gridSummary.Rows[1].Cells["Value4"] != null)
            {
                String prevValue = Convert.ToString(gridSummary.Rows[1].Cells["Value4"].Value);
                // For example, a change percent of 1.5 gives the text "1.5 %".
                String newValue = Convert.ToString(obj.GetChgPercent() + " %");
                if (prevValue != newValue)
                {
                    gridSummary.Rows[1].Cells["Value4"].BackColor = ColorTranslator.FromHtml(ConfigColor.CellFlip);
                    stockSumTimer.Enabled = true;
                }
            }
            gridSummary.Rows[1].Cells["Value4"].Value = obj.GetChgPercent() + " %";

            // Sign colouring is applied after the values are written, so it overrides the colour
            // just set on these two cells.
            IGridHelper.SetIGVCellPositiveColor(gridSummary.Rows[0].Cells["Value4"], obj.GetChg());
            IGridHelper.SetIGVCellPositiveColor(gridSummary.Rows[1].Cells["Value4"], obj.GetChgPercent());
        }

        /// <summary>
        /// Appends one row. idx is the row count before Add, so it is the new row's index. With 5
        /// rows present, the new row has index 5 and No = 6.
        /// </summary>
        private void WriteTradeDoneByStock(TradeDoneByStockRespond obj)
        {
            int idx = gridTradeDoneByStock.Rows.Count;
            gridTradeDoneByStock.Rows.Add();

            gridTradeDoneByStock.Rows[idx].Cells["No"].Value = idx + 1;
            gridTradeDoneByStock.Rows[idx].Cells["Time"].Value = obj.GetTradeTime();
            gridTradeDoneByStock.Rows[idx].Cells["TradeNo"].Value = obj.GetTradeNumber();
            gridTradeDoneByStock.Rows[idx].Cells["Stock"].Value = obj.GetStockCode();
            gridTradeDoneByStock.Rows[idx].Cells["Price"].Value = obj.GetPrice();
            gridTradeDoneByStock.Rows[idx].Cells["Chg"].Value = obj.GetChange();
            gridTradeDoneByStock.Rows[idx].Cells["Symbol"].Value = ControlsValue.GetDataGridViewCellSymbol(obj.GetChange());
            gridTradeDoneByStock.Rows[idx].Cells["Vol"].Value = obj.GetVolume();
            // Cells 8 and 11 are BuyerSide and SellerSide by their position in the designer's
            // column order, which has no header text; reordering the columns there would move
            // these values.
            gridTradeDoneByStock.Rows[idx].Cells[8].Value = obj.GetBuyType();
            gridTradeDoneByStock.Rows[idx].Cells["Buyer"].Value = obj.GetBuyBroker();
            gridTradeDoneByStock.Rows[idx].Cells["Seller"].Value = obj.GetSellBroker();
            gridTradeDoneByStock.Rows[idx].Cells[11].Value = obj.GetSellType();

            IGridHelper.SetIGVCellStyleByStock(gridTradeDoneByStock.Rows[idx].Cells["Stock"], obj.GetStockCode(),theme);
            IGridHelper.SetIGVCellStyleByInvestor(gridTradeDoneByStock.Rows[idx].Cells[8], obj.GetBuyType(),theme);
            IGridHelper.SetIGVCellStyleByBroker(gridTradeDoneByStock.Rows[idx].Cells["Buyer"], obj.GetBuyBroker(),theme);
            IGridHelper.SetIGVCellStyleByBroker(gridTradeDoneByStock.Rows[idx].Cells["Seller"], obj.GetSellBroker(),theme);
            IGridHelper.SetIGVCellStyleByInvestor(gridTradeDoneByStock.Rows[idx].Cells[11], obj.GetSellType(),theme);

            // Price, Chg and Symbol are all coloured by the sign of the change, not by the price
            // itself.
            IGridHelper.SetIGVCellPositiveColor(gridTradeDoneByStock.Rows[idx].Cells["Price"], obj.GetChange());
            IGridHelper.SetIGVCellPositiveColor(gridTradeDoneByStock.Rows[idx].Cells["Chg"], obj.GetChange());
            IGridHelper.SetIGVCellPositiveColor(gridTradeDoneByStock.Rows[idx].Cells["Symbol"], obj.GetChange());
        }

        #endregion

        #region MISC METHOD
        private void RefreshComboStockList()
        {
            try
            {
                // The display and value members are set before DataSource so that binding uses
                // StockCode. SelectedIndex -1 leaves no stock selected at start. Any failure is
                // shown in a message box.
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";
                cboStock.DataSource = StockTable.Instance.GetStockDataTable();
                cboStock.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Decide whether data from combobox changed
        /// </summary>
        private void ProcessCBO(bool refresh = false)
        {
            // Nothing is sent unless one of the three choices differs from its committed value or
            // refresh is set. Choosing the same stock again therefore sends nothing, and that
            // makes repeated Leave and DropDownClosed events harmless.
            if (zMTypeNew != zMTypeOld || zStockNew != zStockOld || zTimeNew != zTimeOld || refresh)
            {

                // Both stock and market are required, but the time may still be empty.
                if (zMTypeNew != null && zStockNew != null)
                {
                    // Skipped on the very first selection, when all the Old fields are null. After
                    // that it sends "u" requests for the previous pair and empties the grid and
                    // queue, so rows from the old pair are not mixed with the new one.
                    if (zMTypeOld != null || zStockOld != null)
                    {
                        if (!zStockNew.Equals(zStockOld) || !zMTypeNew.Equals(zMTypeOld) || !zTimeNew.Equals(zTimeOld) || refresh)
                        {
                            msg = MarketMessageWrapper.GetRequestMsgStockSummary("u", zStockOld, zMTypeOld);
                            MarketInfoConnection.Instance.WriteSocketData(msg);
                            String msgRef = "";
                            msg = MarketMessageWrapper.GetRequestMsgTradeDoneByStock("u", zStockOld, zMTypeOld, zTimeNew, "", "", ref msgRef);
                            MarketInfoConnection.Instance.WriteSocketData(msg);

                            gridTradeDoneByStock.Rows.Clear();
                            lstData.Clear();
                        }
                    }

                    // Old is updated before the new requests are sent, and from then on
                    // CheckFilter accepts only the new pair.
                    zStockOld = zStockNew;
                    zMTypeOld = zMTypeNew;
                    zTimeOld = zTimeNew;

                    // Sends "l" and "s" summary requests and an "l" trade request for the new
                    // pair. The trade request stores its reference in lstmsgRef for OnMessage to
                    // match.
                    msg = MarketMessageWrapper.GetRequestMsgStockSummary("l", zStockNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    msg = MarketMessageWrapper.GetRequestMsgStockSummary("s", zStockNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    msg = MarketMessageWrapper.GetRequestMsgTradeDoneByStock("l", zStockNew, zMTypeNew, zTimeNew, "", "", ref lstmsgRef);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                }
            }
        }

        /// <summary>
        /// Null values are turned into empty strings, so null and empty compare equal. Matching is
        /// exact and case-sensitive on both the stock and the board.
        /// </summary>
        private Boolean CheckFilter(String stock, String board, String filterStock, String filterBoard)
        {
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            if (stock == filterStock && board == filterBoard)
                return true;

            return false;
        }
        #endregion

        #region LISTENER METHOD

        /// <summary>
        /// ProcessCBO runs before the label is set, so the requests go out even if the name lookup
        /// finds nothing.
        /// </summary>
        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();
                ProcessCBO();
                dtStock = StockTable.Instance.GetStockDataTable();
                // Sets the primary key on the table each time it is fetched so that Rows.Find can
                // look up by StockCode. When Find returns null, the label falls back to "Summary".
                dtStock.PrimaryKey = new DataColumn[] { dtStock.Columns["StockCode"] };
                if (dtStock.Rows.Find(zStockNew) != null)
                {
                    lblColumHeader.Text = (dtStock.Rows.Find(zStockNew)["StockName"] != null) ? dtStock.Rows.Find(zStockNew)["StockName"].ToString() : "Summary";
                }
                else
                {
                    lblColumHeader.Text = "Summary";
                }
            }
        }

        private void cboStock_Leave(object sender, EventArgs e)
        {
        }
        
        private void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO();
            }
        }

        /// <summary>
        /// Commits the market again on leaving the combo; ProcessCBO sends nothing if it is
        /// unchanged.
        /// </summary>
        private void cboMarket_Leave(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO();
            }
        }

        #endregion

        #region Process Method

        /// <summary>
        /// Runs on a pool thread only to post to the UI thread. It reads stsmRes when it runs, so a
        /// newer summary stored in the meantime is the one that gets written.
        /// </summary>
        private void tdbsBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isDisposed)
                return;

            delStoSum = new DelStockSum(UpdateData);
            this.BeginInvoke(delStoSum, stsmRes);
        }

        /// <summary>
        /// false is ignored. Only stockSumTimer_Tick turns the highlight timer off.
        /// </summary>
        private void setTimer(Boolean enabled)
        {
            if (enabled)
                stockSumTimer.Enabled = enabled;
        }

        private void FrmTradeDoneByStock_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Sends "u" requests for the committed pair, then stops listening. Any exception
                // during closing is caught and the rest of this block is skipped.
                msg = MarketMessageWrapper.GetRequestMsgStockSummary("u", zStockOld, zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                String msgRef = "";
                msg = MarketMessageWrapper.GetRequestMsgTradeDoneByStock("u", zStockOld, zMTypeOld, zTimeNew, "", "",  ref msgRef);
                MarketInfoConnection.Instance.WriteSocketData(msg);
                SocketEvent.Instance.RemoveEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.MARKET_INFO_CONN_TYPE, this);
                isDisposed = true;

                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// After one interval it clears every highlight in the summary grid at once and stops the
        /// timer.
        /// </summary>
        private void stockSumTimer_Tick(object sender, EventArgs e)
        {
            IGridHelper.ClearHighLight(gridSummary, theme);
            stockSumTimer.Enabled = false;
        }

        private void FrmTradeDoneByStock_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Drains the trade queue on the UI thread as soon as the list reply arrives, rather than
        /// waiting for the next tdbsTimer tick.
        /// </summary>
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isDisposed)
                return;

            delTdbsList = new DelTradeDoneByStockList(UpdateList);
            this.BeginInvoke(delTdbsList);
        }

        private void dtpTime_Leave(object sender, EventArgs e)
        {
            // Formats the picker's time, for example 10:30:00. ProcessCBO then resends only if
            // this differs from zTimeOld.
            zTimeNew = dtpTime.Value.ToString("HH:mm:ss");            

            ProcessCBO();
        }

        /// <summary>
        /// New rows are numbered by the order they were added, so after a sort column 0 ("No") is
        /// renumbered to follow the display order.
        /// </summary>
        private void gridTradeDoneByStock_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid grid = sender as iGrid;
            foreach (iGRow row in grid.Rows)
            {
                row.Cells[0].Value = row.Index + 1;
            }
        }

        private void FrmTradeDoneByStock_LocationChanged(object sender, EventArgs e)
        {
            if (SettingOrder.FormMagnify)
                FormUtil.MagnifyFormLocation(mdiParent, this);
        }

        /// <summary>
        /// Maximizing is cancelled and used as a toggle instead: the first attempt docks the form
        /// to Fill, and the next one undocks it. The resize caused by docking raises this event
        /// again, but WindowState is Normal by then, so there is no loop.
        /// </summary>
        private void FrmTradeDoneByStock_SizeChanged(object sender, EventArgs e)
        {

            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

                if (this.Dock == DockStyle.None)
                {
                    this.Dock = DockStyle.Fill;
                }
                else if (this.Dock == DockStyle.Fill)
                {
                    this.Dock = DockStyle.None;
                }
            }
        }
        
        /// <summary>
        /// Truncates the picker time to the hour and shifts it. For example, 10:37:12 with +1
        /// becomes 11:00:00, and with -1 becomes 09:00:00. The range check compares only the hour
        /// parts of MinDate and MaxDate, not the dates.
        /// </summary>
        private void RequestNewTDBS(int hour)
        {
            DateTime zDt = dtpTime.Value;
            zDt = zDt.AddMinutes(-zDt.Minute);
            zDt = zDt.AddSeconds(-zDt.Second);
            zDt = zDt.AddHours(hour);

            if (zDt.Hour >= dtpTime.MinDate.Hour && zDt.Hour <= dtpTime.MaxDate.Hour)
            {            
                dtpTime.Value = zDt;
                zTimeNew = dtpTime.Value.ToString("HH:mm:ss");
                ProcessCBO();
            }
        }

        protected override Boolean ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape is matched on its key code whatever the modifiers, while PageUp and PageDown
            // must be pressed without modifiers. Returning true stops the key from going any
            // further.
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            if (keyData == Keys.PageUp)
            {
                RequestNewTDBS(1);
                return true;
            }
            if (keyData == Keys.PageDown)
            {
                RequestNewTDBS(-1);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Forces the old pair's requests, a grid clear and new requests even when nothing has
            // changed.
            ProcessCBO(true);
        }

        private double getVScrollPosPerc()
        {
            double perc = 0;
            double pos = gridTradeDoneByStock.VScrollBar.Value;
            double max = gridTradeDoneByStock.VScrollBar.Maximum;

            // Gives the scroll position as a percent of Maximum, for example 50 of 200 gives 25.
            // With Maximum 0 the double division gives NaN or infinity rather than an exception.
            perc = (pos / max) * 100;

            return perc;
        }
        /// <summary>
        /// Does the same as SelectionChangeCommitted. When both events fire, the second ProcessCBO
        /// call finds nothing changed and sends nothing.
        /// </summary>
        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();
                ProcessCBO();
                dtStock = StockTable.Instance.GetStockDataTable();
                dtStock.PrimaryKey = new DataColumn[] { dtStock.Columns["StockCode"] };
                if (dtStock.Rows.Find(zStockNew) != null)
                {
                    lblColumHeader.Text = (dtStock.Rows.Find(zStockNew)["StockName"] != null) ? dtStock.Rows.Find(zStockNew)["StockName"].ToString() : "Summary";
                }
                else
                {
                    lblColumHeader.Text = "Summary";
                }
            }
        }

        /// <summary>
        /// The designer enables this timer at 1000 ms, so queued trades reach the grid in batches
        /// at most a second apart, except when helperBGWorker drains them sooner.
        /// </summary>
        private void tdbsTimer_Tick(Object myObject, EventArgs myEventArgs)
        {
            UpdateList();
        }
        #endregion

    }
}
