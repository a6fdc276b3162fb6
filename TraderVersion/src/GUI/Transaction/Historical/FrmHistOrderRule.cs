/*
 * Shows historical order rules for a chosen stock and date range in the upper grid, and the orders
 * linked to a selected rule in the lower grid, all fetched over the transaction socket. Load, the
 * stock combo, the date pickers and Refresh all go through ProcessInput, which writes a request
 * and keeps its message reference so OnMessage can drop replies to older requests. Rule replies
 * are buffered in listHistOrderRule under a lock until a last-index marker arrives; the background
 * worker then posts UpdateList to the UI thread, which drains the buffer into the grid. Clicking a
 * rule sends a second request whose replies are inserted or updated by order number in the lower
 * grid.
 */
#region Imported Namespace

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using EvteRio.Windows.iGridLib;

using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.Trade;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.Helper;
using TraderVersion.Utililty;

using TraderVersion.Connectivity.Socket.Management;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;

using TraderVersion.Message.Trans.Response.Object;
using static TraderVersion.Consts.MsgConst;

#endregion

namespace TraderVersion.GUI.Transaction.Historical
{
    public partial class FrmHistOrderRule : Form, IGeneralSocket
    {
        /// <summary>
        /// Buffer of rule replies for the current request, also used as the lock object shared by
        /// ProcessInput, OnMessage and UpdateList; it is filled as replies arrive and emptied only
        /// when the grid is filled or a new request starts.
        /// </summary>
        private List<HistOrderRuleRespond> listHistOrderRule = new List<HistOrderRuleRespond>();
        private delegate void DelHistOrderRuleList();
        /// <summary>
        /// Set to UpdateList inside the worker just before it is posted to the UI thread.
        /// </summary>
        private DelHistOrderRuleList delHistOrderRuleList;

        private Form mdiParent;

        private string msg;
        /// <summary>
        /// Filled by the message wrapper on each rule request; OnMessage keeps only rule replies
        /// whose reference equals it, so replies to a replaced request are ignored.
        /// </summary>
        private string lstmsgRef;
        /// <summary>
        /// Same role as lstmsgRef, but for the order-list request sent when a rule row is clicked.
        /// </summary>
        private string lstmsgRefHistOrderRuleList;

        /// <summary>
        /// The Old fields hold the parameters of the last request sent and the New fields the
        /// current input; ProcessInput sends only when a pair differs or a refresh is forced.
        /// </summary>
        private string stockOld = "";
        private string stockNew = "";
        private string fromDateOld = "";
        private string fromDateNew = "";
        private string toDateOld = "";
        private string toDateNew = "";
        /// <summary>
        /// Rule rows with a withdraw time are drawn in this color; rows with no match time use
        /// colorNotMatched.
        /// </summary>
        private readonly System.Drawing.Color colorWithdrawn = System.Drawing.Color.Gray;
        private readonly System.Drawing.Color colorNotMatched = System.Drawing.Color.Black;

        // Shortcut
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// The form is attached to the given MDI parent before the shared form attributes are
        /// applied to it.
        /// </summary>
        public FrmHistOrderRule(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.GRAY);

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmOrderRule_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Seeds the request parameters from the pickers and the wildcard stock, then sends the
        /// first request so the grid fills without user input.
        /// </summary>
        private void FrmHistOrderRule_Load(object sender, EventArgs e)
        {
            RefreshComboStockList();

            TraderVersion.Code.Utililty.ColumnSelector.ColumnSelector cs1 = new TraderVersion.Code.Utililty.ColumnSelector.ColumnSelector(gridHistOrderRule);
            TraderVersion.Code.Utililty.ColumnSelector.ColumnSelector cs2 = new TraderVersion.Code.Utililty.ColumnSelector.ColumnSelector(gridOrderList);

            if (dateFrom != null)
            {
                // Dates are sent as yyyyMMdd strings; the pickers only show dd-MM-yyyy.
                fromDateNew = dateFrom.Value.ToString("yyyyMMdd");
            }
            DateTime date=  dateTo.Value;
            toDateNew = dateTo.Value.ToString("yyyyMMdd");

            // Start with the "*" stock value, the same value the combo handlers fall back to when
            // the text is empty.
            stockNew = "*";

            // The listener is added before the initial request is written.
            SocketEvent.Instance.AddEventListener(SocketConnType.TRANSACTION_SOCKET, this);
            ProcessInput();
        }

