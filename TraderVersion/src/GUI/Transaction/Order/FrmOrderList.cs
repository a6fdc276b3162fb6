/*
 * Shows a live order list in an MDI child window, fed by order-list messages from the transaction
 * socket. OnMessage stores every order in a static dictionary keyed by OrderID and queues what the
 * grid must add, update or remove in a pending list. A 20 ms UI timer drains that queue into the
 * grid, matching rows by their OrderID key, and then recomputes the summary grid below it. The
 * dictionary and the pending list are each locked, because OnMessage writes them while the timer,
 * the filter and the refresh code read or clear them. From the grid the user can filter, check
 * rows, amend price or quantity in place or through amend forms, withdraw, send baskets, split
 * matched orders and export the visible columns to CSV.
 */
using System;
using LiteVersion.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.Access;
using TraderVersion.Code.Utility.Trade;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Consts;
using TraderVersion.GUI.Main;
using TraderVersion.GUI.Transaction.AdvertisingOrder.Amend;
using TraderVersion.GUI.Transaction.NegotiatedDeal.Input;
using TraderVersion.GUI.Transaction.RegularOrder.RegularOrderAmend;
using TraderVersion.Utililty;

// ReSharper disable once CheckNamespace
namespace TraderVersion.GUI.Transaction.Order
{
    public partial class FrmOrderList : Form, IGeneralSocket
    {
        /// <summary>
        /// Cache of every order received, keyed by OrderID, including orders that are hidden or
        /// filtered out of the grid. It is static, so all instances of the form share it, and a
        /// refresh or close in any instance empties it. The amend, split and summary code look
        /// orders up here by the text of the OrderNo cell. Lock on the dictionary itself whenever
        /// it is touched from OnMessage, the filter path or a refresh.
        /// </summary>
        public static Dictionary<string, OrderListRespond> OrderListData = new Dictionary<string, OrderListRespond>();
        /// <summary>
        /// Queue of pending grid changes. OnMessage fills it and UpdateList empties it on each
        /// timer tick. An entry is either an order to add or update, or a delete message that
        /// carries only an OrderID.
        /// </summary>
        private List<OrderListRespond> listDataFilter = new List<OrderListRespond>();
        private Form mdiParent;
        /// <summary>
        /// Current grid filter. A fresh OrderListFilter, which is also what a reset installs, is
        /// the starting filter, and its ToString text is what lblFilter shows.
        /// </summary>
        private OrderListFilter filterGrid = new OrderListFilter();
        private static FormAttribute formAttribute = new FormAttribute();

        public OrderListFilter FilterGrid
        {
            get => filterGrid;
            set => filterGrid = value;
        }

        /// <summary>
        /// Set by OnMessage whenever it queues an entry and cleared by UpdateList under the same
        /// lock, so the timer redraws only when the queue has changed.
        /// </summary>
        private bool hasDataToWrite;
        /// <summary>
        /// Value of the cell when an edit started, parsed in RequestEdit. BeforeCommitEdit sends an
        /// amend only when this value and the new value are both nonzero and differ.
        /// </summary>
        private double oldValueCurrentCell;
        /// <summary>
        /// True between a RequestEdit that allowed editing and the matching BeforeCommitEdit, so an
        /// amend is sent only for an edit this form approved.
        /// </summary>
        private bool requestEdit;
        /// <summary>
        /// Grid layout text captured in FirstLoad before any saved layout is applied. The Default
        /// Layout menu item restores it.
        /// </summary>
        private string defaultGridLayout;
        /// <summary>
        /// One split window, shared by both split menu items and reused until it is disposed.
        /// </summary>
        FrmOrderSplit frmSplit;

        /// <summary>
        /// Builds the controls, applies the icon and color scheme, makes the form an MDI child of
        /// the given parent and then starts the subscription through FirstLoad. The parent is kept
        /// because the withdraw and send actions cast it to FrmMain.
        /// </summary>
        public FrmOrderList(Form mdiParent)
        {
            InitializeComponent();
            Icon = Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.Blue);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            FirstLoad();
        }

        /// <summary>
        /// The order of steps matters. The default layout text is read before a saved layout
        /// replaces it, and styles are applied after the layout. Rows are cleared before
        /// subscribing, so snapshot data lands in an empty grid. Only after that is the form
        /// registered to receive transaction socket events.
        /// </summary>
        private void FirstLoad()
        {
            chkAutoScroll.Checked = AppSetting.SettingOrder.AutoScroll;
            lblFilter.Text = FilterGrid.ToString();

            defaultGridLayout = gridOrderList.LayoutObject.Text;
            // An empty saved layout leaves the designer layout in place.
            if (!string.IsNullOrEmpty(AppSetting.GridLayout.OrderList))
            {
                gridOrderList.LayoutObject.Text = AppSetting.GridLayout.OrderList;
            }

            ApplyIGridStyleColumn();
            SetGridOrderSummaryCellStyle();
            // The ColumnSelector is attached to the grid and not kept in a field.
            new Code.Utililty.ColumnSelector.ColumnSelector(gridOrderList);
            gridOrderList.Rows.Clear();
            SubscribeOrderList();
            SocketEvent.Instance.AddEventListener(SocketConnType.Transaction, this);
        }

        private void FrmOrderList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Gives numeric columns a thousands-separated format with no decimals and right alignment,
        /// then sets the editing rules. A column counts as numeric when its cell style is not typed
        /// string and is not the check box. That includes columns with no value type set, such as
        /// QtyLot, Volume, Amount and Haircut, and also Price, so a price of 1250.40 displays as
        /// 1,250.
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            iGCellStyle newStyle = new iGCellStyle();
            newStyle.FormatString = "{0:n0}";
            newStyle.TextAlign = iGContentAlignment.TopRight;
            foreach (iGCol col in gridOrderList.Cols)
            {
                if (col.CellStyle.ValueType != typeof(string) && col.CellStyle.Type != iGCellType.Check)
                {
                    col.CellStyle.CloneProperties(newStyle);
                }

                // Read-only is reset on every column first, so the four columns set below are the
                // only ones marked read-only by style. Whether an edit may start is otherwise
                // decided in gridOrderList_RequestEdit.
                col.CellStyle.ReadOnly = iGBool.NotSet;
            }

            // Custom numeric editors are used for in-place price and quantity amends.
            gridOrderList.Cols["Price"].CellStyle.CustomEditor = new NumericUpDownPriceCellEditor();
            gridOrderList.Cols["QtyLot"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();
            gridOrderList.Cols["Volume"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();


            gridOrderList.Cols["Check"].CellStyle.ReadOnly = iGBool.True;
            gridOrderList.Cols["Price"].CellStyle.ReadOnly = iGBool.True;
            gridOrderList.Cols["QtyLot"].CellStyle.ReadOnly = iGBool.True;
            gridOrderList.Cols["Volume"].CellStyle.ReadOnly = iGBool.True;
        }

        /// <summary>
        /// Sends a subscribe request of type "s" for the current user, with a fresh message
        /// reference and an empty field block. Responses come back through OnMessage.
        /// </summary>
        private void SubscribeOrderList()
        {
            var csOrderListRequest = new OrderListRequest();
            csOrderListRequest.SetMsgRef(AppUtil.GenerateNumber());
            csOrderListRequest.SetUserRequest(UserData.Instance.GetUserID());
            csOrderListRequest.SetRequestType("s");
            var requestField = new OrderListRequestField();
            csOrderListRequest.SetFieldData(requestField);
            var msgCsOrderListRequest = csOrderListRequest.MsgToString();
            TransactionConnection.Instance.WriteSocketData(msgCsOrderListRequest);
        }

        /// <summary>
        /// Builds the same request as SubscribeOrderList but with type "u". It is used before a
        /// refresh and when the form closes.
        /// </summary>
        private void UnSubscribeOrderList()
        {
            var csOrderListRequest = new OrderListRequest();
            csOrderListRequest.SetMsgRef(AppUtil.GenerateNumber());
            csOrderListRequest.SetUserRequest(UserData.Instance.GetUserID());
            csOrderListRequest.SetRequestType("u");
            var requestField = new OrderListRequestField();
            csOrderListRequest.SetFieldData(requestField);
            var msgCsOrderListRequest = csOrderListRequest.MsgToString();
            TransactionConnection.Instance.WriteSocketData(msgCsOrderListRequest);
        }

        /// <summary>
        /// Performs a full reload. It unsubscribes, empties the shared cache and the queue, clears
        /// the grid, then subscribes again, so the list is rebuilt from what the new subscription
        /// delivers. Clearing the queue keeps changes queued before the refresh from being drawn
        /// after it.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            UnSubscribeOrderList();
            lock (OrderListData)
            {
                OrderListData.Clear();
            }

            lock (listDataFilter)
            {
                listDataFilter.Clear();
            }

            gridOrderList.Rows.Clear();
            SubscribeOrderList();

        }

        /// <summary>
        /// Undoes what FirstLoad set up: it unsubscribes, empties the shared cache and the queue,
        /// clears the grid and stops listening to transaction socket events.
        /// </summary>
        private void FrmOrderList_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnSubscribeOrderList();
            lock (OrderListData)
            {
                OrderListData.Clear();
            }

            lock (listDataFilter)
            {
                listDataFilter.Clear();
            }

