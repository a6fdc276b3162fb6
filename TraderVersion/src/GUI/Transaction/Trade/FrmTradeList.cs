/*
 * Shows a live list of trades from the transaction socket, keeping every trade by trade ID and
 * showing only those that pass the current filter. On load the form subscribes and registers as a
 * socket listener. OnMessage records each trade in allData and queues the ones that pass the
 * filter, and timerUpdate drains that queue into gridTradeList through UpdateList, UpdateGrid and
 * UpdateData. After each batch, and after each refilter, SetValueOrderSummary recomputes the buy
 * and sell totals in gridTradeSummary. ApplyFilter rebuilds the grid from allData, and closing the
 * form unsubscribes and removes the listener.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TraderVersion.Code.Utililty.ColumnSelector;
using static TraderVersion.Code.Config.AppSetting;
using System.IO;
using System.Media;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Helper;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using System.Linq;
using EvteRio.Windows.iGridLib;
using TraderVersion.GUI.Transaction.Order;
using System.ComponentModel;

namespace TraderVersion.GUI.Transaction.Trade
{
    public partial class FrmTradeList : Form, IGeneralSocket
    {
        /// <summary>
        /// Swapping this object alone changes nothing on screen; ApplyFilter both sets it and
        /// rebuilds the grid. Later messages in OnMessage are tested against whatever value it
        /// holds at that moment.
        /// </summary>
        public TradeListFilter FilterGrid
        {
            get { return filterGrid; }
            set { filterGrid = value; }
        }
        /// <summary>
        /// Every trade received and not yet disabled, keyed by trade ID, whether or not it passes
        /// the filter. ApplyFilter and GetGroupTradeListDetail read from it, and every access is
        /// made while holding a lock on it.
        /// </summary>
        private Dictionary<string, TradeListRespond> allData = new Dictionary<string, TradeListRespond>();
        /// <summary>
        /// Messages that passed the filter and still wait for the next timer tick. The list also
        /// serves as the lock that guards itself and hasDataToWrite.
        /// </summary>
        private List<TradeListRespond> listDataFilter = new List<TradeListRespond>();
        private TradeListFilter filterGrid = new TradeListFilter();
        private Form mdiParent;
        /// <summary>
        /// OnMessage sets this when it queues a message, and UpdateList clears it under the queue
        /// lock. The 10 ms timer therefore does grid work only when something is pending.
        /// </summary>
        private bool hasDataToWrite = false;

        /// <summary>
        /// InitializeComponent must run first, because every step after it uses controls that it
        /// creates. The static formAttribute is shared by all instances; the call here is paired
        /// with UpdateAttributeOnClosed in FrmTradeList_FormClosed.
        /// </summary>
        public FrmTradeList(Form mdiParent)
        {
            InitializeComponent();

            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.LIGHT);
            ColumnSelector columnSelector = new ColumnSelector(gridTradeList);
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        /// <summary>
        /// The autoscroll setting and the cell styles are applied before any data arrives. The
        /// subscription and the listener registration come last, so rows can only be added to an
        /// already styled grid.
        /// </summary>
        private void FrmTradeList_Load(object sender, EventArgs e)
        {
            chkAutoScroll.Checked = SettingOrder.AutoScroll;
            ApplyIGridStyleColumn();
            SetGridTradeSummaryCellStyle();

            lblFilter.Text = FilterGrid.ToString();
            SubscribeTradeList();
            SocketEvent.Instance.AddEventListener(SocketConnType.DCI_TRX_CONN, this);
        }

        /// <summary>
        /// In the designer, Price, Qty(Share) and Qty(Lot) are the only columns whose cell style
        /// does not declare a string value type, so only they get the thousands-separated,
        /// right-aligned format. For example, 1500000 is shown as 1,500,000.
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            EvteRio.Windows.iGridLib.iGCellStyle decVolStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            decVolStyle.FormatString = "{0:n0}";
            decVolStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;

            foreach (iGCol col in gridTradeList.Cols)
            {
                if (col.CellStyle.ValueType != typeof(string))
                    col.CellStyle.CloneProperties(decVolStyle);

                col.CellStyle.ReadOnly = iGBool.False;
            }
        }

        #region Socket

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Anything other than a TradeListRespond is ignored. The master store is updated first, so
        /// ApplyFilter and the detail view see the trade even when the current filter hides it.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
                return;

            if (data.GetType() == typeof(TradeListRespond))
            {
                TradeListRespond dataTradeList = (TradeListRespond)data;

                lock (allData)
                {
                    // A DISABLE message deletes the trade, and any other type inserts or
                    // overwrites it under its trade ID. A repeated message therefore leaves a
                    // single entry holding the latest data.
                    if (dataTradeList.GetResponseType() == TransactionMessage.ResponseFlagType.DISABLE)
                    {
                        if (allData.ContainsKey(dataTradeList.GetFieldData().GetTradeID()))
                            allData.Remove(dataTradeList.GetFieldData().GetTradeID());

                    }
                    else
                        allData[dataTradeList.GetFieldData().GetTradeID()] = dataTradeList;
                }
                
                // The trade's order is looked up in FrmOrderList.OrderListData, and
                // orderListRespond stays null when the order is absent. DISABLE messages also go
                // through the filter and are queued, so that UpdateGrid can remove the matching
                // row.
                lock (listDataFilter)
                {
                    OrderListRespond orderListRespond = null;
                    FrmOrderList.OrderListData.TryGetValue(dataTradeList.GetFieldData().GetOrderID(), out orderListRespond);

                    if (Code.Utility.Filter.ApplyFilterTradeList(dataTradeList, orderListRespond, FilterGrid))
                    {
                        listDataFilter.Add(dataTradeList);
                        hasDataToWrite = true;
                    }
                }
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        #endregion

        #region Subscribe

        /// <summary>
        /// The subscription request carries request type "s" and order ID "*". UnSubscribeTradeList
        /// sends the same message with type "u", so the two must stay in step if the request format
        /// changes. Each request gets a fresh reference from AppUtil.GenerateNumber.
        /// </summary>
        private void SubscribeTradeList()
        {
            TradeListRequest dataRequest = new TradeListRequest();
            dataRequest.SetMsgRef(AppUtil.GenerateNumber());
            dataRequest.SetUserRequest(UserData.Instance.GetUserID());
            dataRequest.SetRequestType("s");

            TradeListRequestField dataField = new TradeListRequestField();
            dataField.SetOrderID("*");

            dataRequest.SetFieldData(dataField);
            string request = dataRequest.MsgToString();
            TransactionConnection.Instance.WriteSocketData(request);
        }

        private void UnSubscribeTradeList()
        {
            TradeListRequest dataRequest = new TradeListRequest();
            dataRequest.SetMsgRef(AppUtil.GenerateNumber());
            dataRequest.SetUserRequest(UserData.Instance.GetUserID());
            dataRequest.SetRequestType("u");

            TradeListRequestField dataField = new TradeListRequestField();
            dataField.SetOrderID("*");

            dataRequest.SetFieldData(dataField);
            string request = dataRequest.MsgToString();
            TransactionConnection.Instance.WriteSocketData(request);
        }

        #endregion

        /// <summary>
        /// The order here mirrors FrmTradeList_Load: the subscription is dropped and the listener
        /// removed, so OnMessage is not called for a closed form. The shared form attributes are
        /// then updated.
        /// </summary>
        private void FrmTradeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnSubscribeTradeList();
            SocketEvent.Instance.RemoveEventListener(SocketConnType.DCI_TRX_CONN, this);
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (hasDataToWrite)
                UpdateList();
        }

        /// <summary>
        /// This is a linear scan over the TradeID cells, so each update costs time in proportion to
        /// the row count. It returns -1 when no row holds the ID; rows whose TradeID cell is null
        /// are skipped.
        /// </summary>
        private int GetTradeListIndex(string tradeNumber)
        {
            int idx = -1;

            foreach (iGRow row in gridTradeList.Rows)
            {
                if (row.Cells["TradeID"].Value != null && row.Cells["TradeID"].Value.Equals(tradeNumber))
                {
                    idx = row.Index;
                    break;
                }
            }

            return idx;
        }

        /// <summary>
        /// ENTRY and UPDATE are handled the same way, because UpdateData adds a row or overwrites
        /// one as needed. A DISABLE for a trade that has no row does nothing.
        /// </summary>
        private void UpdateGrid(TradeListRespond data)
        {
            switch (data.GetResponseType())
            {
                case TransactionMessage.ResponseFlagType.DISABLE:
                    int removedIdx = GetTradeListIndex(data.GetFieldData().GetTradeID());
                    if (removedIdx >= 0)
                        gridTradeList.Rows.RemoveAt(removedIdx);
                    break;
                case TransactionMessage.ResponseFlagType.ENTRY:
                    UpdateData(data);
                    break;
                case TransactionMessage.ResponseFlagType.UPDATE:
                    UpdateData(data);
                    break;
            }
        }

        /// <summary>
        /// When the trade ID has no row, idx takes the current row count before Add, which is the
        /// index of the row just appended. In every other case the existing row is overwritten,
        /// which keeps one row per trade ID.
        /// </summary>
        private void UpdateData(TradeListRespond data)
        {
            int idx = GetTradeListIndex(data.GetFieldData().GetTradeID());

            if (idx == -1)
            {
                idx = gridTradeList.Rows.Count;
                gridTradeList.Rows.Add();
            }

            long sharePerLot = 0;
            long qty = data.GetFieldData().GetQtyShares();

            // Without a stock code, 100 shares per lot is assumed. Otherwise the value comes from
            // StockTable for that stock.
            if (!string.IsNullOrEmpty(data.GetFieldData().GetStock()))
                sharePerLot = StockTable.Instance.GetSharePerLotFromStock(data.GetFieldData().GetStock());
            else
                sharePerLot = 100;

            // This is integer division, so partial lots are dropped. For example, 250 shares at
            // 100 per lot gives 2 lots.
            long lot = qty / sharePerLot;
            gridTradeList.Rows[idx].Cells["Time"].Value = data.GetFieldData().GetTradeTime();
            gridTradeList.Rows[idx].Cells["TradeNo"].Value = data.GetFieldData().GetJatsTradeNo();
            gridTradeList.Rows[idx].Cells["Stock"].Value = data.GetFieldData().GetStock();
            gridTradeList.Rows[idx].Cells["BuySell"].Value = TraderVersion.Consts.MsgConst.TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
            gridTradeList.Rows[idx].Cells["Type"].Value = ConverterHelper.ConvertOrderTypeToString(data.GetFieldData().GetOrderType());
            gridTradeList.Rows[idx].Cells["Client"].Value = data.GetFieldData().GetCustomerIDName();
            gridTradeList.Rows[idx].Cells["Board"].Value = data.GetFieldData().GetBoardCode();
            // Price is stored as a decimal and both quantities as longs. SetValueOrderSummary
            // casts these cells back to exactly those types.
            gridTradeList.Rows[idx].Cells["Price"].Value = StringUtil.ToDecimal(data.GetFieldData().GetPrice());
            gridTradeList.Rows[idx].Cells["QtyShare"].Value = qty;
            gridTradeList.Rows[idx].Cells["QtyLot"].Value = lot;
            gridTradeList.Rows[idx].Cells["CounterBroker"].Value = data.GetFieldData().GetRefBrokerCode();
            gridTradeList.Rows[idx].Cells["OrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
            gridTradeList.Rows[idx].Cells["ExecUser"].Value = data.GetFieldData().GetInputByName();
            gridTradeList.Rows[idx].Cells["TradeID"].Value = data.GetFieldData().GetTradeID();
            gridTradeList.Rows[idx].Cells["JatsTradeTime"].Value = data.GetFieldData().GetJatsTradeTime();

            // Row colouring is set again on every update, so a change of side in an UPDATE message
            // also recolours the row.
            IGridHelper.SetRowForeColorByBSType(gridTradeList.Rows[idx], data.GetFieldData().GetSide());
        }

        private void UpdateList()
        {
            List<TradeListRespond> list;
            // The queue is copied and emptied under the lock, then applied to the grid outside it,
            // so the socket thread is never held up by grid work. A message that throws is skipped,
            // and the rest of the batch is still applied, because it has already left the queue.
            lock (listDataFilter)
            {
                hasDataToWrite = false;
                list = new List<TradeListRespond>(listDataFilter);
                listDataFilter.Clear();
            }

            try
            {
                int i;
                if (list.Count > 0)
                {
                    for (i = 0; i < list.Count; i++)
                    {
                        try
                        {
                            UpdateGrid(list[i]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message.ToString());
                        }
                    }
                }

                // Autoscroll is applied after each drained batch, even an empty one, and it jumps
                // to the bottom of the vertical scrollbar.
                if (chkAutoScroll.Checked)
                    gridTradeList.VScrollBar.Value = gridTradeList.VScrollBar.Maximum;

                SetValueOrderSummary();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Unsubscribing first, then clearing the grid, the master store and the pending queue, and
        /// only then subscribing again leaves the grid to be rebuilt only from messages sent after
        /// the new subscription.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            UnSubscribeTradeList();
            gridTradeList.Rows.Clear();

            lock (allData)
            {
                allData.Clear();
            }

            lock (listDataFilter)
            {
                listDataFilter.Clear();
            }

            SubscribeTradeList();
        }

        /// <summary>
        /// The dialog is modal and is handed this form and the current filter object.
        /// </summary>
        private void filterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmTradeFilter frmTradeFilter = new FrmTradeFilter(this, FilterGrid);
            frmTradeFilter.ShowDialog();
        }

        /// <summary>
        /// Enter, with any modifiers, clicks the focused button. Anywhere else it moves focus to
        /// the next tab stop, without wrapping past the last control. Alt+F, Alt+R and Alt+E reach
        /// the filter dialog, refresh and filter reset without the context menu. In each of these
        /// cases the key is consumed and returns true.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Return)
            {
                if (this.ActiveControl.GetType() == typeof(Button))
                {
                    Button activeButton = this.ActiveControl as Button;
                    activeButton.PerformClick();
                    return true;
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                    return true;
                }
            }
            else if (keyData == (Keys.F | Keys.Alt))
            {
                filterToolStripMenuItem.PerformClick();
                return true;
            }
            else if (keyData == (Keys.R | Keys.Alt))
            {
                btnRefresh.PerformClick();
                return true;
            }
            else if (keyData == (Keys.E | Keys.Alt))
            {
                ResetFilter();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs only when the FormMagnify setting is on, and the positioning is done by FormUtil
        /// relative to the MDI parent.
        /// </summary>
        private void FrmTradeList_LocationChanged(object sender, EventArgs e)
        {
            if (SettingOrder.FormMagnify == true)
                FormUtil.MagnifyFormLocation(mdiParent, this);
        }

        /// <summary>
        /// The pending queue is cleared before allData is copied. A message that arrives in between
        /// is therefore in both the copy and the queue, and UpdateData's lookup by trade ID keeps
        /// it to a single row. Filtering runs on the copy, outside the lock, so socket messages are
        /// not held up while the grid is rebuilt.
        /// </summary>
        public void ApplyFilter(TradeListFilter filter)
        {
            FilterGrid = filter;
            lblFilter.Text = FilterGrid.ToString();
            gridTradeList.Rows.Clear();

            List<TradeListRespond> tempList;
            List<TradeListRespond> filterTemp = new List<TradeListRespond>();

            lock (listDataFilter)
            {
                listDataFilter.Clear();
            }

            lock (allData)
            {
                tempList = allData.Values.ToList();
            }

            OrderListRespond orderListRespond = null;

            for (int i = 0; i < tempList.Count; i++)
            {
                orderListRespond = null;
                FrmOrderList.OrderListData.TryGetValue(tempList[i].GetFieldData().GetOrderID(), out orderListRespond);

                if (Code.Utility.Filter.ApplyFilterTradeList(tempList[i], orderListRespond, FilterGrid))
                {
                    filterTemp.Add(tempList[i]);
                }
            }

            for (int j = 0; j < filterTemp.Count; j++)
            {
                UpdateData(filterTemp[j]);
            }

            SetValueOrderSummary();
        }

        /// <summary>
        /// A maximize request is turned back into Normal. It instead toggles Dock between Fill and
        /// None, so maximizing twice returns the form to free placement.
        /// </summary>
        private void FrmTradeList_SizeChanged(object sender, EventArgs e)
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
        /// Builds a nested index from a copy of allData, so the result ignores the filter and is
        /// not changed by later messages. The levels are client account name, then stock, then
        /// side, then price, then the trades. For example, two buys of stock X at 500 for one
        /// client land in result[client][X][side][500] as a list of two.
        /// </summary>
        private Dictionary<string, Dictionary<string, Dictionary<int, Dictionary<double, List<TradeListRespond>>>>> GetGroupTradeListDetail()
        {
            Dictionary<string, TradeListRespond> allDataList = new Dictionary<string, TradeListRespond>();
            lock (allData)
            {
                allDataList = new Dictionary<string, TradeListRespond>(allData);
            }

            var groupByClientProperties = from respond in allDataList.Values
                                          group respond by respond.GetFieldData().GetClientAccName() into newGroup
                                          select new
                                          {
                                              GroupingKey = newGroup.Key,
                                              ClientReport = newGroup
                                          };

            Dictionary<string, Dictionary<string, Dictionary<int, Dictionary<double, List<TradeListRespond>>>>> dictOfDict = new Dictionary<string, Dictionary<string, Dictionary<int, Dictionary<double, List<TradeListRespond>>>>>();

            foreach (var outerClientProperty in groupByClientProperties)
            {
                Console.WriteLine(outerClientProperty.GroupingKey);
                var groupByStockProperties = from clientProperty in outerClientProperty.ClientReport
                                             group clientProperty by clientProperty.GetFieldData().GetStock() into newGroup
                                               select new
                                               {
                                                   GroupingKey = newGroup.Key,
                                                   StockReport = newGroup
                                               };

                Dictionary<string, Dictionary<int, Dictionary<double, List<TradeListRespond>>>> dictClient = new Dictionary<string, Dictionary<int, Dictionary<double, List<TradeListRespond>>>>();

                foreach (var middleStockProperty in groupByStockProperties)
                {
                    Console.WriteLine(" {0}", middleStockProperty.GroupingKey);
                    var groupBySideProperties = from stockProperty in middleStockProperty.StockReport
                                                group stockProperty by stockProperty.GetFieldData().GetSide() into newGroup
                                                select new
                                                {
                                                    GroupingKey = newGroup.Key,
                                                    SideReport = newGroup
                                                };

                    Dictionary<int, Dictionary<double, List<TradeListRespond>>> dictStock = new Dictionary<int, Dictionary<double, List<TradeListRespond>>>();

                    foreach (var middleSideProperty in groupBySideProperties)
                    {
                        var groupByPriceProperties = from sideProperty in middleSideProperty.SideReport
                                                     group sideProperty by sideProperty.GetFieldData().GetPrice() into newGroup
                                                     select new
                                                     {
                                                         GroupingKey = newGroup.Key,
                                                         PriceReport = newGroup
                                                     };

                        Dictionary<double, List<TradeListRespond>> dictSide = new Dictionary<double, List<TradeListRespond>>();

                        // Within one side the price keys are distinct group keys, so each
                        // assignment adds a new entry rather than replacing one.
                        foreach (var innerProperty in groupByPriceProperties)
                        {
                            List<TradeListRespond> reportPrice = innerProperty.PriceReport.ToList();
                            dictSide[innerProperty.GroupingKey] = reportPrice;
                        }
                        dictStock[middleSideProperty.GroupingKey] = dictSide;
                    }
                    dictClient[middleStockProperty.GroupingKey] = dictStock;
                }
                dictOfDict[outerClientProperty.GroupingKey] = dictClient;
            }

            return dictOfDict;
        }

        private void btnTradeListDetail_Click(object sender, EventArgs e)
        {
            FrmTradeListDetail frmTradeListDetail = new FrmTradeListDetail(mdiParent, GetGroupTradeListDetail());
            frmTradeListDetail.Show();
        }

        private void resetFilterAltEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetFilter();
        }

        /// <summary>
        /// A new default TradeListFilter replaces the current one, and ApplyFilter then rebuilds
        /// the grid from all stored trades.
        /// </summary>
        private void ResetFilter()
        {
            FilterGrid = new TradeListFilter();
            ApplyFilter(FilterGrid);
        }

        /// <summary>
        /// Only the value cells are given the right-aligned, thousands-separated style. These are
        /// columns 1, 3 and 5 of rows 0 to 2, and columns 1 and 3 of row 3, which are the cells
        /// that SetValueOrderSummary writes. The label cells keep the grid default.
        /// </summary>
        private void SetGridTradeSummaryCellStyle()
        {
            EvteRio.Windows.iGridLib.iGCellStyle decVolStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            decVolStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            decVolStyle.FormatString = "{0:n0}";

            gridTradeSummary.Rows[0].Cells[1].Style = decVolStyle;
            gridTradeSummary.Rows[0].Cells[3].Style = decVolStyle;
            gridTradeSummary.Rows[0].Cells[5].Style = decVolStyle;

            gridTradeSummary.Rows[1].Cells[1].Style = decVolStyle;
            gridTradeSummary.Rows[1].Cells[3].Style = decVolStyle;
            gridTradeSummary.Rows[1].Cells[5].Style = decVolStyle;

            gridTradeSummary.Rows[2].Cells[1].Style = decVolStyle;
            gridTradeSummary.Rows[2].Cells[3].Style = decVolStyle;
            gridTradeSummary.Rows[2].Cells[5].Style = decVolStyle;

            gridTradeSummary.Rows[3].Cells[1].Style = decVolStyle;
            gridTradeSummary.Rows[3].Cells[3].Style = decVolStyle;
        }

        /// <summary>
        /// Totals are computed from the visible grid rows, not from allData, so they follow the
        /// active filter. Value is shares times price. Rows 0 to 2 hold buy, sell and combined
        /// figures in columns 1 (value) and 3 (volume in shares). Column 5 holds the row count, the
        /// net value and the net volume.
        /// </summary>
        private void SetValueOrderSummary()
        {
            decimal _valueBuy = 0;
            decimal _valueSell = 0;
            long _volBuy = 0;
            long _volSell = 0;
            int _rowCount = gridTradeList.Rows.Count;

            // Any exception, such as a cell that holds an unexpected type, ends the method before
            // any summary cell is written, so the previous totals stay on screen.
            try
            {
                for (int i = 0; i < gridTradeList.Rows.Count; i++)
                {
                    if (gridTradeList.Rows[i].Cells["BuySell"].Value != null)
                    {
                        long _vol = (long)gridTradeList.Rows[i].Cells["QtyLot"].Value;

                        if (gridTradeList.Rows[i].Cells["Price"].Value != null && gridTradeList.Rows[i].Cells["QtyShare"].Value != null)
                        {

                            decimal _price = (decimal)gridTradeList.Rows[i].Cells["Price"].Value;
                            long _qty = (long)gridTradeList.Rows[i].Cells["QtyShare"].Value;
                            decimal _val = _qty * _price;

                            if (gridTradeList.Rows[i].Cells["BuySell"].Value.Equals("B"))
                            {
                                _valueBuy += _val;
                                _volBuy += _qty;
                            }
                            else if (gridTradeList.Rows[i].Cells["BuySell"].Value.Equals("S"))
                            {
                                _valueSell += _val;
                                _volSell += _qty;
                            }
                        }
                    }
                }

                gridTradeSummary.Rows[0].Cells[1].Value = _valueBuy;
                gridTradeSummary.Rows[1].Cells[1].Value = _valueSell;
                gridTradeSummary.Rows[2].Cells[1].Value = _valueBuy + _valueSell;

                gridTradeSummary.Rows[0].Cells[3].Value = _volBuy;
                gridTradeSummary.Rows[1].Cells[3].Value = _volSell;
                gridTradeSummary.Rows[2].Cells[3].Value = _volBuy + _volSell;

                gridTradeSummary.Rows[0].Cells[5].Value = _rowCount;
                gridTradeSummary.Rows[1].Cells[5].Value = _valueBuy - _valueSell;
                gridTradeSummary.Rows[2].Cells[5].Value = _volBuy - _volSell;

                // This is the average price per share, with the divisor forced to 1 when the
                // volume is 0. For example, buys of 100 shares at 500 and 200 at 510 give 152,000
                // / 300 = 506.67, shown as 507 by the n0 format.
                gridTradeSummary.Rows[3].Cells[1].Value = _valueBuy / (_volBuy == 0 ? 1 : _volBuy);
                gridTradeSummary.Rows[3].Cells[3].Value = _valueSell / (_volSell== 0 ? 1 : _volSell);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The WAV file is looked up by a relative path, so it resolves against the process's
        /// current directory. When it is absent, the system beep plays instead. SoundPlayer.Play
        /// returns without waiting for the sound to finish.
        /// </summary>
        private void PlaySound()
        {
            if (System.IO.File.Exists("approval.wav"))
            {
                SoundPlayer soundPlayer = new SoundPlayer("approval.wav");
                soundPlayer.Play();

            }
            else
            {
                System.Media.SystemSounds.Beep.Play();
            }
        }

        private void FrmTradeList_Shown(object sender, EventArgs e)
        {
            PlaySound();
        }
    }
}