        /// <summary>
        /// Binds the combo to the stock table by stock code and leaves nothing selected; if binding
        /// throws, the exception is dropped and the combo stays as it was.
        /// </summary>
        private void RefreshComboStockList()
        {
            try
            {
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";
                cboStock.DataSource = StockTable.Instance.GetTSStockDataTable();
                cboStock.SelectedIndex = -1;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reads the committed text, maps empty to "*", and lets ProcessInput decide whether a
        /// request is needed.
        /// </summary>
        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            stockNew = cboStock.Text;
            if (string.IsNullOrEmpty(stockNew))
            {
                stockNew = "*";
            }
            ProcessInput();
        }

        private void cboStock_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends a rule request only when all three parameters are non-empty and at least one
        /// differs from the last request, or when refresh is true. The buffer and grid are cleared
        /// and the new reference stored under the same lock OnMessage uses, so no reply for the old
        /// request can be added between the clear and the reference change. Example: choosing the
        /// same stock twice sends nothing the second time, while Refresh resends it.
        /// </summary>
        private void ProcessInput(bool refresh=false)
        {
            if (!String.IsNullOrEmpty(stockNew) && !String.IsNullOrEmpty(fromDateNew) && !String.IsNullOrEmpty(toDateNew))
            {
                if ((!stockNew.Equals(stockOld) || !fromDateNew.Equals(fromDateOld) || !toDateNew.Equals(toDateOld))||refresh)
                {
                    lock (listHistOrderRule)
                    {
                        listHistOrderRule.Clear();
                        gridHistOrderRule.Rows.Clear();
                        msg = TransMessageWrapper.GetHistOrderRuleRequestMessage(stockNew, fromDateNew, toDateNew, ref lstmsgRef);
                        TransactionConnection.Instance.WriteSocketData(msg);

                        // Remember what was sent so the next call can skip an identical request.
                        stockOld = stockNew;
                        fromDateOld = fromDateNew;
                        toDateOld = toDateNew;
                    }
                }
            }
        }

        /// <summary>
        /// Key presses in the pickers are suppressed, so the value is changed through the drop-down
        /// calendar, whose CloseUp handler sends the request.
        /// </summary>
        private void dateFrom_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void dateTo_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// On closing the calendar, store the From value as yyyyMMdd and request again if it
        /// changed.
        /// </summary>
        private void dateFrom_CloseUp(object sender, EventArgs e)
        {
            DateTime valuefrom = dateFrom.Value;
            fromDateNew = dateFrom.Value.ToString("yyyyMMdd");
            ProcessInput();
        }

        /// <summary>
        /// Same as dateFrom_CloseUp, for the To date.
        /// </summary>
        private void dateTo_CloseUp(object sender, EventArgs e)
        {
            DateTime ValueTo = dateTo.Value;
            toDateNew = dateTo.Value.ToString("yyyyMMdd");
            ProcessInput();
        }

        #region Event

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Dispatches by exact runtime type, so subclasses of these response types are not matched.
        /// Rule replies are only buffered here and shown later; order-list replies go straight to
        /// the lower grid.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            if (data.GetType() == typeof(HistOrderRuleRespond))
            {
                HistOrderRuleRespond thisData = (HistOrderRuleRespond)data;
                lock (listHistOrderRule)
                {
                    // Replies carrying an older reference are dropped, so rows from an earlier
                    // stock or date range never mix with the current ones.
                    if (thisData.GetMsgRef() == lstmsgRef)
                    {
                        listHistOrderRule.Add(thisData);
                    }
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Code.Message.Trans.Response.Object.TsListIdentityRespond))
            {
                TraderVersion.Code.Message.Trans.Response.Object.TsListIdentityRespond isData = (TraderVersion.Code.Message.Trans.Response.Object.TsListIdentityRespond)data;
                // A list-identity message with this command id and the last-index flag marks the
                // end of the rule list, and only then is the buffer flushed to the grid; this
                // marker is not checked against lstmsgRef.
                if (isData.GetFieldData().GetMsgCommandID() == "horu")
                {
                    if (isData.GetFieldData().GetIdentityFlag() == TraderVersion.Code.Message.Trans.Response.Object.TsListIdentityField.EIdentityFlag.INQUIRY_LAST_INDEX_MESSAGE)
                    {
                        // The worker only posts UpdateList to the UI thread; the grid is filled
                        // there, not on the worker.
                        helperBGWorker.RunWorkerAsync();
                    }
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Message.Trans.Response.Object.HistOrderListRespond))
            {
                HistOrderListRespond udata = (HistOrderListRespond)data;
                // Only replies to the latest rule click are shown.
                if (udata.GetMsgRef() == lstmsgRefHistOrderRuleList)
                {
                    UpdateDataByRespond(udata);
                }
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        #endregion //Event

        /// <summary>
        /// Set when the form closes so a worker started by a late marker does not post to a closed
        /// form.
        /// </summary>
        private bool isDisposed;

        /// <summary>
        /// Posts UpdateList with BeginInvoke, so the worker returns at once and the grid work runs
        /// later on the UI thread.
        /// </summary>
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isDisposed)
            {
                return;
            }
            delHistOrderRuleList = new DelHistOrderRuleList(UpdateList);
            this.BeginInvoke(delHistOrderRuleList);
        }