            gridOrderList.Rows.Clear();
            SocketEvent.Instance.RemoveEventListener(SocketConnType.Transaction, this);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Runs for every transaction socket message. Only objects whose exact type is
        /// OrderListRespond are handled; null and every other type are ignored. The cache is
        /// updated at once, but the grid change is only queued, so the grid itself is changed only
        /// from the timer.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            if (data.GetType() == typeof(OrderListRespond))
            {
                OrderListRespond orderListRespond = (OrderListRespond)data;
                lock (OrderListData)
                {
                    // A delete removes the order from the cache, and a missing key is skipped.
                    // Snapshot and update messages overwrite the entry, so the latest message for
                    // each OrderID wins.
                    if (orderListRespond.GetResponseType() == TransactionMessage.ResponseFlagType.DeleteMsg)
                    {
                        if (OrderListData.ContainsKey(orderListRespond.GetFieldData().GetOrderID()))
                        {
                            OrderListData.Remove(orderListRespond.GetFieldData().GetOrderID());
                        }
                    }
                    else
                    {
                        OrderListData[orderListRespond.GetFieldData().GetOrderID()] = orderListRespond;
                    }
                }

                lock (listDataFilter)
                {
                    string orderStatus = orderListRespond.GetFieldData().GetOrderStatus();
                    // Orders with status "16", and orders with status "4" that are in a basket,
                    // are never shown. A status "4" order with InBasket "0" stays visible if it
                    // passes the filter.
                    bool hiddenStatus = orderStatus == "16" ||
                        (orderStatus == "4" && orderListRespond.GetFieldData().GetInBasket() == "1");
                    // Delete messages that pass the filter are queued unchanged, and UpdateGrid
                    // turns them into row removals.
                    if (!hiddenStatus && Filter.ApplyFilterOrderList(orderListRespond, FilterGrid))
                    {
                        listDataFilter.Add(orderListRespond);
                        hasDataToWrite = true;
                    }
                    else
                    {
                        // The order does not match the filter or has a hidden status. A synthetic
                        // delete carrying only the OrderID is queued so UpdateGrid removes its
                        // row if it is shown.
                        OrderListRespond delData = new OrderListRespond();
                        delData.SetResponseType(TransactionMessage.ResponseFlagType.DeleteMsg);
                        OrderListRespondField delField = new OrderListRespondField();
                        delField.SetOrderID(orderListRespond.GetFieldData().GetOrderID());
                        delData.SetFieldData(delField);
                        listDataFilter.Add(delData);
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

        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, every 20 ms by the designer setting, so
        /// every grid update from the queue happens on that thread. Ticks with nothing queued do no
        /// work.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (hasDataToWrite)
                UpdateList();
        }

        /// <summary>
        /// Returns the row index for an OrderID row key, or -1 when no row has that key.
        /// </summary>
        private int GetOrderListIndex(string orderID)
        {
            int orderListIndex = -1;
            if (gridOrderList.Rows.KeyExists(orderID))
            {
                orderListIndex = gridOrderList.Rows[orderID].Index;
            }

            return orderListIndex;
        }

        /// <summary>
        /// Applies one queued message. A delete removes the keyed row if it exists, a snapshot or
        /// an update goes to UpdateData, and any other response type is ignored.
        /// </summary>
        private void UpdateGrid(OrderListRespond data)
        {
            switch (data.GetResponseType())
            {
                case TransactionMessage.ResponseFlagType.DeleteMsg:
                    var orderListIndex = GetOrderListIndex(data.GetFieldData().GetOrderID());
                    if (orderListIndex >= 0)
                        gridOrderList.Rows.RemoveAt(orderListIndex);
                    break;
                case TransactionMessage.ResponseFlagType.Snapshoot:
                    UpdateData(data);
                    break;
                case TransactionMessage.ResponseFlagType.Update:
                    UpdateData(data);
                    break;
            }
        }

        /// <summary>
        /// Maps a rule id to "Yes" or "No". Null, empty and "0" give "No"; any other value, such as
        /// "3", gives "Yes".
        /// </summary>
        private string ConvertOrderRule(string szOrderRuleID)
        {
            if (!string.IsNullOrEmpty(szOrderRuleID) && szOrderRuleID != "0")
            {
                return "Yes";
            }
            else
            {
                return "No";
            }
        }

        /// <summary>
        /// Adds or updates the grid row for one order and fills every column from the message.
        /// </summary>
        private void UpdateData(OrderListRespond data)
        {
            iGRow row;

            // The haircut comes from the session stock table, and a stock that isn't found leaves
            // it at 0.
            TSStockData stockByCodeInSession = StockTable.Instance.GetTSStock(data.GetFieldData().GetSecurityCode());
            double haircut = 0;
            if (stockByCodeInSession != null)
            {
                haircut = stockByCodeInSession.GetHaircut();
            }

            // The row key is the OrderID, set when the row is added. A second message for the
            // same order therefore updates that row instead of adding another.
            if (gridOrderList.Rows.KeyExists(data.GetFieldData().GetOrderID()))
            {
                row = gridOrderList.Rows[data.GetFieldData().GetOrderID()];
            }
            else
            {
                row = gridOrderList.Rows.Add();
                row.Key = data.GetFieldData().GetOrderID();
            }

            // Lot values use integer division and stay 0 when SharePerLot is 0. Take 2,500 shares,
            // 1,050 matched and 100 shares per lot: QtyLot is 25, QtyDoneLot is 10 (10.5
            // truncated), OutsShare is 1,450 and OutsLot is 14, because the long division happens
            // before the result becomes a double.
            long qtyLot = 0;
            int sharePerLot = data.GetFieldData().GetSharePerLot();
            long qtyShare = data.GetFieldData().GetQtyShares();
            decimal price = data.GetFieldData().GetPrice().ToDecimal();
            long qtyDoneShare = data.GetFieldData().GetQtySharesMatch();
            long outsShare = qtyShare - qtyDoneShare;
            long qtyDoneLot = 0;

            double outsLot = 0;
            decimal amount = 0;
            if (sharePerLot != 0)
            {
                qtyLot = qtyShare / sharePerLot;
                outsLot = outsShare / sharePerLot;
                qtyDoneLot = qtyDoneShare / sharePerLot;
            }

            // Amount uses the full share quantity, not the matched quantity: 2,500 shares at 1,250
            // gives 3,125,000.
            amount = qtyShare * price;
            try
            {
                row.Cells["OrderNo"].Value = data.GetFieldData().GetOrderID();
                row.Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
                row.Cells["PrevJATSNo"].Value = data.GetFieldData().GetPrevJatsOrderNo();
                row.Cells["PrevOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
                row.Cells["Status"].Value = MsgConst.OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus());
                row.Cells["BS"].Value = MsgConst.TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                row.Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
                // Price is stored as a decimal, and QtyLot, QtyDoneLot and QtyDoneShare as longs.
                // SetValueOrderSummary unboxes these cells with exactly these types.
                row.Cells["Price"].Value = price;
                row.Cells["QtyLot"].Value = qtyLot;
                row.Cells["Volume"].Value = qtyShare;
                row.Cells["Amount"].Value = amount;
                row.Cells["ClientName"].Value = data.GetFieldData().GetClientUsername();
                row.Cells["JATSOrderTime"].Value = data.GetFieldData().GetJatsOrderTime();
                row.Cells["OrderTime"].Value = data.GetFieldData().GetOrderTime();
                row.Cells["Board"].Value = data.GetFieldData().GetBoardCode();
                row.Cells["QtyDoneShare"].Value = qtyDoneShare;
                row.Cells["QtyDoneLot"].Value = qtyDoneLot;
                row.Cells["OutsShare"].Value = outsShare;
                row.Cells["OutsLot"].Value = outsLot;
                row.Cells["Session"].Value = TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                row.Cells["Adv"].Value =
                    TradeUtil.IsAdvertising(data.GetFieldData().GetBoardCode(), data.GetFieldData().GetHandlInst());
                row.Cells["CounterParty"].Value = data.GetFieldData().GetContraBroker();
                row.Cells["GroupSplit"].Value = data.GetFieldData().GetSplitQty();
                row.Cells["LastUpdate"].Value = data.GetFieldData().GetLastUpdate();
                row.Cells["Amend"].Value = data.GetFieldData().GetUserAmend();
                row.Cells["Reject"].Value = data.GetFieldData().GetUserReject();
                row.Cells["Split"].Value = data.GetFieldData().GetUserSplit();
                row.Cells["Withdraw"].Value = data.GetFieldData().GetUserWithdraw();
                // The haircut arrives as a fraction and is shown as a percentage, so 0.2 becomes
                // 20.
                row.Cells["Haircut"].Value = haircut * 100;
                row.Cells["OrderInformation"].Value = data.GetFieldData().GetMsgStatus();
                row.Cells["MatchTime"].Value = data.GetFieldData().GetLastMatchTime();
                row.Cells["ExecUserName"].Value = data.GetFieldData().GetUserExecutor();
                row.Cells["ApproveUserNm"].Value = data.GetFieldData().GetApprovedBy();
                row.Cells["TimeOpen"].Value = data.GetFieldData().GetOpenTime();
                row.Cells["Basket"].Value = data.GetFieldData().GetInBasket();
                row.Cells["ShortSell"].Value = data.GetFieldData().GetShortSell();
                row.Cells["AmendSendTime"].Value = data.GetFieldData().GetAmendSendTime();
                row.Cells["AmendRecvTime"].Value = data.GetFieldData().GetAmendArriveTime();
                row.Cells["WithdrawSendTime"].Value = data.GetFieldData().GetWithdrawSendTime();
                row.Cells["WithdrawRecvTime"].Value = data.GetFieldData().GetWithdrawArriveTime();
                row.Cells["SplitQty"].Value = data.GetFieldData().GetSplitQty();
                row.Cells["StockBal"].Value = data.GetFieldData().GetStockBalance();
                row.Cells["TradeLimit"].Value = data.GetFieldData().GetTradingLimit();
                row.Cells["UserType"].Value = data.GetFieldData().GetUserType();
                row.Cells["NextJATSNo"].Value = data.GetFieldData().GetNextJatsOrderNo();
                row.Cells["ChildOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
                row.Cells["SharePerLot"].Value = data.GetFieldData().GetSharePerLot();
                row.Cells["MktType"].Value = data.GetFieldData().GetMarketType();
                row.Cells["Curr"].Value = data.GetFieldData().GetCurrency();
                row.Cells["PrevDoneVol"].Value = data.GetFieldData().GetPrevDoneVol();
                row.Cells["Liquidity"].Value = data.GetFieldData().GetLiquidity();
                row.Cells["CurrRatio"].Value = data.GetFieldData().GetCurrentRatio();
                row.Cells["OfficeID"].Value = data.GetFieldData().GetOfficeID();
                row.Cells["DealerID"].Value = data.GetFieldData().GetDealerID();
                row.Cells["ControllerID"].Value = data.GetFieldData().GetControllerID();
                row.Cells["SendingTime"].Value = data.GetFieldData().GetSendTime();
                row.Cells["InputBy"].Value = data.GetFieldData().GetInputBy();
                row.Cells["Rule"].Value = ConvertOrderRule(data.GetFieldData().GetOrderRuleID());
                row.Cells["SID"].Value = data.GetFieldData().GetInvestorID();
                row.Cells["HandlInst"].Value = data.GetFieldData().GetHandlInst();
                row.Cells["Account"].Value = data.GetFieldData().GetAccount();
                row.Cells["UserAccount"].Value = data.GetFieldData().GetUserAccountID();
                row.Cells["ClientAccountName"].Value =
                    UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData()
                        .GetUserAccountID());
                row.Cells["ClientID"].Value = data.GetFieldData().GetClientID();
                row.Cells["SettleDate"].Value = data.GetFieldData().GetSettleDate();
                row.Cells["Instruction"].Value = data.GetFieldData().GetInstruction();
                // The row color is chosen from the raw status code, the side and the matched share
                // count.
                IGridHelper.SetRowForeColorByOrderStatus(row,
                    data.GetFieldData().GetOrderStatus(), data.GetFieldData().GetSide(), qtyDoneShare);
                // Any exception above skips the rest of the row, and the catch below swallows it.
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Always appends a new row, even when a row with this OrderID already exists. It sets the
        /// row key only after all cells are filled, and it chooses the row color from the status
        /// text rather than the raw code.
        /// </summary>
        private void AddData(OrderListRespond data)
        {
            iGRow row = gridOrderList.Rows.Add();

            long qtyLot = 0;
            int sharePerLot = data.GetFieldData().GetSharePerLot();
            long qtyShare = data.GetFieldData().GetQtyShares();
            decimal price = data.GetFieldData().GetPrice().ToDecimal();
            long qtyDoneShare = data.GetFieldData().GetQtySharesMatch();
            long outsShare = qtyShare - qtyDoneShare;
            long qtyDoneLot = 0;

            double outsLot = 0;
            decimal amount = 0;

            if (sharePerLot != 0)
            {
                qtyLot = qtyShare / sharePerLot;
                outsLot = outsShare / sharePerLot;
                qtyDoneLot = qtyDoneShare / sharePerLot;
            }
            amount = qtyShare * price;

            try
            {
                row.Cells["OrderNo"].Value = data.GetFieldData().GetOrderID();
                row.Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
                row.Cells["PrevJATSNo"].Value = data.GetFieldData().GetPrevJatsOrderNo();
                row.Cells["PrevOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
                row.Cells["Status"].Value = MsgConst.OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus());
                row.Cells["BS"].Value = MsgConst.TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                row.Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
                row.Cells["Price"].Value = price;
                row.Cells["QtyLot"].Value = qtyLot;
                row.Cells["Volume"].Value = qtyShare;
                row.Cells["Amount"].Value = amount;
                row.Cells["ClientName"].Value = data.GetFieldData().GetClientUsername();
                row.Cells["JATSOrderTime"].Value = data.GetFieldData().GetJatsOrderTime();
                row.Cells["OrderTime"].Value = data.GetFieldData().GetOrderTime();
                row.Cells["Board"].Value = data.GetFieldData().GetBoardCode();
                row.Cells["QtyDoneShare"].Value = qtyDoneShare;
                row.Cells["QtyDoneLot"].Value = qtyDoneLot;
                row.Cells["OutsShare"].Value = outsShare;
                row.Cells["OutsLot"].Value = outsLot;
                row.Cells["Session"].Value = TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                row.Cells["Adv"].Value =
                    TradeUtil.IsAdvertising(data.GetFieldData().GetBoardCode(), data.GetFieldData().GetHandlInst());
                row.Cells["CounterParty"].Value = data.GetFieldData().GetContraBroker();
                row.Cells["GroupSplit"].Value = data.GetFieldData().GetSplitQty();
                row.Cells["LastUpdate"].Value = data.GetFieldData().GetLastUpdate();
                row.Cells["Amend"].Value = data.GetFieldData().GetUserAmend();
                row.Cells["Reject"].Value = data.GetFieldData().GetUserReject();
                row.Cells["Split"].Value = data.GetFieldData().GetUserSplit();
                row.Cells["Withdraw"].Value = data.GetFieldData().GetUserWithdraw();
                row.Cells["OrderInformation"].Value = data.GetFieldData().GetMsgStatus();
                row.Cells["MatchTime"].Value = data.GetFieldData().GetLastMatchTime();
                row.Cells["ExecUserName"].Value = data.GetFieldData().GetUserExecutor();
                row.Cells["ApproveUserNm"].Value = data.GetFieldData().GetApprovedBy();
                row.Cells["TimeOpen"].Value = data.GetFieldData().GetOpenTime();
                row.Cells["Basket"].Value = data.GetFieldData().GetInBasket();
                row.Cells["ShortSell"].Value = data.GetFieldData().GetShortSell();
                row.Cells["AmendSendTime"].Value = data.GetFieldData().GetAmendSendTime();
                row.Cells["AmendRecvTime"].Value = data.GetFieldData().GetAmendArriveTime();
                row.Cells["WithdrawSendTime"].Value = data.GetFieldData().GetWithdrawSendTime();
                row.Cells["WithdrawRecvTime"].Value = data.GetFieldData().GetWithdrawArriveTime();
                row.Cells["SplitQty"].Value = data.GetFieldData().GetSplitQty();
                row.Cells["StockBal"].Value = data.GetFieldData().GetStockBalance();
                row.Cells["TradeLimit"].Value = data.GetFieldData().GetTradingLimit();
                row.Cells["UserType"].Value = data.GetFieldData().GetUserType();
                row.Cells["NextJATSNo"].Value = data.GetFieldData().GetNextJatsOrderNo();
                row.Cells["ChildOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
                row.Cells["SharePerLot"].Value = data.GetFieldData().GetSharePerLot();
                row.Cells["MktType"].Value = data.GetFieldData().GetMarketType();
                row.Cells["Curr"].Value = data.GetFieldData().GetCurrency();
                row.Cells["PrevDoneVol"].Value = data.GetFieldData().GetPrevDoneVol();
                row.Cells["Liquidity"].Value = data.GetFieldData().GetLiquidity();
                row.Cells["CurrRatio"].Value = data.GetFieldData().GetCurrentRatio();
                row.Cells["OfficeID"].Value = data.GetFieldData().GetOfficeID();
                row.Cells["DealerID"].Value = data.GetFieldData().GetDealerID();
                row.Cells["ControllerID"].Value = data.GetFieldData().GetControllerID();
                row.Cells["SendingTime"].Value = data.GetFieldData().GetSendTime();
                row.Cells["InputBy"].Value = data.GetFieldData().GetInputBy();
                row.Cells["Rule"].Value = ConvertOrderRule(data.GetFieldData().GetOrderRuleID());
                row.Cells["SID"].Value = data.GetFieldData().GetInvestorID();
                row.Cells["HandlInst"].Value = data.GetFieldData().GetHandlInst();
                row.Cells["Account"].Value = data.GetFieldData().GetAccount();
                row.Cells["UserAccount"].Value = data.GetFieldData().GetUserAccountID();
                row.Cells["ClientAccountName"].Value =
                    UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData()
                        .GetUserAccountID());
                row.Cells["ClientID"].Value = data.GetFieldData().GetClientID();
                row.Cells["SettleDate"].Value = data.GetFieldData().GetSettleDate();
                row.Cells["Instruction"].Value = data.GetFieldData().GetInstruction();
                IGridHelper.SetRowForeColorByOrderStatus(row,
                    MsgConst.OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus()),
                    data.GetFieldData().GetSide(), qtyDoneShare);
                row.Key = data.GetFieldData().GetOrderID();
            }
            catch (Exception)
            {

            }


        }


        /// <summary>
        /// Drains the queue on a timer tick. The queue is copied and cleared inside the lock, so
        /// OnMessage can keep adding while the grid is redrawn. hasDataToWrite is reset inside the
        /// same lock, so a message that arrives after the copy sets it again for the next tick.
        /// </summary>
        private void UpdateList()
        {
            try
            {
                List<OrderListRespond> currentDataList;
                lock (listDataFilter)
                {
                    hasDataToWrite = false;
                    // The hidden-status rule from OnMessage is applied again to the copy, and
                    // queued entries that match it are dropped.
                    currentDataList = new List<OrderListRespond>(listDataFilter).Where(order => order.GetFieldData().GetOrderStatus() != "16" &&
                            !(order.GetFieldData().GetOrderStatus() == "4" &&
                             order.GetFieldData().GetInBasket() == "1")).ToList();

                    listDataFilter.Clear();
                }

                // When nothing is left after the hidden-status check, the grid and the summary are
                // left as they are.
                if (currentDataList.Count > 0)
                {

                    // BeginUpdate and EndUpdate group all row changes of this tick into one
                    // repaint.
                    gridOrderList.BeginUpdate();
                    for (int x = 0; x < currentDataList.Count; x++)
                    {
                        // A message that fails is logged and skipped, so the rest of the batch is
                        // still applied.
                        try
                        {
                            UpdateGrid(currentDataList[x]);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error Update Grid : Loop = " + x + ". Err : " + ex.Message);
                        }

                    }

                    gridOrderList.EndUpdate();
                    // With Autoscroll checked, each batch moves the view to the end and selects
                    // the last row.
                    if (chkAutoScroll.Checked)
                    {
                        gridOrderList.VScrollBar.Value = gridOrderList.VScrollBar.Maximum;
                        if (gridOrderList.Rows.Count > 0)
                        {
                            gridOrderList.Rows[gridOrderList.Rows.Count - 1].Selected = true;
                        }
                    }
                    SetValueOrderSummary();


                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the first selected row, or null when no row is selected. The amend actions work
        /// only on this one row.
        /// </summary>
        private iGRow GetFocusedSelectedRow()
        {
            iGRow selectedRow = null;

            if (gridOrderList.SelectedRows.Count > 0)
            {
                if (gridOrderList.SelectedRows[0] != null)
                {
                    selectedRow = gridOrderList.SelectedRows[0];
                }
            }

            return selectedRow;
        }

        /// <summary>
        /// Builds the rows that bulk actions work on: every row whose Check value converts to true,
        /// plus the current row even when it is unchecked. With rows 0 and 2 checked and row 5
        /// current, the result is 0, 2 and 5. A current row that is also checked is added only
        /// once.
        /// </summary>
        private List<iGRow> GetSelectedRow()
        {
            List<iGRow> listRow = new List<iGRow>();

            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                if (gridOrderList.Rows[i].Cells["Check"].Value != null)
                {
                    if (Convert.ToBoolean(gridOrderList.Rows[i].Cells["Check"].Value))
                    {
                        listRow.Add(gridOrderList.Rows[i]);
                    }
                    else if (gridOrderList.CurRow != null && gridOrderList.Rows[i].Index == gridOrderList.CurRow.Index)
                    {
                        listRow.Add(gridOrderList.Rows[i]);
                    }
                }
                else if (gridOrderList.CurRow != null && gridOrderList.Rows[i].Index == gridOrderList.CurRow.Index)
                {
                    listRow.Add(gridOrderList.Rows[i]);
                }
            }

            return listRow;
        }            

        /// <summary>
        /// Picks the amend path by the Board cell. "RG" opens the regular amend form. "NG" and
        /// every other board show a message instead. A row with no board does nothing.
        /// </summary>
        public void AmendSelectedOrder()
        {
            iGRow selectedRow = GetFocusedSelectedRow();
            if (selectedRow != null)
            {
                if (selectedRow.Cells["Board"].Value != null)
                {
                    if (((string)selectedRow.Cells["Board"].Value).Equals("NG"))
                    {
                        MessageBox.Show("Versi applikasi tidak mendukung untuk amend board NG");
                    }
                    else if (((string)selectedRow.Cells["Board"].Value).Equals("RG"))
                    {
                        ShowRegularOrderAmend();
                    }
                    else
                    {
                        MessageBox.Show("Versi applikasi tidak mendukung untuk amend board TN");
                    }
                }

            }
        }

        private void amendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AmendSelectedOrder();
        }

        /// <summary>
        /// Checks form access first, then looks the order up in the shared cache by the OrderNo
        /// cell text, because the amend form takes the cached message rather than the row. The
        /// status text decides whether an amend is allowed.
        /// </summary>
        private void ShowRegularOrderAmend()
        {
            bool isAllow = UserAccessLevelHelper.IsFormAllowedToAccess("FrmRegularOrderAmend", false);
            if (!isAllow)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            iGRow row = GetFocusedSelectedRow();
            if (row != null)
            {
                string orderNo = (row.Cells["OrderNo"].Value).ToString();
                OrderListRespond order = null;
                OrderListData.TryGetValue(orderNo, out order);
                if (order != null)
                {
                    string orderStat = MsgConst.OrderStatus.GetOrderStatusText(order.GetFieldData().GetOrderStatus());

                    if (!MsgConst.OrderStatusFilter.filterStatusNotAllowAmend(orderStat))
                    {
                        FrmRegularOrderAmend frmRegularOrderAmend = new FrmRegularOrderAmend(this,
                            order.GetFieldData().GetSide(), order);
                        frmRegularOrderAmend.ShowDialog(this);
                    }
                    else
                    {
                        MessageBox.Show("Order can not be Amend", "Amend", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Cannot find record in list order !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Opens the negotiated-deal amend form for the selected row. The side is 1 unless the B/S
        /// cell is "S", which gives 2. Unlike the regular path, this one works from the row and not
        /// from the cache.
        /// </summary>
        private void ShowNegDealAmend()
        {
            bool isAllow = UserAccessLevelHelper.IsFormAllowedToAccess("FrmNegDealAmend", false);
            if (!isAllow)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            iGRow selectedRow = GetFocusedSelectedRow();
            if (selectedRow != null)
            {

                int side = 1;
                if (selectedRow.Cells["BS"].Value != null && selectedRow.Cells["BS"].Value.Equals("S"))
                {
                    side = 2;
                }
                if (selectedRow.Cells["Status"].Value != null &&
                    !MsgConst.OrderStatusFilter.filterStatusNotAllowAmend(Convert.ToString(selectedRow.Cells["Status"].Value)))
                {
                    FrmNegDealAmend frmNegAmend = new FrmNegDealAmend(this, side, selectedRow);
                    frmNegAmend.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("Order can not be Amend", "Amend", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Follows the same flow as ShowNegDealAmend but opens the advertising amend form.
        /// </summary>
        private void ShowAdvOrderAmend()
        {

            bool isAllow = UserAccessLevelHelper.IsFormAllowedToAccess("FrmAdvOrderAmend", false);
            if (!isAllow)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            iGRow selectedRow = GetFocusedSelectedRow();
            if (selectedRow != null)
            {
                int side = 1;
                if (selectedRow.Cells["BS"].Value != null && selectedRow.Cells["BS"].Value.Equals("S"))
                {
                    side = 2;
                }

                if (selectedRow.Cells["Status"].Value != null &&
                    !MsgConst.OrderStatusFilter.filterStatusNotAllowAmend(Convert.ToString(selectedRow.Cells["Status"].Value)))
                {
                    FrmAdvOrderAmend frmAdvAmend = new FrmAdvOrderAmend(this, side, selectedRow);
                    frmAdvAmend.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("Order can not be Amend", "Amend", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// A row can be withdrawn when it exists, has an order number and has a status text that
        /// filterStatusAllowWithdraw accepts.
        /// </summary>
        private bool IsAllowRegularOrderWithdraw(iGRow row)
        {
            if ((row != null) && (row.Cells["Status"].Value != null) &&
                 MsgConst.OrderStatusFilter.filterStatusAllowWithdraw(row.Cells["Status"].Value.ToString())
                && (row.Cells["OrderNo"].Value != null))
            {
                return true;
            }
            return false;
        }

        private void withdrawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RegularOrderWithdraw();
        }

        /// <summary>
        /// Collects the order numbers of the checked rows, plus the current row, that pass the
        /// withdraw check, and hands the list to the main window's withdraw list form. Rows that
        /// fail the check are dropped without a message.
        /// </summary>
        public void RegularOrderWithdraw()
        {
            List<string> listOrderNo = new List<string>();
            List<iGRow> rows = GetSelectedRow();
            for (int x = 0; x < rows.Count; x++)
            {
                if (IsAllowRegularOrderWithdraw(rows[x]))
                {
                    listOrderNo.Add((rows[x].Cells["OrderNo"].Value).ToString());
                }
            }

            FrmMain mdiMain = mdiParent as FrmMain;
            mdiMain.ShowFormOrderWithdrawList(listOrderNo);
        }

        /// <summary>
        /// A row can be sent when its status and Basket values pass their send filters, it has an
        /// order number and it has no sending time yet (null or empty). An order that already has a
        /// sending time is therefore not sent again.
        /// </summary>
        private bool IsAllowOrderSend(iGRow row)
        {
            if ((row != null) && (row.Cells["Status"].Value != null) &&
    MsgConst.OrderStatusFilter.filterStatusAllowSend(row.Cells["Status"].Value.ToString())
   && (row.Cells["OrderNo"].Value != null)
   && (row.Cells["Basket"].Value != null) &&
    MsgConst.OrderStatusFilter.filterSendBasketAllowSend(row.Cells["Basket"].Value.ToString()))
            {
                if (row.Cells["SendingTime"].Value == null || String.IsNullOrEmpty(row.Cells["SendingTime"].Value.ToString()))
                {
                    return true;
                }
            }
            return false;
        }

        private void sendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrderSend();
        }

        /// <summary>
        /// Collects order numbers in the same way as the withdraw action and hands them to the main
        /// window's send list form.
        /// </summary>
        private void OrderSend()
        {
            List<string> listOrderNo = new List<string>();
            List<iGRow> rows = GetSelectedRow();
            for (int x = 0; x < rows.Count; x++)
            {
                if (IsAllowOrderSend(rows[x]))
                {
                    listOrderNo.Add((rows[x].Cells["OrderNo"].Value).ToString());
                }
            }

            FrmMain mdiMain = mdiParent as FrmMain;
            mdiMain.ShowFormOrderSendList(listOrderNo);
        }

        /// <summary>
        /// Recomputes the summary grid from the cache size and the rows shown. allOrder counts
        /// every cached order, hidden ones included, and allOrdFix is that count minus the rows
        /// shown: 120 cached orders with 100 shown gives 20.
        /// </summary>
        private void SetValueOrderSummary()
        {
            int allOrder = OrderListData.Count;
            int buyOrd = 0;
            int sellOrd = 0;
            int amendOrd = 0;
            int withdrawOrd = 0;
            int filteredOrd = 0;
            int totalMatch = 0;
            long totalLot = 0;
            long totalLotLast = 0;
            int all = gridOrderList.Rows.Count;
            decimal totalAmount = 0;
            decimal totalAmountLast = 0;
            int allOrdFix = 0;

            allOrdFix = allOrder - all;
            // For each row, side "B" counts as a buy and any other non-null side as a sell. Status
            // "A" counts an amend. "W" counts a withdrawal and, when its matched lots are above 0,
            // also adds those lots and their value. "M" adds the full order lots and the matched
            // value. "P" adds the matched lots and their value.
            for (int rows = 0; rows < gridOrderList.Rows.Count; rows++)
            {
                if (gridOrderList.Rows[rows].Cells["BS"].Value != null)
                {
                    if (((string)gridOrderList.Rows[rows].Cells["BS"].Value).Equals("B"))
                    {
                        buyOrd++;
                    }
                    else
                    {
                        sellOrd++;
                    }
                }

                if (gridOrderList.Rows[rows].Cells["Status"].Value != null)
                {
                    if (((string)gridOrderList.Rows[rows].Cells["Status"].Value).Equals("A"))
                    {
                        amendOrd++;
                    }
                    else if (((string)gridOrderList.Rows[rows].Cells["Status"].Value).Equals("W"))
                    {
                        withdrawOrd++;
                        if (gridOrderList.Rows[rows].Cells["QtyDoneLot"].Value != null)
                        {
                            try
                            {
                                long lot = (Int64)gridOrderList.Rows[rows].Cells["QtyDoneLot"].Value;
                                if (lot > 0)
                                {
                                    filteredOrd++;
                                    totalLotLast += lot;

                                    if ((gridOrderList.Rows[rows].Cells["Price"].Value != null) &&
                                    (gridOrderList.Rows[rows].Cells["QtyDoneShare"].Value != null))
                                    {

                                        decimal price = (decimal)gridOrderList.Rows[rows].Cells["Price"].Value;
                                        long qty = (Int64)gridOrderList.Rows[rows].Cells["QtyDoneShare"].Value;

                                        // The matched value is matched shares times price, so
                                        // 1,050 shares at 1,250 gives 1,312,500.
                                        decimal amount = (decimal)qty * price;
                                        totalAmountLast += amount;

                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else if (((string)gridOrderList.Rows[rows].Cells["Status"].Value).Equals("M"))
                    {
                        totalMatch++;
                        if (gridOrderList.Rows[rows].Cells["QtyLot"].Value != null)
                        {
                            // For status "M" the full QtyLot is added, not QtyDoneLot.
                            long lot = (Int64)gridOrderList.Rows[rows].Cells["QtyLot"].Value;
                            totalLot += lot;

                            if ((gridOrderList.Rows[rows].Cells["Price"].Value != null) &&
                                    (gridOrderList.Rows[rows].Cells["QtyDoneShare"].Value != null))
                            {

                                decimal price = (decimal)gridOrderList.Rows[rows].Cells["Price"].Value;
                                long qty = (Int64)gridOrderList.Rows[rows].Cells["QtyDoneShare"].Value;

                                decimal amount = (decimal)qty * price;
                                totalAmount += amount;
                            }
                        }
                    }
                    else if (((string)gridOrderList.Rows[rows].Cells["Status"].Value).Equals("P"))
                    {
                        filteredOrd++;
                        if (gridOrderList.Rows[rows].Cells["QtyDoneLot"].Value != null)
                        {
                            long lot = (Int64)gridOrderList.Rows[rows].Cells["QtyDoneLot"].Value;
                            totalLotLast += lot;

                            if ((gridOrderList.Rows[rows].Cells["Price"].Value != null) &&
                            (gridOrderList.Rows[rows].Cells["QtyDoneShare"].Value != null))
                            {

                                decimal price = (decimal)gridOrderList.Rows[rows].Cells["Price"].Value;
                                long qty = (Int64)gridOrderList.Rows[rows].Cells["QtyDoneShare"].Value;

                                decimal amount = (decimal)qty * price;
                                totalAmountLast += amount;
                            }

                        }
                    }
                }
            }

            // The cell indexes are fixed positions in the three designer rows, and the shared
            // style from SetGridOrderSummaryCellStyle is set on exactly these cells. Row 0 cell 7
            // holds the total matched value, row 2 cell 3 the count of matched orders (W rows with
            // lots, P and M), and row 2 cell 5 the lot total.
            gridOrderSummary.Rows[0].Cells[1].Value = allOrder;
            gridOrderSummary.Rows[0].Cells[3].Value = amendOrd;
            gridOrderSummary.Rows[0].Cells[5].Value = allOrdFix;
            gridOrderSummary.Rows[0].Cells[7].Value = totalAmount + totalAmountLast;

            gridOrderSummary.Rows[1].Cells[1].Value = buyOrd;
            gridOrderSummary.Rows[1].Cells[3].Value = withdrawOrd;
            gridOrderSummary.Rows[1].Cells[5].Value = all;

            gridOrderSummary.Rows[2].Cells[1].Value = sellOrd;
            gridOrderSummary.Rows[2].Cells[3].Value = (filteredOrd + totalMatch);
            gridOrderSummary.Rows[2].Cells[5].Value = totalLot + totalLotLast;

        }

        /// <summary>
        /// Creates one right-aligned, thousands-separated style object and shares it across every
        /// value cell that SetValueOrderSummary writes.
        /// </summary>
        private void SetGridOrderSummaryCellStyle()
        {
            iGCellStyle rightAlignStyle = new iGCellStyle();
            rightAlignStyle.TextAlign = iGContentAlignment.MiddleRight;

            rightAlignStyle.FormatString = "{0:n0}";
            gridOrderSummary.Rows[0].Cells[1].Style = rightAlignStyle;
            gridOrderSummary.Rows[0].Cells[3].Style = rightAlignStyle;
            gridOrderSummary.Rows[0].Cells[5].Style = rightAlignStyle;
            gridOrderSummary.Rows[0].Cells[7].Style = rightAlignStyle;

            gridOrderSummary.Rows[1].Cells[1].Style = rightAlignStyle;
            gridOrderSummary.Rows[1].Cells[3].Style = rightAlignStyle;
            gridOrderSummary.Rows[1].Cells[5].Style = rightAlignStyle;

            gridOrderSummary.Rows[2].Cells[1].Style = rightAlignStyle;
            gridOrderSummary.Rows[2].Cells[3].Style = rightAlignStyle;
            gridOrderSummary.Rows[2].Cells[5].Style = rightAlignStyle;
        }

        /// <summary>
        /// After checking all rows, the number of checked rows is written to the summary.
        /// </summary>
        private void checkAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCheckedAllRow(true);
            SetCheckedCount();
        }

        private void unCheckAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCheckedAllRow(false);
            SetCheckedCount();
        }

        private void ChangeCheckedAllRow(bool check)
        {
            for (int rows = 0; rows < gridOrderList.Rows.Count; rows++)
            {
                gridOrderList.Rows[rows].Cells["Check"].Value = check;
            }
        }

        /// <summary>
        /// Returns true as soon as one row's Check value is true. Cells that were never set count
        /// as unchecked.
        /// </summary>
        private bool isAChecked()
        {
            for (int rows = 0; rows < gridOrderList.Rows.Count; rows++)
            {
                if (gridOrderList.Rows[rows].Cells["Check"].Value != null)
                {
                    if ((bool)gridOrderList.Rows[rows].Cells["Check"].Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the number of checked rows into summary row 0 cell 5. SetValueOrderSummary writes
        /// its cache-minus-shown count to the same cell, so the next timer batch or filter run
        /// replaces the checked count.
        /// </summary>
        private void SetCheckedCount()
        {
            int checkedRow = 0;
            for (int rows = 0; rows < gridOrderList.Rows.Count; rows++)
            {
                if (gridOrderList.Rows[rows].Cells["Check"].Value != null)
                {
                    if ((bool)gridOrderList.Rows[rows].Cells["Check"].Value)
                    {
                        checkedRow++;
                    }
                }
            }

            gridOrderSummary.Rows[0].Cells[5].Value = checkedRow;
        }

        /// <summary>
        /// The checked count is refreshed whenever the grid raises CausesValidationChanged.
        /// </summary>
        private void gridOrderList_CausesValidationChanged(object sender, EventArgs e)
        {
            SetCheckedCount();
        }

        /// <summary>
        /// Decides whether an in-place edit may start. The Check column is always editable. Any
        /// other column needs a status that filterStatusNotAllowAmend does not block. Then Price is
        /// editable, NG rows allow every column except QtyLot because their quantity is edited in
        /// shares, and other boards allow every column except Volume because their quantity is
        /// edited in lots.
        /// </summary>
        private void gridOrderList_RequestEdit(object sender, iGRequestEditEventArgs e)
        {
            iGrid grid = sender as iGrid;
            iGRow rowEdit = grid.Rows[e.RowIndex];
            if (grid.Cols[e.ColIndex].Key == "Check")
            {
                e.DoDefault = true;
            }
            else if ((rowEdit.Cells["Status"].Value != null) &&
                 (!MsgConst.OrderStatusFilter.filterStatusNotAllowAmend(rowEdit.Cells["Status"].Value.ToString())))
            {
                if (grid.Cols[e.ColIndex].Key == "Price")
                {
                    e.DoDefault = true;
                }
                else if ((rowEdit.Cells["Board"].Value != null) && ((string)rowEdit.Cells["Board"].Value).Equals("NG"))
                {
                    if (grid.Cols[e.ColIndex].Key == "QtyLot")
                    {
                        e.DoDefault = false;
                    }
                    else
                    {
                        e.DoDefault = true;
                    }
                }
                else if (grid.Cols[e.ColIndex].Key == "Volume")
                {
                    e.DoDefault = false;
                }
                else
                {
                    e.DoDefault = true;
                }
            }
            else
            {
                e.DoDefault = false;
            }

            // When the edit is allowed, the starting text is parsed. Empty or unparsable text
            // gives 0, which later keeps the amend from being sent.
            if (e.DoDefault)
            {
                if (!double.TryParse(e.Text, out oldValueCurrentCell))
                {
                    oldValueCurrentCell = 0;
                }

                requestEdit = true;
            }
        }

        /// <summary>
        /// Commits check-box edits directly. For any other column the grid commits as usual and, if
        /// RequestEdit approved this edit, an amend is sent when the old and new values are both
        /// nonzero and differ. For example, changing the price from 1,250 to 1,300 on an RG row
        /// with QtyLot 25 calls SendRegularOrderAmend(row, 25, 1300).
        /// </summary>
        private void gridOrderList_BeforeCommitEdit(object sender, iGBeforeCommitEditEventArgs e)
        {
            iGrid grid = sender as iGrid;
            iGRow rowEdit = grid.Rows[e.RowIndex];
            if (grid.Cols[e.ColIndex].Key == "Check")
            {
                e.Result = iGEditResult.Commit;
                requestEdit = false;
            }
            else
            {
                e.Result = iGEditResult.DoDefault;

                if (requestEdit)
                {
                    requestEdit = false;
                    double newValue = 0;
                    try
                    {
                        // A value that can't be converted leaves newValue at 0, so no amend is
                        // sent.
                        newValue = Convert.ToDouble(e.NewValue);
                    }
                    catch (Exception)
                    {

                    }

                    if (oldValueCurrentCell != 0 && newValue != 0 && !oldValueCurrentCell.Equals(newValue))
                    {
                        // The board is read only when the QtyLot cell has a value. Otherwise
                        // boardCode stays empty and the row takes the non-NG path.
                        string boardCode = "";
                        if (rowEdit.Cells["QtyLot"].Value != null)
                        {
                            boardCode = ((string)rowEdit.Cells["Board"].Value).ToString();
                        }
                        // NG rows use the share volume as their quantity. HandlInst "2" selects
                        // the advertising amend, and any other value the negotiated-deal amend.
                        if (boardCode.Equals("NG"))
                        {
                            double newQty = 0;
                            double newPrice = 0;
                            if (gridOrderList.Cols[e.ColIndex].Key == "Price")
                            {
                                newPrice = newValue;
                                newQty = Convert.ToDouble(rowEdit.Cells["Volume"].Value);
                            }
                            else
                            {
                                newQty = newValue;
                                newPrice = Convert.ToDouble(rowEdit.Cells["Price"].Value);
                            }

                            if (rowEdit.Cells["HandlInst"].Value != null &&
                                ((string)rowEdit.Cells["HandlInst"].Value).Equals("2"))
                            {
                                SendAdvOrderAmend(rowEdit, newQty, newPrice);
                            }
                            else
                            {
                                SendNegDealAmend(rowEdit, newQty, newPrice);
                            }
                        }
                        else
                        {
                            // Non-NG rows use lots as their quantity.
                            double newQty = 0;
                            double newPrice = 0;
                            if (gridOrderList.Cols[e.ColIndex].Key == "Price")
                            {
                                newPrice = newValue;
                                newQty = Convert.ToDouble(rowEdit.Cells["QtyLot"].Value);
                            }
                            else
                            {
                                newQty = newValue;
                                newPrice = Convert.ToDouble(rowEdit.Cells["Price"].Value);
                            }

                            SendRegularOrderAmend(rowEdit, newQty, newPrice);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rejects a price or quantity of 0 or less, then compares the new values with the row's
        /// current ones. NG rows compare against Volume, other rows against QtyLot, and a row with
        /// no board compares against 0. For example, an RG row at 1,250 with 25 lots fails with
        /// "Price and Qty not change" when the new values are 1,250 and 25.
        /// </summary>
        private bool ValidateOrderData(iGRow selectedRow, double newQty, double newPrice, out string msgInvalid)
        {
            msgInvalid = "";
            if (newPrice <= 0)
            {
                msgInvalid = "Invalid price";
                return false;
            }

            if (newQty <= 0)
            {
                msgInvalid = "Invalid Quantity";
                return false;
            }

            if ((selectedRow.Cells["Price"].Value != null) &&
                    (selectedRow.Cells["QtyLot"].Value != null))
            {

                decimal orderPrice = decimal.Parse(selectedRow.Cells["Price"].Value.ToString());
                long orderQty = 0;
                if (selectedRow.Cells["Board"].Value != null)
                {

                    if (((string)selectedRow.Cells["Board"].Value).Equals("NG"))
                    {
                        orderQty = long.Parse(selectedRow.Cells["Volume"].Value.ToString());
                    }
                    else
                    {
                        orderQty = long.Parse(selectedRow.Cells["QtyLot"].Value.ToString());
                    }
                }

                if ((double)orderPrice == newPrice && orderQty == newQty)
                {
                    msgInvalid = "Price and Qty not change";
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the new values, finds the cached order by OrderNo, shows a before-and-after
        /// confirmation and then sends the amend. It shows "Can't find original order" and returns
        /// false when the order number is not above 0 or when the order or its fields are missing.
        /// </summary>
        private bool SendRegularOrderAmend(iGRow selectedRow, double newQty, double newPrice)
        {
            string msgInvalid = "";
            if (!ValidateOrderData(selectedRow, newQty, newPrice, out msgInvalid))
            {
                MessageBox.Show(msgInvalid, "Invalid");

                return false;
            }

            long orderNo = (selectedRow.Cells["OrderNo"].Value).ToString().ToLong();
            if (orderNo > 0)
            {
                OrderListRespond originalOrder = null;
                if (OrderListData.TryGetValue(orderNo.ToString(), out originalOrder))
                {
                    if ((originalOrder != null) && (originalOrder.GetFieldData() != null))
                    {
                        OrderListRespondField originalField = originalOrder.GetFieldData();
                        string side = "";
                        if (originalField.GetSide() == 1)
                        {
                            side = "BUY ";
                        }
                        else if (originalField.GetSide() == 2)
                        {
                            side = "SELL ";
                        }

                        string msg = "Regular Order Amend Confirmation : " + Environment.NewLine + Environment.NewLine;
                        msg += "--------------------------------" + Environment.NewLine;
                        msg += "Order Before Ammend" + Environment.NewLine;
                        msg += "BUY/SELL" + " \t\t : " + side + Environment.NewLine;
                        msg += "Stock" + " \t\t : " + originalField.GetSecurityCode() + Environment.NewLine;
                        msg += "Board" + " \t\t : " + originalField.GetBoardCode() + Environment.NewLine;
                        // The quantity before the amend is shares divided by lot size, or 0 when
                        // the lot size is 0, so 2,500 / 100 shows "25 Lot".
                        msg += "Quantity" +" \t\t : " + 
                             (originalField.GetSharePerLot() != 0 ? originalField.GetQtyShares() / originalField.GetSharePerLot() : 0).ToString("N0") + " Lot" + Environment.NewLine;
                        msg += "Price" + " \t\t : " + (originalField.GetPrice()).ToString("N0") + Environment.NewLine;
                        msg += "Client" +" \t\t : " + originalField.GetClientUsername() + Environment.NewLine;
                        msg += "User Account" +"  \t : (" + originalField.GetUserAccountID() + ") "
                             + (StringUtil.CastToString(selectedRow.Cells["ClientAccountName"].Value)) + Environment.NewLine;

                        // The split line appears only when the split quantity is more than 1.
                        if (originalField.GetSplitQty() > 1)
                        {
                            msg += "Split" +" \t\t : " + originalField.GetSplitQty().ToString("N0") + Environment.NewLine;
                        }

                        msg += "--------------------------------" + Environment.NewLine;
                        msg += "Order After Ammend" + Environment.NewLine;
                        msg += "Quantity" +" \t\t : " + newQty.ToString("N0") + " Lot" + Environment.NewLine;
                        msg += "Price" +" \t\t : " + newPrice.ToString("N0") + Environment.NewLine;
                        msg += "--------------------------------";

                        // Cancel is the default button. Choosing Cancel stops the amend unless
                        // Shift is held as the box closes, in which case the amend is still sent;
                        // OK always sends it.
                        var result = MessageBox.Show(msg, "Confirmation",
                            MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button2);
                        if ((result == DialogResult.Cancel) && (Control.ModifierKeys != Keys.Shift))
                        {
                            return false;
                        }

                        var reqAmend = new RegularOrderAmendRequest();
                        reqAmend.SetMsgRef(AppUtil.GenerateNumber());
                        reqAmend.SetUserRequest(UserData.Instance.GetUserID());
                        reqAmend.SetRequestType("r"); // amend

                        var fieldAmend = new RegularOrderAmendField();
                        fieldAmend.SetOrderId((selectedRow.Cells["OrderNo"].Value).ToString().ToLong());
                        // Price and quantity pass through invariant-culture text, so the decimal
                        // separator is '.' whatever the user's locale.
                        fieldAmend.SetOrderPrice(newPrice.ToString(CultureInfo.InvariantCulture).ToDouble());
                        fieldAmend.SetOrderQuantity(newQty.ToString(CultureInfo.InvariantCulture).ToLong());

                        reqAmend.SetFieldData(fieldAmend);

                        var msgAmend = reqAmend.MsgToString();
                        Console.WriteLine("msg amend2 : " + msgAmend);

                        TransactionConnection.Instance.WriteSocketData(msgAmend);
                        return true;
                    }
                }
            }
            MessageBox.Show("Can't find original order data from memory", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }

        /// <summary>
        /// Advertising amend. It uses the same validation and the same request type and fields as
        /// the regular amend, but builds its confirmation from the row cells and states the
        /// quantity in shares.
        /// </summary>
        private bool SendAdvOrderAmend(iGRow selectedRow, double newQty, double newPrice)
        {
            string msgInvalid = "";
            if (!ValidateOrderData(selectedRow, newQty, newPrice, out msgInvalid))
            {
                MessageBox.Show(msgInvalid, "Invalid");
                return false;
            }

            string msg = "Adv Order Amend Confirmation : " + Environment.NewLine + Environment.NewLine;
            msg += "--------------------------------" + Environment.NewLine;
            msg += "Stock" +" \t\t : " + ((string)selectedRow.Cells["Stock"].Value).ToString() + Environment.NewLine;
            msg += "Board" +" \t\t : " + ((string)selectedRow.Cells["Board"].Value).ToString() + Environment.NewLine;
            msg += "Quantity" +" \t\t : " + newQty.ToString("N0") + " Share" + Environment.NewLine;
            msg += "Price" +" \t\t : " + newPrice.ToString("N0") + Environment.NewLine;
            msg += "Client" +" \t\t : " + ((string)selectedRow.Cells["ClientName"].Value).ToString() + Environment.NewLine;
            msg += "User Account" +"  \t : (" + ((string)selectedRow.Cells["UserAccount"].Value).ToString() + ") " + Environment.NewLine;
            msg += "--------------------------------";

            var result = MessageBox.Show(msg, "Confirmation",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2);
            if ((result == DialogResult.Cancel) && (Control.ModifierKeys != Keys.Shift))
            {
                return false;
            }

            var reqAmend = new RegularOrderAmendRequest();
            reqAmend.SetMsgRef(AppUtil.GenerateNumber());
            reqAmend.SetUserRequest(UserData.Instance.GetUserID());
            reqAmend.SetRequestType("r"); // amend

            var fieldAmend = new RegularOrderAmendField();
            fieldAmend.SetOrderId((selectedRow.Cells["OrderNo"].Value).ToString().ToLong());
            fieldAmend.SetOrderPrice(newPrice.ToString(CultureInfo.InvariantCulture).ToDouble());
            fieldAmend.SetOrderQuantity(newQty.ToString(CultureInfo.InvariantCulture).ToLong());

            reqAmend.SetFieldData(fieldAmend);

            var msgAmend = reqAmend.MsgToString();
            TransactionConnection.Instance.WriteSocketData(msgAmend);
            return true;
        }

        /// <summary>
        /// Negotiated-deal amend. It sends the same request as the advertising path and differs
        /// only in the confirmation title and icon.
        /// </summary>
        private bool SendNegDealAmend(iGRow selectedRow, double newQty, double newPrice)
        {
            string msgInvalid = "";
            if (!ValidateOrderData(selectedRow, newQty, newPrice, out msgInvalid))
            {
                MessageBox.Show(msgInvalid, "Invalid");

                return false;
            }
            string msg = "Order Data : " + Environment.NewLine + Environment.NewLine;
            msg += "--------------------------------" + Environment.NewLine;
            msg += "Stock" +" \t\t : " + ((string)selectedRow.Cells["Stock"].Value).ToString() + Environment.NewLine;
            msg += "Board" +" \t\t : " + ((string)selectedRow.Cells["Board"].Value).ToString() + Environment.NewLine;
            msg += "Quantity" +" \t\t : " + newQty.ToString("N0") + " Share" + Environment.NewLine;
            msg += "Price" +" \t\t : " + newPrice.ToString("N0") + Environment.NewLine;
            msg += "Client" +" \t\t : " + ((string)selectedRow.Cells["ClientName"].Value).ToString() + Environment.NewLine;
            msg += "User Account" +"  \t : (" + ((string)selectedRow.Cells["UserAccount"].Value).ToString() + ") " + Environment.NewLine;
            msg += "--------------------------------";

            var result = MessageBox.Show(msg, "Confirmation",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,
                MessageBoxDefaultButton.Button2);
            if ((result == DialogResult.Cancel) && (Control.ModifierKeys != Keys.Shift))
            {
                return false;
            }

            var reqAmend = new RegularOrderAmendRequest();
            reqAmend.SetMsgRef(AppUtil.GenerateNumber());
            reqAmend.SetUserRequest(UserData.Instance.GetUserID());
            reqAmend.SetRequestType("r"); // amend

            var fieldAmend = new RegularOrderAmendField();
            fieldAmend.SetOrderId((selectedRow.Cells["OrderNo"].Value).ToString().ToLong());
            fieldAmend.SetOrderPrice(newPrice.ToString(CultureInfo.InvariantCulture).ToDouble());
            fieldAmend.SetOrderQuantity(newQty.ToString(CultureInfo.InvariantCulture).ToLong());

            reqAmend.SetFieldData(fieldAmend);

            var msgAmend = reqAmend.MsgToString();
            TransactionConnection.Instance.WriteSocketData(msgAmend);

            return true;
        }

        /// <summary>
        /// Opens the filter dialog modally, passing this form and the current filter.
        /// </summary>
        private void filterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmOrderFilter frmFilter = new FrmOrderFilter(this,FilterGrid);
            frmFilter.ShowDialog();
        }

        /// <summary>
        /// Toggles the current row's check box. An empty cell becomes true and a value that parses
        /// as a bool is inverted. Any other value becomes false, because a failed TryParse sets
        /// valueChecked to false.
        /// </summary>
        private void CheckOrderRow()
        {
            if (gridOrderList.CurRow != null)
            {
                bool valueChecked = true;
                if ((gridOrderList.CurRow.Cells["Check"].Value != null) && bool.TryParse(gridOrderList.CurRow.Cells["Check"].Value.ToString(), out valueChecked))
                {
                    gridOrderList.CurRow.Cells["Check"].Value = !valueChecked;
                }
                else
                {
                    gridOrderList.CurRow.Cells["Check"].Value = valueChecked;
                }
            }
        }

        /// <summary>
        /// Handles keyboard shortcuts before the focused control sees the key, and returning true
        /// consumes the key. So Space never reaches the grid; it only toggles the current row.
        /// Ctrl+Space unchecks every row when any row is checked and checks them all otherwise,
        /// without updating the checked count. Any other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.F11)
            {
                filterToolStripMenuItem.PerformClick();
                return true;
            }
            else if (keyData == Keys.F12)
            {
                RegularOrderWithdraw();
                return true;
            }
            else if (keyData == Keys.F3)
            {
                AmendSelectedOrder();
                return true;
            }
            else if (keyData == Keys.Space)
            {
                CheckOrderRow();
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Control))
            {
                if (isAChecked())
                {
                    ChangeCheckedAllRow(false);
                }
                else
                {
                    ChangeCheckedAllRow(true);
                }

                return true;
            }
            else if (keyData == (Keys.F | Keys.Alt))
            {
                filterToolStripMenuItem.PerformClick();
                return true;
            }
            else if (keyData == (Keys.W | Keys.Alt))
            {
                RegularOrderWithdraw();
                return true;
            }
            else if (keyData == (Keys.E | Keys.Alt))
            {
                // Alt+E installs an empty filter and rebuilds the grid, the same as the Reset
                // Filter menu item.
                FilterGrid = new OrderListFilter();
                ApplyFilter(FilterGrid);
                return true;
            }
            else if (keyData == (Keys.N | Keys.Alt))
            {
                sendToolStripMenuItem.PerformClick();
                return true;
            }
            else if (keyData == (Keys.R | Keys.Alt))
            {
                btnRefresh.PerformClick();
                return true;
            }
            else if (keyData == (Keys.A | Keys.Alt))
            {
                AmendSelectedOrder();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Stores the current layout text in the settings and writes them to setting.xml. FirstLoad
        /// applies this layout the next time the form is created.
        /// </summary>
        private void saveLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppSetting.GridLayout.OrderList = gridOrderList.LayoutObject.Text;
            AppSetting.SaveConfig("setting.xml");
        }

        /// <summary>
        /// Restores the designer layout captured in FirstLoad and saves it as the stored layout as
        /// well.
        /// </summary>
        private void defaultLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridOrderList.LayoutObject.Text = defaultGridLayout;
            AppSetting.GridLayout.OrderList = gridOrderList.LayoutObject.Text;
            AppSetting.SaveConfig("setting.xml");
        }

        /// <summary>
        /// When FormMagnify is on, FormUtil.MagnifyFormLocation is called with the parent and this
        /// form every time the form's location changes.
        /// </summary>
        private void FrmOrderList_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        /// <summary>
        /// Installs a new filter and rebuilds the grid from the cache rather than the queue. Rows
        /// are cleared, cached orders without a hidden status are run through the filter, and each
        /// match is written with UpdateData; then the summary and autoscroll run. The snapshot is
        /// taken under the cache lock, and the grid work happens outside it.
        /// </summary>
        public void ApplyFilter(OrderListFilter filter)
        {
            FilterGrid = filter;
            lblFilter.Text = FilterGrid.ToString();
            gridOrderList.Rows.Clear();
            gridOrderList.Refresh();

            List<OrderListRespond> orderDataList;
            lock (OrderListData)
            {
                orderDataList = new List<OrderListRespond>(OrderListData.Values).Where(order => order.GetFieldData().GetOrderStatus() != "16" &&
                            !(order.GetFieldData().GetOrderStatus() == "4" &&
                            order.GetFieldData().GetInBasket() == "1")).ToList();
            }

            List<OrderListRespond> filteredOrderDataList = new List<OrderListRespond>();
            foreach (var t in orderDataList)
            {
                if (Filter.ApplyFilterOrderList(t, FilterGrid))
                {
                    filteredOrderDataList.Add(t);
                }
            }

            for (int x = 0; x < filteredOrderDataList.Count; x++)
            {
                UpdateData(filteredOrderDataList[x]);
            }

            SetValueOrderSummary();
            filteredOrderDataList.Clear();

            if (chkAutoScroll.Checked)
            {
                gridOrderList.VScrollBar.Value = gridOrderList.VScrollBar.Maximum;
                if (gridOrderList.Rows.Count > 0)
                {
                    gridOrderList.Rows[gridOrderList.Rows.Count - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// This delegate type lets Invoke call the one-argument ApplyFilter overload.
        /// </summary>
        private delegate void Del(OrderListFilter filter);

        /// <summary>
        /// Runs ApplyFilter after a delay of timeout through TimerUtil.SetTimeout. Invoke marshals
        /// the call onto the form's UI thread, so the grid changes only there whichever thread runs
        /// the callback, and the callback waits until the filter has been applied.
        /// </summary>
        public void ApplyFilter(OrderListFilter filter, int timeout)
        {
            TimerUtil.SetTimeout(() =>
            {
                Del d = ApplyFilter;
                Invoke(d, filter);
            }, timeout);
        }

        /// <summary>
        /// Turns maximizing into a dock toggle: the form returns to normal size and switches
        /// between filling the parent and floating. Maximizing a floating form docks it to Fill,
        /// and maximizing it again undocks it.
        /// </summary>
        private void FrmOrderList_SizeChanged(object sender, EventArgs e)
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
        /// Closing is always cancelled and the form hidden, so it keeps its subscription, cache and
        /// grid while hidden, and the FormClosed cleanup does not run on this path.
        /// </summary>
        private void FrmOrderList_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void FrmOrderList_Move(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Installs an empty filter and rebuilds the grid, the same as Alt+E.
        /// </summary>
        private void resetFilterAltEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilterGrid = new OrderListFilter();
            ApplyFilter(FilterGrid);
        }

        private void splitOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the split form for the current row, not for the checked rows. The cached order
        /// must have matched shares and must not be split yet; otherwise a warning is shown. An
        /// already open split form is only shown and brought forward, and it keeps the order it was
        /// created with.
        /// </summary>
        private void singleOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string origOrdNo = "";
            iGRow selectedRow = gridOrderList.CurRow;
            if (selectedRow != null)
            {
                origOrdNo = StringUtil.CastToString(selectedRow.Cells["OrderNo"].Value);
                if (!string.IsNullOrEmpty(origOrdNo))
                {
                    OrderListRespond crrOrder = null;
                    OrderListData.TryGetValue(origOrdNo, out crrOrder);
                    if (crrOrder != null)
                    {
                        if (crrOrder.GetFieldData().GetQtySharesMatch() > 0)
                        {
                            if (crrOrder.GetFieldData().GetSplitQty() > 0)
                            {
                                MessageBox.Show("Order# " + crrOrder.GetFieldData().GetOrderID() + " has been splitted "
                                    + " by '" + crrOrder.GetFieldData().GetUserSplit() + "'", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                return;
                            }

                            if (frmSplit== null || frmSplit.IsDisposed)
                            {
                                frmSplit = new FrmOrderSplit(this.MdiParent, crrOrder,null);
                            }

                            frmSplit.Show();
                            frmSplit.BringToFront();
                        }
                        else
                        {
                            MessageBox.Show("Order can't be splitted !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the checked rows plus the current row before opening one split form for all of
        /// them. Every order must be in the cache, share the first order's user account and client
        /// name, have matched shares, not be split yet and be on board RG. The first failure shows
        /// a warning and stops without opening the form.
        /// </summary>
        private void manyOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<iGRow> rows = GetSelectedRow();
            List<OrderListRespond> listOrderList = new List<OrderListRespond>();
            string prevAccount = null, prevClient = null;
            for (int ix = 0; ix < rows.Count; ix++)
            {
                iGRow selectedRow = rows[ix];
                OrderListRespond crrOrder = null;

                if (selectedRow != null)
                {
                    string orderNo = StringUtil.CastToString(selectedRow.Cells["OrderNo"].Value);
                    if (!string.IsNullOrEmpty(orderNo))
                    {
                        OrderListData.TryGetValue(orderNo, out crrOrder);
                        if (crrOrder != null)
                        {
                            // check acc.no
                            if (string.IsNullOrEmpty(prevAccount))
                            {
                                prevAccount = crrOrder.GetFieldData().GetUserAccountID();
                            }
                            else if (prevAccount != crrOrder.GetFieldData().GetUserAccountID())
                            {
                                MessageBox.Show("Different AcountName for Order# '" + orderNo + "'",
                                        "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                return;
                            }

                            // check client name.
                            if (string.IsNullOrEmpty(prevClient))
                            {
                                prevClient = crrOrder.GetFieldData().GetClientUsername();
                            }
                            else if (prevClient != crrOrder.GetFieldData().GetClientUsername())
                            {
                                MessageBox.Show("Different ClientName for Order# '" + orderNo + "'",
                                        "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                return;
                            }

                            // chk available qty
                            if (crrOrder.GetFieldData().GetQtySharesMatch() > 0)
                            {
                                if (crrOrder.GetFieldData().GetSplitQty() > 0)
                                {
                                    MessageBox.Show("Order# " + crrOrder.GetFieldData().GetOrderID() + " has been splitted "
                                        + " by '" + crrOrder.GetFieldData().GetUserSplit() + "'", "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Not allowed order status for Order# " + orderNo,
                                            "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                return;
                            }

                            // chk Board
                            if (crrOrder.GetFieldData().GetBoardCode() != "RG")
                            {
                                MessageBox.Show("Not allowed Board [" + crrOrder.GetFieldData().GetBoardCode()
                                    + "] for Order# " + orderNo,
                                            "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Can't fetch order data from memory at row : " + (ix + 1),
                                        "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;

                        }
                    }
                }

                listOrderList.Add(crrOrder);
            }

            // all checking passed.
            if (listOrderList.Count > 0)
            {
                if (frmSplit==null || frmSplit.IsDisposed)
                {
                    frmSplit = new FrmOrderSplit(this.MdiParent, null, listOrderList);
                }

                frmSplit.Show();
                frmSplit.BringToFront();
            }
        }

        /// <summary>
        /// When the form becomes visible again with Autoscroll checked, the view moves to the end
        /// and the last row is selected.
        /// </summary>
        private void FrmOrderList_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && chkAutoScroll.Checked)
            {
                gridOrderList.VScrollBar.Value = gridOrderList.VScrollBar.Maximum;
                if (gridOrderList.Rows.Count > 0)
                {
                    gridOrderList.Rows[gridOrderList.Rows.Count - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Plays approval.wav from the current working directory when the file exists, and the
        /// system beep otherwise. Play starts the sound without waiting for it to finish.
        /// </summary>
        private void PlaySound()
        {
            if (System.IO.File.Exists("approval.wav"))
            {
                SoundPlayer soundToPlay = new SoundPlayer("approval.wav");
                soundToPlay.Play();
            }
            else
            {
                SystemSounds.Beep.Play();
            }
        }

        private void FrmOrderList_Shown(object sender, EventArgs e)
        {
            PlaySound();
        }

        /// <summary>
        /// Exports the grid to CSV after a Yes/No prompt, skipping column 0 (the check box) and
        /// writing only visible columns. The whole text is built before the save dialog opens, so
        /// cancelling the dialog discards it. Errors while building or writing the file are shown
        /// in a message box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure expot to file?","Export",MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            string csvHeader = "";
            string csvData = "";
            try
            {
                //header
                for (int x = 1; x < gridOrderList.Cols.Count; x++)
                {
                    // The header loop starts at index 1 to skip the check column, and the trailing
                    // comma is trimmed afterwards.
                    iGCol hdr = gridOrderList.Cols[x];
                    if (hdr.Visible)
                        csvHeader = csvHeader + hdr.Text + ",";
                }
                csvHeader = csvHeader.TrimEnd(',');
                csvHeader = csvHeader + Environment.NewLine;
                //data
                for (int j = 0; j < gridOrderList.Rows.Count; j++)
                {
                    iGRow row = gridOrderList.Rows[j];
                    foreach (iGCell cell in row.Cells)
                    {
                        // Cells in column 0 and in hidden columns are skipped. Commas inside
                        // values become dots so they don't split fields, so "1,250" is written as
                        // "1.250".
                        if (cell.ColIndex > 0)
                        {
                            if (cell.Col.Visible)

                                csvData = csvData + cell.Value.CastNullToEmptyString().Replace(",", ".") + ",";
                        }
                    }
                    csvData = csvData.TrimEnd(',');
                    csvData = csvData + Environment.NewLine;
                }

                var csv = csvHeader + csvData;
                saveFileDialog1.Filter = "CSV Files (*.csv)|*.csv";
                // Nothing is written unless the save dialog returns OK with a file name.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK && !(saveFileDialog1.FileName == ""))
                {
                    System.IO.File.WriteAllText(saveFileDialog1.FileName, csv);
                    MessageBox.Show("File exported sucesfully.");
                }                               
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Error occured : " + ex.Message);
            }
        }
    }
}