        /// <summary>
        /// Runs on the UI thread; appends one grid row per buffered reply in arrival order, then
        /// empties the buffer while still holding the lock so no reply is lost between the loop and
        /// the clear.
        /// </summary>
        private void UpdateList()
        {
            lock (listHistOrderRule)
            {
                for (int i = 0; i < listHistOrderRule.Count; i++)
                {
                    UpdateData(listHistOrderRule[i]);
                }
                listHistOrderRule.Clear();
            }
        }

        /// <summary>
        /// Appends one row for a rule reply; the new row's index equals the row count read before
        /// Add. The "OrderNo" column holds the rule id, which ProcessRequestHistOrderList later
        /// sends as the order rule id.
        /// </summary>
        private void UpdateData(HistOrderRuleRespond data)
        {
            int idx = gridHistOrderRule.Rows.Count;
            gridHistOrderRule.Rows.Add();
            gridHistOrderRule.Rows[idx].Cells["OrderNo"].Value = data.GetFieldData().GetOrderRuleId();
            gridHistOrderRule.Rows[idx].Cells["Stock"].Value = data.GetFieldData().GetStock();
            gridHistOrderRule.Rows[idx].Cells["Side"].Value = TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
            gridHistOrderRule.Rows[idx].Cells["Price"].Value = data.GetFieldData().GetPrice();
            gridHistOrderRule.Rows[idx].Cells["TargetPrice"].Value = data.GetFieldData().GetPriceRule();
            gridHistOrderRule.Rows[idx].Cells["Lot"].Value = data.GetFieldData().GetLot();
            gridHistOrderRule.Rows[idx].Cells["User"].Value = data.GetFieldData().GetCustomerName();
            gridHistOrderRule.Rows[idx].Cells["ExecUser"].Value = data.GetFieldData().GetInputByName();
            gridHistOrderRule.Rows[idx].Cells["Board"].Value = data.GetFieldData().GetBoard();
            gridHistOrderRule.Rows[idx].Cells["Type"].Value = ConverterHelper.ConvertOrderTypeToString(data.GetFieldData().GetOrderSession());
            gridHistOrderRule.Rows[idx].Cells["SplitTime"].Value = data.GetFieldData().GetQtySplit();
            gridHistOrderRule.Rows[idx].Cells["OrderTime"].Value = data.GetFieldData().GetRuleDate();
            gridHistOrderRule.Rows[idx].Cells["ExpDate"].Value = data.GetFieldData().GetRuleExpDate();
            gridHistOrderRule.Rows[idx].Cells["MatchTime"].Value = data.GetFieldData().GetMatchTime();
            gridHistOrderRule.Rows[idx].Cells["UserWithdraw"].Value = data.GetFieldData().GetUserWithdrawName();
            gridHistOrderRule.Rows[idx].Cells["WithdrawTime"].Value = data.GetFieldData().GetWithdrawTime();

            // Is BO, Special
            string nm = UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData().GetClientAccountID());
            // When no account name is found for the id, show the raw id instead of an empty cell.
            if (string.IsNullOrEmpty(nm))
            {
                nm = data.GetFieldData().GetClientAccountID();
            }
            gridHistOrderRule.Rows[idx].Cells["ClientAccountID"].Value = nm;

            gridHistOrderRule.Rows[idx].Cells["AmendTime"].Value = data.GetFieldData().GetAmendTime();
            gridHistOrderRule.Rows[idx].Cells["UserAmendName"].Value = data.GetFieldData().GetUserAmendName();
            gridHistOrderRule.Rows[idx].Cells["NextOrderRuleID"].Value = data.GetFieldData().GetNextOrderRuleID();

            // Color precedence: a withdraw time wins (gray), then a missing match time (black),
            // and only matched, not withdrawn rules are colored by side through the helper.
            if (!string.IsNullOrEmpty(data.GetFieldData().GetWithdrawTime()))
            {
                gridHistOrderRule.Rows[idx].CellStyle.ForeColor = colorWithdrawn;
            }
            else if (string.IsNullOrEmpty(data.GetFieldData().GetMatchTime()))
            {
                gridHistOrderRule.Rows[idx].CellStyle.ForeColor = colorNotMatched;
            }
            else
            {
                IGridHelper.SetRowForeColorByBSType(gridHistOrderRule.Rows[idx], data.GetFieldData().GetSide());
            }
        }

        /// <summary>
        /// Clears the buffer, stops socket callbacks and sets isDisposed; any exception during this
        /// is dropped so closing still completes.
        /// </summary>
        private void FrmHistOrderRule_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                listHistOrderRule.Clear();

                SocketEvent.Instance.RemoveEventListener(SocketConnType.TRANSACTION_SOCKET, this);
                isDisposed = true;

                // Shortcut
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception) { }
        }

        private void gridHistOrderRule_Click(object sender, EventArgs e)
        {
            ProcessRequestHistOrderList();
        }

        /// <summary>
        /// Returns true only when a request was sent: exactly one row selected, a non-empty
        /// MatchTime, and non-null OrderNo and OrderTime cells. The order date is the part of
        /// MatchTime before the first space with hyphens removed, e.g. "YYYY-MM-DD hh:mm:ss" gives
        /// "YYYYMMDD"; with no space the date stays empty and the request is still sent. The lower
        /// grid is cleared after the request is written, so it only shows rows for the new rule.
        /// </summary>
        private bool ProcessRequestHistOrderList()
        {
            bool isReq = false;
            if (gridHistOrderRule.SelectedRows.Count == 1)
            {
                iGRow row = gridHistOrderRule.SelectedRows[0];
                if (row != null && row.Cells["MatchTime"].Value != null && !string.IsNullOrEmpty(row.Cells["MatchTime"].Value.ToString())
                    && row.Cells["OrderNo"].Value != null
                    && row.Cells["OrderTime"].Value != null)
                {
                    string OrderNo = row.Cells["OrderNo"].Value.ToString();
                    string MatchTime = row.Cells["MatchTime"].Value.ToString();
                    string orderDate = "";
                    string[] tmp = MatchTime.Split(' ');
                    if (tmp.Length > 1)
                    {
                        orderDate = tmp[0].Replace("-", String.Empty);
                    }
                    RequestHistOrderList(OrderNo, orderDate);
                    gridOrderList.Rows.Clear();
                    isReq = true;
                }
            }
            return isReq;
        }

        /// <summary>
        /// Builds the order-list request for the rule and date and stores its reference for the
        /// OnMessage filter.
        /// </summary>
        private void RequestHistOrderList(string orderRuleID, string orderDate)
        {
            string msg = TransMessageWrapper.GetHistOrderRuleListRequestMessage(orderRuleID, orderDate, ref lstmsgRefHistOrderRuleList);
            TransactionConnection.Instance.WriteSocketData(msg);
        }

        /// <summary>
        /// Forces a resend with the current parameters even when nothing changed.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ProcessInput(true);
        }

        private delegate void DelUpdateDataByRespond(HistOrderListRespond respond);

        /// <summary>
        /// Marshals to the UI thread with a blocking Invoke when called from another thread, then
        /// updates the lower grid there.
        /// </summary>
        private void UpdateDataByRespond(HistOrderListRespond respond)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DelUpdateDataByRespond(UpdateDataByRespond), respond);
            }
            else
            {
                UpdateData(respond);
            }
        }

        /// <summary>
        /// Linear scan for the first row whose OrderNo cell equals the order id; returns -1 when
        /// none matches, which tells UpdateData to append a row.
        /// </summary>
        private int GetOrderListIndex(string orderID)
        {
            int idx = -1;
            foreach (iGRow row in gridOrderList.Rows)
            {
                if (row.Cells["OrderNo"].Value != null && row.Cells["OrderNo"].Value.Equals(orderID))
                {
                    idx = row.Index;
                    break;
                }
            }
            return idx;
        }

        /// <summary>
        /// Inserts or updates one order row, so repeated replies for the same order id overwrite
        /// its row instead of adding duplicates.
        /// </summary>
        private void UpdateData(HistOrderListRespond data)
        {
            int idx = this.GetOrderListIndex(data.GetFieldData().GetOrderID());

            if (idx == -1)
            {
                idx = gridOrderList.Rows.Count;
                gridOrderList.Rows.Add();
            }

            long lotQty = 0;
            int sharePerLot = StringUtil.ToInt(data.GetFieldData().GetSharePerLot());
            long volumeQty = StringUtil.ToLong(data.GetFieldData().GetQtyShares());
            decimal price = StringUtil.ToDecimal(data.GetFieldData().GetPrice());
            long matchedQty = StringUtil.ToLong(data.GetFieldData().GetQtySharesMatch());
            long outsQty = volumeQty - matchedQty;

            long qtyDone = 0;
            double outsLot = 0;
            decimal amount = 0;

            // Lot figures stay 0 when share-per-lot is 0 or unparsable. The divisions are on
            // longs, so fractions are dropped: volume 1050, matched 300 and 100 shares per lot
            // give 10 lots, 3 done lots, 750 outstanding shares and 7 outstanding lots.
            if (sharePerLot != 0)
            {
                lotQty = volumeQty / sharePerLot;
                outsLot = outsQty / sharePerLot;
                qtyDone = matchedQty / sharePerLot;
            }

            // Amount uses the full share volume, not the matched quantity; 1050 shares at price 2
            // give 2100.
            amount = volumeQty * price;

            // If any cell assignment throws, the exception is dropped and the row keeps the values
            // written up to that point.
            try
            {
                gridOrderList.Rows[idx].Cells["OrderNo"].Value = data.GetFieldData().GetOrderID();
                gridOrderList.Rows[idx].Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
                gridOrderList.Rows[idx].Cells["PrevJATSNo"].Value = data.GetFieldData().GetPrevJatsOrderNo();
                gridOrderList.Rows[idx].Cells["PrevOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
                gridOrderList.Rows[idx].Cells["Status"].Value = OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus());
                gridOrderList.Rows[idx].Cells["BS"].Value = TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                gridOrderList.Rows[idx].Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
                gridOrderList.Rows[idx].Cells["Price"].Value = price;
                gridOrderList.Rows[idx].Cells["QtyLot"].Value = lotQty;
                gridOrderList.Rows[idx].Cells["Volume"].Value = volumeQty;
                gridOrderList.Rows[idx].Cells["Amount"].Value = amount;
                gridOrderList.Rows[idx].Cells["ClientName"].Value = data.GetFieldData().GetClientUsername();
                gridOrderList.Rows[idx].Cells["JATSOrderTime"].Value = data.GetFieldData().GetJatsOrderTime();
                gridOrderList.Rows[idx].Cells["OrderTime"].Value = data.GetFieldData().GetOrderTime();
                gridOrderList.Rows[idx].Cells["Board"].Value = data.GetFieldData().GetBoardCode();
                gridOrderList.Rows[idx].Cells["QtyDoneShare"].Value = matchedQty;
                gridOrderList.Rows[idx].Cells["QtyDoneLot"].Value = qtyDone;
                gridOrderList.Rows[idx].Cells["OutsShare"].Value = outsQty;
                gridOrderList.Rows[idx].Cells["OutsLot"].Value = outsLot;
                gridOrderList.Rows[idx].Cells["Session"].Value = TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                gridOrderList.Rows[idx].Cells["Adv"].Value = TradeUtil.IsAdvertising(data.GetFieldData().GetBoardCode(), data.GetFieldData().GetHandlInst());
                gridOrderList.Rows[idx].Cells["CounterParty"].Value = data.GetFieldData().GetContraBroker();
                gridOrderList.Rows[idx].Cells["GroupSplit"].Value = data.GetFieldData().GetSplitQty();
                gridOrderList.Rows[idx].Cells["LastUpdate"].Value = data.GetFieldData().GetLastUpdate();
                gridOrderList.Rows[idx].Cells["Amend"].Value = data.GetFieldData().GetUserAmend();
                gridOrderList.Rows[idx].Cells["Reject"].Value = data.GetFieldData().GetUserReject();
                gridOrderList.Rows[idx].Cells["Split"].Value = data.GetFieldData().GetUserSplit();
                gridOrderList.Rows[idx].Cells["Withdraw"].Value = data.GetFieldData().GetUserWithdraw();
                gridOrderList.Rows[idx].Cells["OrderInformation"].Value = data.GetFieldData().GetMsgStatus();
                gridOrderList.Rows[idx].Cells["MatchTime"].Value = data.GetFieldData().GetLastMatchTime();
                gridOrderList.Rows[idx].Cells["ExecUserName"].Value = data.GetFieldData().GetUserExecutor();
                gridOrderList.Rows[idx].Cells["ApproveUserNm"].Value = data.GetFieldData().GetApprovedBy();
                gridOrderList.Rows[idx].Cells["TimeOpen"].Value = data.GetFieldData().GetOpenTime();
                gridOrderList.Rows[idx].Cells["Basket"].Value = data.GetFieldData().GetInBasket();
                gridOrderList.Rows[idx].Cells["ShortSell"].Value = data.GetFieldData().GetShortSell();
                gridOrderList.Rows[idx].Cells["AmendSendTime"].Value = data.GetFieldData().GetAmendSendTime();
                gridOrderList.Rows[idx].Cells["AmendRecvTime"].Value = data.GetFieldData().GetAmendArriveTime();
                gridOrderList.Rows[idx].Cells["WithdrawSendTime"].Value = data.GetFieldData().GetWithdrawSendTime();
                gridOrderList.Rows[idx].Cells["WithdrawRecvTime"].Value = data.GetFieldData().GetWithdrawArriveTime();
                gridOrderList.Rows[idx].Cells["SplitQty"].Value = data.GetFieldData().GetSplitQty();
                gridOrderList.Rows[idx].Cells["StockBal"].Value = data.GetFieldData().GetStockBalance();
                gridOrderList.Rows[idx].Cells["TradeLimit"].Value = data.GetFieldData().GetTradingLimit();
                gridOrderList.Rows[idx].Cells["UserType"].Value = data.GetFieldData().GetUserType();
                gridOrderList.Rows[idx].Cells["NextJATSNo"].Value = data.GetFieldData().GetNextJatsOrderNo();
                // ChildOrderNo is filled from the previous-order id, the same value as
                // PrevOrderNo.
                gridOrderList.Rows[idx].Cells["ChildOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
                gridOrderList.Rows[idx].Cells["SharePerLot"].Value = data.GetFieldData().GetSharePerLot();
                gridOrderList.Rows[idx].Cells["MktType"].Value = data.GetFieldData().GetMarketType();
                gridOrderList.Rows[idx].Cells["Curr"].Value = data.GetFieldData().GetCurrency();
                gridOrderList.Rows[idx].Cells["PrevDoneVol"].Value = data.GetFieldData().GetPrevDoneVol();
                gridOrderList.Rows[idx].Cells["Liquidity"].Value = data.GetFieldData().GetLiquidity();
                gridOrderList.Rows[idx].Cells["CurrRatio"].Value = data.GetFieldData().GetCurrentRatio();
                gridOrderList.Rows[idx].Cells["OfficeID"].Value = data.GetFieldData().GetOfficeID();
                gridOrderList.Rows[idx].Cells["DealerID"].Value = data.GetFieldData().GetDealerID();
                gridOrderList.Rows[idx].Cells["ControllerID"].Value = data.GetFieldData().GetControllerID();
                gridOrderList.Rows[idx].Cells["SendingTime"].Value = data.GetFieldData().GetSendTime();
                gridOrderList.Rows[idx].Cells["InputBy"].Value = data.GetFieldData().GetInputBy();
                gridOrderList.Rows[idx].Cells["Rule"].Value = data.GetFieldData().GetOrderRuleID();
                gridOrderList.Rows[idx].Cells["SID"].Value = data.GetFieldData().GetInvestorID();
                gridOrderList.Rows[idx].Cells["HandlInst"].Value = data.GetFieldData().GetHandlInst();
                gridOrderList.Rows[idx].Cells["Account"].Value = data.GetFieldData().GetAccount();
                gridOrderList.Rows[idx].Cells["UserAccountID"].Value = data.GetFieldData().GetUserAccountID();
                // Special for BO
                gridOrderList.Rows[idx].Cells["ClientAccountName"].Value = UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData().GetUserAccountID());
                gridOrderList.Rows[idx].Cells["ClientID"].Value = data.GetFieldData().GetClientID();

                // Row color depends on status, side and matched share quantity together.
                IGridHelper.SetRowForeColorByOrderStatus(gridOrderList.Rows[idx], data.GetFieldData().GetOrderStatus(), data.GetFieldData().GetSide(), matchedQty);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the lower grid whenever the new selection does not lead to a request, so stale
        /// orders are not left showing.
        /// </summary>
        private void gridHistOrderRule_SelectionChanged(object sender, EventArgs e)
        {
            if (!ProcessRequestHistOrderList())
            {
                gridOrderList.Rows.Clear();
            }
        }

        /// <summary>
        /// Moves the form through the magnify helper only when the FormMagnify setting is on.
        /// </summary>
        private void FrmHistOrderRule_LocationChanged(object sender, EventArgs e)
        {
            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        /// <summary>
        /// Maximizing is undone and turned into a dock toggle: the first maximize docks the form to
        /// fill its parent, the next one undocks it, and so on.
        /// </summary>
        private void FrmHistOrderRule_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                if (Dock == DockStyle.None)
                {
                    Dock = DockStyle.Fill;
                }
                else if (Dock == DockStyle.Fill)
                {
                    Dock = DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Escape closes the form and returns true so the key is treated as handled; other keys go
        /// to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Same handling as cboStock_SelectionChangeCommitted; ProcessInput skips the request when
        /// both events report the same stock.
        /// </summary>
        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            stockNew = cboStock.Text;
            if (string.IsNullOrEmpty(stockNew))
            {
                stockNew = "*";
            }
            ProcessInput();
        }
    }
}
