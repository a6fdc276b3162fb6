/*
 * Keeps a live, filterable grid of basket orders fed by an order-list subscription on the broker
 * socket, and lets the user check, amend, withdraw, send, split and export those orders. OnMessage
 * stores each response by order ID in the static OrderListData dictionary. It also queues a grid
 * change in listDataFilter and sets hasDataToWrite. The 20 ms update timer drains that queue on
 * the UI thread through UpdateList, UpdateGrid and UpdateData, then recomputes the summary grid.
 * Values typed into the Price, QtyLot or Volume cells are checked in RequestEdit and turned into
 * amend requests in BeforeCommitEdit. Withdraw and send hand the chosen order numbers to the main
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Message.Trans.Request;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.Trade;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TraderVersion.Code.Utililty;
using TraderVersion.Utililty;
using System.Globalization;
using System.IO;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.GUI.Transaction.NegotiatedDeal.Input;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Utility.Access;
using TraderVersion.GUI.Transaction.AdvertisingOrder.Amend;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Config;
using TraderVersion.GUI.Transaction.RegularOrder.RegularOrderAmend;
using static TraderVersion.Consts.MsgConst;
using TraderVersion.GUI.Transaction;

namespace TraderVersion.GUI.Transaction.Order
{
    public partial class FrmBasketOrderList : Form, IGeneralSocket
    {
        /// <summary>
        /// Latest response for every order received, keyed by order ID. It is static, so every
        /// instance of this form shares it, and a refresh or close in one instance clears it for
        /// all. OnMessage, ApplyFilter and the refresh and close handlers lock on the dictionary
        /// itself while using it.
        /// </summary>
        public static Dictionary<string, OrderListRespond> OrderListData = new Dictionary<string, OrderListRespond>();
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// Pending grid changes: responses that passed the filter, plus synthesized REMOVE entries
        /// for those that did not. OnMessage appends under a lock on this list and UpdateList swaps
        /// it out under the same lock, so it only holds changes not yet drawn.
        /// </summary>
        private List<OrderListRespond> listDataFilter = new List<OrderListRespond>();
        /// <summary>
        /// Current filter. It starts as a new OrderListFilter and is replaced by ApplyFilter and
        /// the reset actions; its ToString text is shown in lblFilter.
        /// </summary>
        private OrderListFilter filterGrid = new OrderListFilter();

        public OrderListFilter FilterGrid
        {
            get { return filterGrid; }
            set { filterGrid = value; }
        }

        /// <summary>
        /// MDI parent given to the constructor. Withdraw and send cast it to FrmMain to open their
        /// list forms, and LocationChanged passes it to the magnify helper.
        /// </summary>
        Form mdiParent;
        /// <summary>
        /// Set by OnMessage whenever it queues an entry and cleared by UpdateList inside the
        /// listDataFilter lock; the timer calls UpdateList only while it is true.
        /// </summary>
        private bool hasDataToWrite;
        /// <summary>
        /// Numeric value of the cell when an allowed edit began, parsed in RequestEdit (0 when the
        /// text is not a number) and compared with the committed value in BeforeCommitEdit.
        /// </summary>
        private double oldValueCurrentCell;
        /// <summary>
        /// True between an allowed RequestEdit and the following BeforeCommitEdit; only then is a
        /// committed value turned into an amend request.
        /// </summary>
        private bool requestEdit;

        #region Form Constructor

        /// <summary>
        /// Builds the controls, applies the icon and light colour scheme, and attaches the form to
        /// the given MDI parent. It then runs FirstLoad, which subscribes to the order list, so
        /// data starts arriving as soon as the form is constructed, before it is shown.
        /// </summary>
        public FrmBasketOrderList(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
			TraderVersion.Code.Utililty.ControlsColor.ApplyColorToControls(this, TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE.LIGHT);
			this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            FirstLoad();
        }
        /// <summary>
        /// The order of steps matters. The designer layout text is captured in defaultGridLayout
        /// before any saved layout replaces it, so Default Layout can restore it later. Rows left
        /// from the designer are cleared. Only then is the subscription sent and this form
        /// registered as a BROKER listener, after which OnMessage receives responses.
        /// </summary>
        private void FirstLoad()
        {
            chkAutoScroll.Checked = AppSetting.SettingOrder.AutoScroll;
            lblFilter.Text = FilterGrid.ToString();
            defaultGridLayout = gridOrderList.LayoutObject.Text;
            // A saved layout is applied only when AppSetting holds a non-empty one; otherwise the
            // designer layout stays.
            if (!string.IsNullOrEmpty(AppSetting.GridLayout.OrderList))
            {
               gridOrderList.LayoutObject.Text = AppSetting.GridLayout.OrderList;
            }
            ApplyIGridStyleColumn();
            SetGridOrderSummaryCellStyle();
            new ColumnSelector(gridOrderList);
            gridOrderList.Rows.Clear();

            SubscribeOrderList();
            SocketEvent.Instance.AddEventListener(SocketConnType.BROKER, this);
        }

        #endregion

        #region Form Event

        private void FrmOrderList_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Public Method

        /// <summary>
        /// Every column whose value type is not string, other than the check-box column, gets a
        /// copy of a right-aligned "{0:n0}" style. That style shows numbers with group separators
        /// and no decimals, for example 1234567 as 1,234,567 under a culture that groups with
        /// commas. It covers Price, declared double in the designer, and the columns whose value
        /// type was never set.
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            iGCellStyle cellStyleGeneral = new iGCellStyle();
            cellStyleGeneral.FormatString = "{0:n0}";
            cellStyleGeneral.TextAlign = iGContentAlignment.TopRight;

            foreach (iGCol col in gridOrderList.Cols)
            {
                if (col.CellStyle.ValueType != typeof(string) && col.CellStyle.Type != iGCellType.Check )
                {
                    col.CellStyle.CloneProperties(cellStyleGeneral);
                }
               // Read-only is reset to NotSet on every column, which overrides the ReadOnly False
               // the designer put on the Volume and Amount styles. The four edit-related columns
               // are set read-only again below.
               col.CellStyle.ReadOnly = iGBool.NotSet;
            }

            // Price, QtyLot and Volume get numeric up-down editors. gridOrderList_RequestEdit
            // decides per row whether an edit may start.
            gridOrderList.Cols["Price"].CellStyle.CustomEditor = new NumericUpDownPriceCellEditor();
            gridOrderList.Cols["QtyLot"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();
            gridOrderList.Cols["Volume"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();


            gridOrderList.Cols["Check"].CellStyle.ReadOnly = iGBool.True;
            gridOrderList.Cols["Price"].CellStyle.ReadOnly = iGBool.True;
            gridOrderList.Cols["QtyLot"].CellStyle.ReadOnly = iGBool.True;
            gridOrderList.Cols["Volume"].CellStyle.ReadOnly = iGBool.True;
        }

        /// <summary>
        /// Sends an order-list request of type "s" with an empty field set, tagged with a fresh
        /// message reference and the logged-in user ID. The responses then arrive through
        /// OnMessage.
        /// </summary>
        private void SubscribeOrderList()
        {
            OrderListRequest orderListRequest = new OrderListRequest();
            orderListRequest.SetMsgRef(AppUtil.GenerateNumber());
            orderListRequest.SetUserRequest(UserData.Instance.GetUserID());
            orderListRequest.SetRequestType("s");

            OrderListRequestField orderListRequestField = new OrderListRequestField();
            orderListRequest.SetFieldData(orderListRequestField);

            string szOrderList = orderListRequest.MsgToString();
            TransactionConnection.Instance.WriteSocketData(szOrderList);
        }

        /// <summary>
        /// Same message as SubscribeOrderList but with request type "u". Refresh calls it before
        /// resubscribing, and FormClosed calls it on shutdown.
        /// </summary>
        private void UnSubscribeOrderList()
        {
            OrderListRequest orderListRequest = new OrderListRequest();
            orderListRequest.SetMsgRef(AppUtil.GenerateNumber());
            orderListRequest.SetUserRequest(UserData.Instance.GetUserID());
            orderListRequest.SetRequestType("u");

            OrderListRequestField orderListRequestField = new OrderListRequestField();
            orderListRequest.SetFieldData(orderListRequestField);

            string szOrderList = orderListRequest.MsgToString();
            TransactionConnection.Instance.WriteSocketData(szOrderList);
        }

        #endregion

        #region UI Event

        /// <summary>
        /// Resets in a fixed order: unsubscribe, clear the stored data, clear the pending queue,
        /// clear the rows, then resubscribe, so responses to the new subscription rebuild the list
        /// from empty. The summary grid is not recalculated here; it changes at the next UpdateList
        /// that has entries.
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

        #endregion

        #region Socket Event

        /// <summary>
        /// Same clean-up as Refresh without resubscribing, and it also removes this form from the
        /// BROKER listeners so OnMessage stops being called. FormClosing cancels every close, so
        /// this handler does not run when the user closes the window.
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
            SocketEvent.Instance.RemoveEventListener(SocketConnType.BROKER, this);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Receives data from the BROKER connection; anything that is not an OrderListRespond is
        /// ignored. The store is updated first: REMOVE deletes the order ID if it is present, and
        /// any other response type overwrites the entry, so the dictionary keeps only the newest
        /// response per order.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
                return;

            if (data.GetType() == typeof(OrderListRespond))
            {
                OrderListRespond orderListRespond = (OrderListRespond)data;
                lock (OrderListData)
                {
                    if (orderListRespond.GetResponseType() == OrderListRespond.ResponseFlagType.REMOVE)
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
                // Each response then queues exactly one grid change. A response that passes the
                // current filter is queued unchanged, and UpdateGrid later decides from its status
                // and response type whether to add, update or remove the row.
                lock (listDataFilter)
                {
                    if (TraderVersion.Code.Utility.Filter.ApplyFilterOrderList(orderListRespond, FilterGrid))
                    {
                        listDataFilter.Add(orderListRespond);
                        hasDataToWrite = true;
                    }
                    else
                    {
                        // The response failed the filter. A REMOVE carrying only the order ID is
                        // queued so UpdateGrid takes the row away if it is on screen.
                        OrderListRespond removeOrderList = new OrderListRespond();
                        removeOrderList.SetResponseType(OrderListRespond.ResponseFlagType.REMOVE);
                        OrderListRespondField orderListRespondField = new OrderListRespondField();
                        orderListRespondField.SetOrderID(orderListRespond.GetFieldData().GetOrderID());
                        removeOrderList.SetFieldData(orderListRespondField);
                        listDataFilter.Add(removeOrderList);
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

        /// <summary>
        /// A WinForms timer, so this runs on the UI thread, every 20 ms as set in the designer. It
        /// does nothing unless OnMessage has queued work, so a burst of responses is drawn as one
        /// batch on the next tick.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (hasDataToWrite)
            {
                UpdateList();
            }
        }

        #region UI Update
        /// <summary>
        /// Rows are keyed by order ID (set in UpdateData), so the lookup is by key. Returns -1 when
        /// no row has that ID.
        /// </summary>
        private int GetOrderListIndex(string orderID)
        {
            int id = -1;
            if (gridOrderList.Rows.KeyExists(orderID))
            {
                id = gridOrderList.Rows[orderID].Index;
            }
            return id;
        }

        /// <summary>
        /// Only orders with status code "16", or with status code "4" while marked in basket ("1")
        /// and still without a JATS order number, are kept in this grid. For those, REMOVE deletes
        /// the row, and ADD and UPDATE both go through UpdateData, which inserts or overwrites by
        /// key.
        /// </summary>
        private void UpdateGrid(OrderListRespond data)
        {
   
            int id = -1;
            if (data.GetFieldData().GetOrderStatus() == "16" || (data.GetFieldData().GetOrderStatus() == "4" && data.GetFieldData().GetInBasket() == "1"
                && String.IsNullOrEmpty(data.GetFieldData().GetJatsOrderNo()))
                )
            {
                    switch (data.GetResponseType())
                    {
                        case OrderListRespond.ResponseFlagType.REMOVE:
                            id = GetOrderListIndex(data.GetFieldData().GetOrderID());
                            gridOrderList.Rows.RemoveAt(id);
                            break;
                        case OrderListRespond.ResponseFlagType.ADD:
                        this.UpdateData(data);
                            break;
                        case OrderListRespond.ResponseFlagType.UPDATE:
                        this.UpdateData(data);
                            break;
                        default:
                            break;
                    }
            }
            else
            {
                // Any other order is taken off the grid if it is shown. For example, a status "4"
                // basket order disappears at the update that gives it a JATS order number.
                string orderID = data.GetFieldData().GetOrderID();
                id = GetOrderListIndex(orderID);
                if (id >= 0) gridOrderList.Rows.RemoveAt(id);


            }
        }





        /// <summary>
        /// Returns "Yes" for any non-empty rule ID other than "0", otherwise "No". For example "7"
        /// gives Yes, while null, "" and "0" give No.
        /// </summary>
        private string ConvertOrderRule(string szOrderRuleID)
        {
            if (!String.IsNullOrEmpty(szOrderRuleID) && szOrderRuleID != "0")
            {
                return "Yes";
            }
            return "No";
        }

        /// <summary>
        /// Writes one response into the row keyed by its order ID, adding and keying a new row only
        /// when none exists, so repeated updates for one order reuse its row. The haircut comes
        /// from the stock table and stays 0 when the stock is not found.
        /// </summary>
        private void UpdateData(OrderListRespond data)
        {
            iGRow row;
            TSStockData TSS = StockTable.Instance.GetTSStock(data.GetFieldData().GetSecurityCode());
            double hc = 0.00;
            if (TSS != null)
                hc = TSS.GetHaircut();

            if (gridOrderList.Rows.KeyExists(data.GetFieldData().GetOrderID()))
            {
                row = gridOrderList.Rows[data.GetFieldData().GetOrderID()];
            }
            else
            {
                row = gridOrderList.Rows.Add();
                row.Key = data.GetFieldData().GetOrderID();
            }

            // Lot figures use integer division by shares per lot, so partial lots are dropped. For
            // 2,550 shares at 100 per lot with 1,050 done: 25 lots ordered, 10 done, and 1,500
            // outstanding shares give 15 lots. Outstanding lots are divided as longs before being
            // stored in a double, so they are whole numbers too.
            long qtyShareLot = 0;
            int sharePerLot = data.GetFieldData().GetSharePerLot();
            long qtyShare = data.GetFieldData().GetQtyShares();
            decimal orderPrice = StringUtil.ToDecimal(data.GetFieldData().GetPrice());
            long QtyDoneShare = data.GetFieldData().GetQtySharesMatch();
            long outstanding = qtyShare - QtyDoneShare;
         

            long QtyDoneLot = 0;
            double outstatingLot = 0;
            decimal amount = 0;
            
            // When shares per lot is 0 the division is skipped and all three lot values stay 0.
            if (sharePerLot != 0)
            {
                qtyShareLot = qtyShare / sharePerLot;
                outstatingLot = outstanding / sharePerLot;
                QtyDoneLot = QtyDoneShare / sharePerLot;

            }
            // Amount is the full ordered quantity times price, not the matched part: 2,550 shares
            // at 1,250 give 3,187,500.
            amount = qtyShare * orderPrice;
            // Cells are filled in one try block. If any assignment throws, the remaining cells of
            // that row keep their old values and the exception is discarded.
            try
            {

                row.Cells["OrderNo"].Value = data.GetFieldData().GetOrderID();
                row.Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
                row.Cells["PrevJATSNo"].Value = data.GetFieldData().GetPrevJatsOrderNo();
                row.Cells["PrevOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
                row.Cells["Status"].Value = OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus());
                row.Cells["BS"].Value = TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                row.Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
                row.Cells["Price"].Value = orderPrice;
                row.Cells["QtyLot"].Value = qtyShareLot;
                row.Cells["Volume"].Value = qtyShare;
                row.Cells["Amount"].Value = amount;
                row.Cells["ClientName"].Value = data.GetFieldData().GetClientUsername();
                row.Cells["JATSOrderTime"].Value = data.GetFieldData().GetJatsOrderTime();
                row.Cells["OrderTime"].Value = data.GetFieldData().GetOrderTime();
                row.Cells["Board"].Value = data.GetFieldData().GetBoardCode();
                row.Cells["QtyDoneShare"].Value = QtyDoneShare;
                row.Cells["QtyDoneLot"].Value = QtyDoneLot;
                row.Cells["OutsShare"].Value = outstanding;
                row.Cells["OutsLot"].Value = outstatingLot;
                row.Cells["Session"].Value = TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                row.Cells["Adv"].Value = TradeUtil.IsAdvertising(data.GetFieldData().GetBoardCode(), data.GetFieldData().GetHandlInst());
                row.Cells["CounterParty"].Value = data.GetFieldData().GetContraBroker();
                row.Cells["GroupSplit"].Value = data.GetFieldData().GetSplitQty();
                row.Cells["LastUpdate"].Value = data.GetFieldData().GetLastUpdate();
                row.Cells["Amend"].Value = data.GetFieldData().GetUserAmend();
                row.Cells["Reject"].Value = data.GetFieldData().GetUserReject();
                row.Cells["Split"].Value = data.GetFieldData().GetUserSplit();
                row.Cells["Withdraw"].Value = data.GetFieldData().GetUserWithdraw();
                // The haircut is multiplied by 100 for the Haircut (%) column, so 0.25 is shown as
                // 25.
                row.Cells["Haircut"].Value = (hc * 100);
                row.Cells["OrderInformation"].Value = data.GetFieldData().GetMsgStatus();
                row.Cells["MatchTime"].Value = data.GetFieldData().GetLastMatchTime();
                row.Cells["ExecUserName"].Value = data.GetFieldData().GetUserExecutor();
                row.Cells["ApproveUserNm"].Value = data.GetFieldData().GetApprovedBy();
                row.Cells["TimeOpen"].Value = data.GetFieldData().GetOpenTime();
                // Basket shows "Yes" only for the raw value "1", otherwise "No". IsAllowOrderSend
                // later passes this text to filterSendBasketAllowSend.
                row.Cells["Basket"].Value = data.GetFieldData().GetInBasket() == "1" ? "Yes" : "No";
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
                // The client account name is looked up from the user account ID on each update,
                // not kept from an earlier one.
                row.Cells["ClientAccountName"].Value = UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData().GetUserAccountID());
                row.Cells["ClientID"].Value = data.GetFieldData().GetClientID();
                row.Cells["SettleDate"].Value = data.GetFieldData().GetSettleDate();
                row.Cells["Instruction"].Value = data.GetFieldData().GetInstruction();


                // The row colour is chosen from the raw status code, the side and the matched
                // share count.
                IGridHelper.SetRowForeColorByOrderStatus(row, data.GetFieldData().GetOrderStatus(), data.GetFieldData().GetSide(), QtyDoneShare);




            } catch (Exception)
            {
            }

        }

        /// <summary>
        /// Appends a new row for the response without looking for an existing one, and sets the row
        /// key only after all cells are written. It differs from UpdateData in three ways: no
        /// Haircut value, Basket keeps the raw code, and the colour helper gets the status text
        /// rather than the code.
        /// </summary>
        private void AddData(OrderListRespond data)
        {
            iGRow row = gridOrderList.Rows.Add();

            long qtyShareLot = 0;
            int sharePerLot = data.GetFieldData().GetSharePerLot();
            long qtyShare = data.GetFieldData().GetQtyShares();
            decimal orderPrice = StringUtil.ToDecimal(data.GetFieldData().GetPrice());
            long QtyDoneShare = data.GetFieldData().GetQtySharesMatch();
            long outstanding = qtyShare - QtyDoneShare;
            long QtyDoneLot = 0;
            double outstatingLot = 0;
            decimal amount = 0;

            // Same integer lot arithmetic as UpdateData; with zero shares per lot the lot columns
            // stay 0.
            if (sharePerLot != 0)
            {
                qtyShareLot = qtyShare / sharePerLot;
                outstatingLot = outstanding / sharePerLot;
                QtyDoneLot = QtyDoneShare / sharePerLot;

            }
            amount = qtyShare * orderPrice;
            try
            {
                row.Cells["OrderNo"].Value = data.GetFieldData().GetOrderID();
                row.Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
                row.Cells["PrevJATSNo"].Value = data.GetFieldData().GetPrevJatsOrderNo();
                row.Cells["PrevOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
                row.Cells["Status"].Value = OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus());
                row.Cells["BS"].Value = TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                row.Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
                row.Cells["Price"].Value = orderPrice;
                row.Cells["QtyLot"].Value = qtyShareLot;
                row.Cells["Volume"].Value = qtyShare;
                row.Cells["Amount"].Value = amount;
                row.Cells["ClientName"].Value = data.GetFieldData().GetClientUsername();
                row.Cells["JATSOrderTime"].Value = data.GetFieldData().GetJatsOrderTime();
                row.Cells["OrderTime"].Value = data.GetFieldData().GetOrderTime();
                row.Cells["Board"].Value = data.GetFieldData().GetBoardCode();
                row.Cells["QtyDoneShare"].Value = QtyDoneShare;
                row.Cells["QtyDoneLot"].Value = QtyDoneLot;
                row.Cells["OutsShare"].Value = outstanding;
                row.Cells["OutsLot"].Value = outstatingLot;
                row.Cells["Session"].Value = TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                row.Cells["Adv"].Value = TradeUtil.IsAdvertising(data.GetFieldData().GetBoardCode(), data.GetFieldData().GetHandlInst());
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
                row.Cells["ClientAccountName"].Value = UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData().GetUserAccountID());
                row.Cells["ClientID"].Value = data.GetFieldData().GetClientID();
                row.Cells["SettleDate"].Value = data.GetFieldData().GetSettleDate();
                row.Cells["Instruction"].Value = data.GetFieldData().GetInstruction();

                IGridHelper.SetRowForeColorByOrderStatus(row,OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus()),data.GetFieldData().GetSide(), QtyDoneShare);


                // The key is set last, inside the try, so a row whose cell assignments throw is
                // left without a key.
                row.Key = data.GetFieldData().GetOrderID();


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies and clears the pending queue while holding its lock, so OnMessage can keep
        /// queuing while the grid is drawn. hasDataToWrite is cleared inside the same lock, so an
        /// entry queued after the copy sets it again and is drawn on a later tick.
        /// </summary>
        private void UpdateList()
        {
            try
            {
                List<OrderListRespond> list;
                lock (listDataFilter)
                {
                    hasDataToWrite = false;
                    list = new List<OrderListRespond>(listDataFilter);
                    listDataFilter.Clear();
                }
                if (list.Count > 0)
                {
                    // BeginUpdate and EndUpdate wrap the batch so the grid repaints once. Each
                    // entry has its own try, so a failing entry is logged to the console and the
                    // rest are still applied.
                    gridOrderList.BeginUpdate();
                    for (int i = 0; i < list.Count; i++)
                    {
                        try
                        {
                            UpdateGrid(list[i]);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine("Error Update Grid : Loop = " + i + ". Err : " + e.Message);
                        }
                    }
                    gridOrderList.EndUpdate();
                    // With Autoscroll ticked, the view jumps to the bottom and the last row is
                    // selected after each batch. The summary is then recomputed from the rows now
                    // in the grid.
                    if (chkAutoScroll.Checked)
                    {
                        this.gridOrderList.VScrollBar.Value = this.gridOrderList.VScrollBar.Maximum;
                        if (this.gridOrderList.Rows.Count > 0)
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
        #endregion


        #region Context Menu

        /// <summary>
        /// Returns the first row in SelectedRows, or null when nothing is selected. Amend acts on
        /// this row only.
        /// </summary>
        private iGRow GetFocusedSelectedRow()
        {
            iGRow row = null;
            if (gridOrderList.SelectedRows.Count > 0)
            {
                if (gridOrderList.SelectedRows[0] != null)
                {
                    row = gridOrderList.SelectedRows[0];
                }
            }
            return row;
        }

        /// <summary>
        /// Builds the rows a multi-order action applies to: every row whose Check cell is true,
        /// plus the current row whether or not it is checked. Rows are visited in grid order and
        /// each is added at most once. With rows 1 and 3 checked and row 5 current the result is 1,
        /// 3, 5; if row 3 is current it is just 1, 3.
        /// </summary>
        private List<iGRow> GetSelectedRow()
        {
            List<iGRow> rows = new List<iGRow>();
            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                if (gridOrderList.Rows[i].Cells["Check"].Value != null)
                {
                    if (Convert.ToBoolean(gridOrderList.Rows[i].Cells["Check"].Value))
                    {
                        rows.Add(gridOrderList.Rows[i]);
                    } else if (gridOrderList.CurRow != null && gridOrderList.Rows[i].Index == gridOrderList.CurRow.Index)
                    {
                        rows.Add(gridOrderList.Rows[i]);
                    }
                }
                else if (gridOrderList.CurRow != null && gridOrderList.Rows[i].Index == gridOrderList.CurRow.Index)
                {
                    rows.Add(gridOrderList.Rows[i]);
                }
            }


            return rows;
        }

        /// <summary>
        /// Dispatches on the Board cell of the selected row. "RG" opens the regular amend dialog,
        /// "NG" and every other board only show a message, and a missing row or empty board does
        /// nothing.
        /// </summary>
        public void AmendSelectedOrder()
        {
            iGRow row = GetFocusedSelectedRow();
            if (row != null)
            {
                if (row.Cells["Board"].Value != null)
                {
                    if (row.Cells["Board"].Value.Equals("NG"))
                    {
                        MessageBox.Show("Versi applikasi tidak mendukung untuk amend board NG");
                        return;
                    }
                    else if (row.Cells["Board"].Value.Equals("RG"))
                    {
                        ShowRegularOrderAmend();
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Versi applikasi tidak mendukung untuk amend board TN");
                        return;
                    }
                }
            }
        }
        private void amendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AmendSelectedOrder();
        }

        /// <summary>
        /// Checks the user's access to FrmRegularOrderAmend first. It then looks the order up in
        /// OrderListData by the row's OrderNo text and tests the stored status, not the grid cell,
        /// against the not-amendable list before opening the dialog modally with the stored
        /// response.
        /// </summary>
        private void ShowRegularOrderAmend()
        {
            bool access = UserAccessLevelHelper.IsFormAllowedToAccess("FrmRegularOrderAmend", false);
            if (!access)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            iGRow row = GetFocusedSelectedRow();
            if (row != null)
            {
                string orderNo = row.Cells["OrderNo"].Value.ToString();
                OrderListRespond respondAmend = null;
                OrderListData.TryGetValue(orderNo, out respondAmend);
                if (respondAmend != null)
                {
                    string status = OrderStatus.GetOrderStatusText(respondAmend.GetFieldData().GetOrderStatus());
                    if (!OrderStatusFilter.filterStatusNotAllowAmend(status))
                    {
                        FrmRegularOrderAmend frmRegularOrderAmend = new FrmRegularOrderAmend(this, respondAmend.GetFieldData().GetSide(), respondAmend);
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
        /// Same access and status checks as the regular amend, but works from the grid row. The
        /// side code is 1 unless the B/S cell equals "S", which gives 2, and the row itself is
        /// passed to FrmNegDealAmend.
        /// </summary>
        private void ShowNegDealAmend()
        {
            bool access = UserAccessLevelHelper.IsFormAllowedToAccess("FrmNegDealAmend", false);
            if (!access)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            iGRow row = GetFocusedSelectedRow();
            if (row != null)
            {
                int sideCode = 1;
                if (row.Cells["BS"].Value != null)
                {
                    if (row.Cells["BS"].Value.Equals("S"))
                    {
                        sideCode = 2;
                    }
                }

                if (row.Cells["Status"].Value != null && !OrderStatusFilter.filterStatusNotAllowAmend(row.Cells["Status"].Value.ToString()))
                {
                    FrmNegDealAmend frmNegDealAmend = new FrmNegDealAmend(this, sideCode, row);
                    frmNegDealAmend.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("Order can not be Amend", "Amend", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Identical to ShowNegDealAmend except for the access key and the dialog it opens,
        /// FrmAdvOrderAmend.
        /// </summary>
        private void ShowAdvOrderAmend()
        {
            bool access = UserAccessLevelHelper.IsFormAllowedToAccess("FrmAdvOrderAmend", false);
            if (!access)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            iGRow row = GetFocusedSelectedRow();
            if (row != null)
            {
                int sideCode = 1;
                if (row.Cells["BS"].Value != null)
                {
                    if (row.Cells["BS"].Value.Equals("S"))
                    {
                        sideCode = 2;
                    }
                }

                if (row.Cells["Status"].Value != null && !OrderStatusFilter.filterStatusNotAllowAmend(row.Cells["Status"].Value.ToString()))
                {
                    FrmAdvOrderAmend frmAdvOrderAmend = new FrmAdvOrderAmend(this, sideCode, row);
                    frmAdvOrderAmend.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("Order can not be Amend", "Amend", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                }
            }
        }

        /// <summary>
        /// A row can be withdrawn only when filterStatusAllowWithdraw accepts its status text and
        /// it has a non-null order number, which the caller then reads.
        /// </summary>
        private bool IsAllowRegularOrderWithdraw(iGRow row)
        {
            if (row != null)
            {
                if (row.Cells["Status"].Value != null)
                {
                    if (OrderStatusFilter.filterStatusAllowWithdraw(row.Cells["Status"].Value.ToString()) == true)
                    {
                        if (row.Cells["OrderNo"].Value != null)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private void withdrawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RegularOrderWithdraw();
        }

        /// <summary>
        /// Collects the order numbers of the rows from GetSelectedRow that pass the withdraw check
        /// and hands them to the main form's withdraw list; that list can be empty. The parent
        /// passed to the constructor must be a FrmMain for this call to succeed.
        /// </summary>
        public void RegularOrderWithdraw()
        {
            List<string> rowIDs = new List<string>();
            List<iGRow> rows = GetSelectedRow();

            for (int i = 0; i < rows.Count; i++)
            {
                if (IsAllowRegularOrderWithdraw(rows[i]))
                {
                    rowIDs.Add(rows[i].Cells["OrderNo"].Value.ToString());
                }
            }

            FrmMain mainform = mdiParent as FrmMain;
            mainform.ShowFormOrderWithdrawList(rowIDs);
        }

        /// <summary>
        /// A row can be sent only when all of these hold: filterStatusAllowSend accepts its status,
        /// it has an order number, filterSendBasketAllowSend accepts its Basket text, and its
        /// SendingTime is missing or empty. A row that already has a sending time is therefore
        /// skipped.
        /// </summary>
        private bool IsAllowOrderSend(iGRow row)
        {
            if (row != null)
            {
                if (row.Cells["Status"].Value != null)
                {
                    if (OrderStatusFilter.filterStatusAllowSend(row.Cells["Status"].Value.ToString()) == true)
                    {
                        if (row.Cells["OrderNo"].Value != null)
                        {
                            if (row.Cells["Basket"].Value != null)
                            {
                                if (OrderStatusFilter.filterSendBasketAllowSend(row.Cells["Basket"].Value.ToString()))
                                {
                                    if (row.Cells["SendingTime"].Value == null || string.IsNullOrEmpty(row.Cells["SendingTime"].Value.ToString()))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        private void sendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OrderSend();
        }


        /// <summary>
        /// Same pattern as withdraw: the qualifying order numbers go to the main form's send list,
        /// which receives an empty list when none qualify.
        /// </summary>
        private void OrderSend()
        {
            List<string> rowIDs = new List<string>();
            List<iGRow> rows = GetSelectedRow();
    
            for (int i = 0; i < rows.Count; i++)
            {
                if (IsAllowOrderSend(rows[i]))
                {
                    rowIDs.Add(rows[i].Cells["OrderNo"].Value.ToString());
                }
            }
            FrmMain mainform = mdiParent as FrmMain;
            mainform.ShowFormOrderSendList(rowIDs);
        }
        #endregion

        #region SetSummaryOrderList
        /// <summary>
        /// Recomputes the summary grid from the rows now shown. The total order count is
        /// OrderListData.Count, which covers every stored order, including those filtered out or
        /// outside the basket states. The figure written in the third value column of the first row
        /// is that count minus the visible rows, so 120 stored and 45 shown gives 75.
        /// </summary>
        private void SetValueOrderSummary()
        {

            int orders = OrderListData.Count,
                bids = 0,
                offers = 0,
                open = 0,
                toBewithdraw = 0,
                fullMatch = 0,
                lastMatch = 0;
            long vlMatch = 0,
                lotMatch = 0;
            int filterrow = gridOrderList.Rows.Count;
            decimal buytotal = 0;
            decimal selltotal = 0;
            int withdraw = orders - filterrow;

            // B/S "B" counts as a bid and any other non-null side as an offer. Status texts are
            // compared with "A", "W", "M" and "P". The casts below rely on UpdateData storing lot
            // and share counts as long and Price as decimal.
            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                if (gridOrderList.Rows[i].Cells["BS"].Value != null)
                {
                    if (gridOrderList.Rows[i].Cells["BS"].Value.Equals("B"))
                    {
                        bids++;
                    }
                    else
                    {
                        offers++;
                    }
                }
                if (gridOrderList.Rows[i].Cells["Status"].Value != null)
                {
                    if (gridOrderList.Rows[i].Cells["Status"].Value.Equals("A"))
                    {
                        open++;
                    }
                    else if (gridOrderList.Rows[i].Cells["Status"].Value.Equals("W"))
                    {
                        toBewithdraw++;
                        // A "W" row counts as matched only when its done lot count is above zero.
                        // Such a row adds matched shares times price to the value total: 1,000
                        // shares at 1,250 add 1,250,000. A failed cast here is swallowed and the
                        // row adds nothing further.
                        try
                        {
                            if (gridOrderList.Rows[i].Cells["QtyDoneLot"].Value != null)
                            {
                                long QtyDoneLot =(long) gridOrderList.Rows[i].Cells["QtyDoneLot"].Value;
                                if (QtyDoneLot > 0)
                                {
                                    lastMatch++;
                                    lotMatch += QtyDoneLot;
                                    if (gridOrderList.Rows[i].Cells["Price"].Value != null && gridOrderList.Rows[i].Cells["QtyDoneShare"].Value != null)
                                    {
                                        decimal orderPrice = (decimal)gridOrderList.Rows[i].Cells["Price"].Value;
                                        long QtyDoneShare = (long)gridOrderList.Rows[i].Cells["QtyDoneShare"].Value;
                                        decimal amount = QtyDoneShare * orderPrice;
                                        buytotal += amount;
                                    }
                                }
                            }
                        } catch(Exception)
                        {

                        }
                    }
                    else if (gridOrderList.Rows[i].Cells["Status"].Value.Equals("M"))
                    {
                        // An "M" row adds its full ordered lots to the matched-lot figure and its
                        // matched shares times price to the value total.
                        fullMatch++;
                        if (gridOrderList.Rows[i].Cells["QtyLot"].Value != null)
                        {
                            long qtyShareLot = (long)gridOrderList.Rows[i].Cells["QtyLot"].Value;
                            vlMatch += qtyShareLot;
                            if (gridOrderList.Rows[i].Cells["Price"].Value != null && gridOrderList.Rows[i].Cells["QtyDoneShare"].Value != null)
                            {
                                decimal orderPrice = (decimal)gridOrderList.Rows[i].Cells["Price"].Value;
                                long QtyDoneShare = (long)gridOrderList.Rows[i].Cells["QtyDoneShare"].Value;
                                decimal amount = QtyDoneShare * orderPrice;
                                selltotal += amount;
                            }
                        }
                    }
                    else if (gridOrderList.Rows[i].Cells["Status"].Value.Equals("P"))
                    {
                        // A "P" row counts as matched even when its done-lot cell is empty, and
                        // adds matched shares times price when both values are present.
                        lastMatch++;
                        if (gridOrderList.Rows[i].Cells["QtyDoneLot"].Value != null)
                        {
                            long QtyDoneLot = (long)gridOrderList.Rows[i].Cells["QtyDoneLot"].Value;
                            lotMatch += QtyDoneLot;
                            if (gridOrderList.Rows[i].Cells["Price"].Value != null && gridOrderList.Rows[i].Cells["QtyDoneShare"].Value != null)
                            {
                                decimal orderPrice = (decimal)gridOrderList.Rows[i].Cells["Price"].Value;
                                long QtyDoneShare = (long)gridOrderList.Rows[i].Cells["QtyDoneShare"].Value;
                                decimal amount = QtyDoneShare * orderPrice;
                                buytotal += amount;
                            }
                        }
                    }

                }

            }
            // Values go into the odd columns (Value1 to Value4) of the three summary rows; the
            // even columns hold the labels set in the designer. SetCheckedCount also writes row 0
            // cell 5, so after a check change that cell shows the checked count until the next
            // summary refresh.
            gridOrderSummary.Rows[0].Cells[1].Value = orders;
            gridOrderSummary.Rows[0].Cells[3].Value = open ;
            gridOrderSummary.Rows[0].Cells[5].Value = withdraw;
            gridOrderSummary.Rows[0].Cells[7].Value = selltotal + buytotal;

            gridOrderSummary.Rows[1].Cells[1].Value = bids;
            gridOrderSummary.Rows[1].Cells[3].Value = toBewithdraw;
            gridOrderSummary.Rows[1].Cells[5].Value = filterrow;

            gridOrderSummary.Rows[2].Cells[1].Value = offers;
            gridOrderSummary.Rows[2].Cells[3].Value = fullMatch + lastMatch;
            gridOrderSummary.Rows[2].Cells[5].Value = vlMatch;
        }

        /// <summary>
        /// Gives every value cell that SetValueOrderSummary writes one shared, right-aligned
        /// "{0:n0}" style. FirstLoad calls it once, before any values arrive.
        /// </summary>
        private void SetGridOrderSummaryCellStyle()
        {
            iGCellStyle cellStyleGeneral = new iGCellStyle();
            cellStyleGeneral.TextAlign = iGContentAlignment.MiddleRight;
            cellStyleGeneral.FormatString = "{0:n0}";

            gridOrderSummary.Rows[0].Cells[1].Style = cellStyleGeneral;
            gridOrderSummary.Rows[0].Cells[3].Style = cellStyleGeneral;
            gridOrderSummary.Rows[0].Cells[5].Style = cellStyleGeneral;
            gridOrderSummary.Rows[0].Cells[7].Style = cellStyleGeneral;

            gridOrderSummary.Rows[1].Cells[1].Style = cellStyleGeneral;
            gridOrderSummary.Rows[1].Cells[3].Style = cellStyleGeneral;
            gridOrderSummary.Rows[1].Cells[5].Style = cellStyleGeneral;

            gridOrderSummary.Rows[2].Cells[1].Style = cellStyleGeneral;
            gridOrderSummary.Rows[2].Cells[3].Style = cellStyleGeneral;
            gridOrderSummary.Rows[2].Cells[5].Style = cellStyleGeneral;

        }
        #endregion
        #region Context Menu Check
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
        /// <summary>
        /// Sets the Check cell of every row currently in the grid; orders hidden by the filter have
        /// no rows and are unaffected.
        /// </summary>
        private void ChangeCheckedAllRow(bool check)
        {
            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                gridOrderList.Rows[i].Cells["Check"].Value = check;
            }
        }
        /// <summary>
        /// Returns true at the first row whose Check cell holds true. Ctrl+Space uses it to clear
        /// all checks when any is set, and to check all rows otherwise.
        /// </summary>
        private bool isAChecked()
        {
            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                if ( gridOrderList.Rows[i].Cells["Check"].Value != null)
                {
                    if ((bool)gridOrderList.Rows[i].Cells["Check"].Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        #endregion
        #region GridOrderList
        /// <summary>
        /// Counts rows whose Check cell holds true and writes the count into the summary cell that
        /// SetValueOrderSummary also uses.
        /// </summary>
        private void SetCheckedCount()
        {
            int rowCount = 0;
            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                if (gridOrderList.Rows[i].Cells["Check"].Value != null)
                {
                    if ((bool)gridOrderList.Rows[i].Cells["Check"].Value)
                    {
                        rowCount++;
                    }
                }
            }
            gridOrderSummary.Rows[0].Cells[5].Value = rowCount;
        }
        /// <summary>
        /// A change to the grid's CausesValidation property refreshes the checked count.
        /// </summary>
        private void gridOrderList_CausesValidationChanged(object sender, EventArgs e)
        {
            SetCheckedCount();
        }

        /// <summary>
        /// Decides whether a cell edit may start. The Check column is always editable; other cells
        /// only when the row's status text is not in the not-amendable list. On such rows Price is
        /// allowed. On board "NG" every other column except QtyLot is allowed; on other boards
        /// every other column except Volume, so NG orders are edited in shares and the rest in
        /// lots.
        /// </summary>
        private void gridOrderList_RequestEdit(object sender, iGRequestEditEventArgs e)
        {

            iGrid grid = sender as iGrid;
            iGRow row = grid.Rows[e.RowIndex];

            if (grid.Cols[e.ColIndex].Key == "Check")
            {
                e.DoDefault = true;
            }
            else
            {
                if (row.Cells["Status"].Value != null && !OrderStatusFilter.filterStatusNotAllowAmend(row.Cells["Status"].Value.ToString()))
                {
                    if (grid.Cols[e.ColIndex].Key == "Price")
                    {
                        e.DoDefault = true;
                    }
                    else if (row.Cells["Board"].Value != null && row.Cells["Board"].Value.Equals("NG"))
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
                    else
                    {
                        if (grid.Cols[e.ColIndex].Key == "Volume")
                        {
                            e.DoDefault = false;
                        }
                        else
                        {
                            e.DoDefault = true;
                        }
                    }
                }
                else
                {
                    e.DoDefault = false;
                }

                // For an allowed edit, the starting text is parsed as a double (0 if it is not a
                // number), and requestEdit marks that the next commit is an amend attempt.
                if (e.DoDefault)
                {
                    if (!Double.TryParse(e.Text, out oldValueCurrentCell))
                    {
                        oldValueCurrentCell = 0.00;
                    }
                    requestEdit = true;
                }
            }

        }
        /// <summary>
        /// A commit in the Check column is cancelled and clears the pending flag. Every other
        /// commit proceeds, so the grid keeps the typed value whatever then happens to the amend
        /// request.
        /// </summary>
        private void gridOrderList_BeforeCommitEdit(object sender, iGBeforeCommitEditEventArgs e)
        {
            iGrid grid = sender as iGrid;
            iGRow row = grid.Rows[e.RowIndex];

            if (grid.Cols[e.ColIndex].Key == "Check")
            {
                e.Result = iGEditResult.Cancel;
                requestEdit = false;
            }
            else
            {
                e.Result = iGEditResult.Proceed;


                // An amend is attempted only when RequestEdit allowed the edit and the old and new
                // values are both non-zero and differ. Retyping the same price, or a value that
                // cannot be converted and so becomes 0, sends nothing.
                if (requestEdit)
                {
                    requestEdit = false;
                    double newValue = 0.00;
                    try
                    {
                        newValue = Convert.ToDouble(e.NewValue);
                    }
                    catch (Exception) { }

                    iGRow edittedRow = gridOrderList.Rows[e.RowIndex];

                    if (oldValueCurrentCell != 0.00 && newValue != 0.00 && !oldValueCurrentCell.Equals(newValue))
                    {
                        // The board is read only when the QtyLot cell has a value; otherwise it
                        // stays empty and the row is treated as a non-NG order.
                        string board = "";
                        if (edittedRow.Cells["QtyLot"].Value != null)
                        {
                            board = edittedRow.Cells["Board"].Value.ToString();
                        }

                        // On NG rows the quantity is taken in shares from Volume. HandlInst "2"
                        // routes to the advertising amend, and any other value to the
                        // negotiated-deal amend.
                        if (board.Equals("NG"))
                        {
                            double newQty = 0.00;
                            double newPrice = 0.00;
                            if (gridOrderList.Cols[e.ColIndex].Key == "Price")
                            {
                                newPrice = newValue;
                                newQty = Convert.ToDouble(edittedRow.Cells["Volume"].Value);
                            }
                            else
                            {
                                newQty = newValue;
                                newPrice = Convert.ToDouble(edittedRow.Cells["Price"].Value);
                            }

                            if (edittedRow.Cells["HandlInst"].Value != null && edittedRow.Cells["HandlInst"].Value.Equals("2"))
                            {
                                SendAdvOrderAmend(edittedRow, newQty, newPrice);
                            }
                            else
                            {
                                SendNegDealAmend(edittedRow, newQty, newPrice);
                            }

                        }
                        else
                        {
                            // Other boards work in lots. Editing Price from 1,250 to 1,300 on a
                            // row with 25 lots sends quantity 25 and price 1,300, while editing
                            // QtyLot from 25 to 30 sends 30 with the row's current price.
                            double newQty = 0.00;
                            double newPrice = 0.00;
                            if (gridOrderList.Cols[e.ColIndex].Key == "Price")
                            {
                                newPrice = newValue;
                                newQty = Convert.ToDouble(edittedRow.Cells["QtyLot"].Value);
                            }
                            else
                            {
                                newQty = newValue;
                                newPrice = Convert.ToDouble(edittedRow.Cells["Price"].Value);
                            }

                            SendRegularOrderAmend(edittedRow, newQty, newPrice);

                        }
                    }
                }

            }

        }

        /// <summary>
        /// Rejects a non-positive price first, then a non-positive quantity, then a request
        /// identical to the row's current values. The original quantity comes from Volume on NG
        /// rows and from QtyLot elsewhere, and stays 0 when Board is empty. Both values must match
        /// to count as unchanged: 25 lots at 1,250 against 25 at 1,250 fails, while 25 at 1,300
        /// passes.
        /// </summary>
        private bool ValidateOrderData(iGRow selectedRow, double newQty, double newPrice, out string msgInvalid)
        {
            msgInvalid = "";

            if (newPrice <= 0.00)
            {
                msgInvalid = "Invalid price";
                return false;
            }
            else if (newQty <= 0.00)
            {
                msgInvalid = "Invalid Quantity";
                return false;
            }
            else
            {
                if (selectedRow.Cells["Price"].Value != null && selectedRow.Cells["QtyLot"].Value != null)
                {
                    decimal priceOri = decimal.Parse(selectedRow.Cells["Price"].Value.ToString());
                    long qtyOri = 0;
                    if (selectedRow.Cells["Board"].Value != null)
                    {
                        if (selectedRow.Cells["Board"].Value.Equals("NG"))
                        {
                            qtyOri = long.Parse(selectedRow.Cells["Volume"].Value.ToString());
                        }
                        else
                        {
                            qtyOri = long.Parse(selectedRow.Cells["QtyLot"].Value.ToString());

                        }
                    }

                    if (priceOri == (decimal)newPrice && qtyOri == newQty)
                    {
                        msgInvalid = "Price and Qty not change";
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Validates first, then looks the order up in OrderListData by its numeric order number.
        /// If that number is not positive or no stored response exists, an error box is shown and
        /// nothing is sent.
        /// </summary>
        private bool SendRegularOrderAmend(iGRow selectedRow, double newQty, double newPrice)
        {
            string msg = "";
            if (!ValidateOrderData(selectedRow, newQty, newPrice, out msg))
            {
                MessageBox.Show(msg, "Invalid");
                return false;
            }
            long orderID = StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString());
            if (orderID > 0L)
            {
                OrderListRespond orderListRespond = null;
                OrderListData.TryGetValue(orderID.ToString(), out orderListRespond);
                if (orderListRespond != null)
                {
                    if (orderListRespond.GetFieldData() != null)
                    {
                        OrderListRespondField orderListRespondField = orderListRespond.GetFieldData();
                        // Side 1 prints BUY and side 2 prints SELL; any other value leaves the
                        // side blank in the confirmation.
                        string side = "";
                        if (orderListRespondField.GetSide() == 1)
                        {
                            side = "BUY ";
                        }
                        else if (orderListRespondField.GetSide() == 2)
                        {
                            side = "SELL ";
                        }
                        string messageSend = "Regular Order Amend Confirmation : " + Environment.NewLine + Environment.NewLine;
                        messageSend = messageSend + "--------------------------------" + Environment.NewLine;
                        messageSend = messageSend + "Order Before Ammend" + Environment.NewLine;
                        messageSend = messageSend + "BUY/SELL \t\t : " + side + Environment.NewLine;
                        messageSend = messageSend + "Stock \t\t : " + orderListRespondField.GetSecurityCode() + Environment.NewLine;
                        messageSend = messageSend + "Board \t\t : " + orderListRespondField.GetBoardCode() + Environment.NewLine;
                        // The before-quantity is recomputed from the stored response as shares
                        // divided by shares per lot, or 0 when shares per lot is 0, rather than
                        // read from the grid.
                        messageSend = messageSend + "Quantity \t\t : " + (orderListRespondField.GetSharePerLot() != 0 ? orderListRespondField.GetQtyShares() / orderListRespondField.GetSharePerLot() : 0).ToString("N0") + " Lot" + Environment.NewLine;
                        messageSend = messageSend + "Price \t\t : " + orderListRespondField.GetPrice().ToString("N0") + Environment.NewLine;
                        messageSend = messageSend + "Client \t\t : " + orderListRespondField.GetClientUsername() + Environment.NewLine;
                        messageSend = messageSend + "User Account  \t : (" + orderListRespondField.GetUserAccountID() + ") " + StringUtil.CastToString(selectedRow.Cells["ClientAccountName"].Value) + Environment.NewLine;
                        if (orderListRespondField.GetSplitQty() > 1L)
                        {
                            messageSend = messageSend + "Split \t\t : " + orderListRespondField.GetSplitQty().ToString("N0") + Environment.NewLine;
                        }


                        messageSend = messageSend + "--------------------------------" + Environment.NewLine;
                        messageSend = messageSend + "Order After Ammend" + Environment.NewLine;
                        messageSend = messageSend + "Quantity \t\t : " + newQty.ToString("N0") + " Lot" + Environment.NewLine;
                        messageSend = messageSend + "Price \t\t : " + newPrice.ToString("N0") + Environment.NewLine;
                        messageSend = messageSend + "--------------------------------";
                        // Cancel is the default button. The request is sent on OK, and also on
                        // Cancel if Shift is held when the box closes; only Cancel without Shift
                        // aborts.
                        DialogResult dr = MessageBox.Show(messageSend, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                        bool water = dr == DialogResult.Cancel && Control.ModifierKeys != Keys.Shift;
                        if (water)
                        {
                            return false;
                        }
                        else
                        {
                            // The amend message uses request type "r" and carries the order ID,
                            // new price and new quantity. The quantity is the value typed, so it
                            // is in lots on this path. Both numbers are formatted with the
                            // invariant culture before StringUtil converts them.
                            RegularOrderAmendRequest regularOrderAmendRequest = new RegularOrderAmendRequest();
                            regularOrderAmendRequest.SetMsgRef(AppUtil.GenerateNumber());
                            regularOrderAmendRequest.SetUserRequest(UserData.Instance.GetUserID());
                            regularOrderAmendRequest.SetRequestType("r");
                            RegularOrderAmendField regularOrderAmendField = new RegularOrderAmendField();
                            regularOrderAmendField.SetOrderId(StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString()));
                            regularOrderAmendField.SetOrderPrice(StringUtil.ToDouble(newPrice.ToString(CultureInfo.InvariantCulture)));
                            regularOrderAmendField.SetOrderQuantity(StringUtil.ToLong(newQty.ToString(CultureInfo.InvariantCulture)));
                            regularOrderAmendRequest.SetFieldData(regularOrderAmendField);
                            string szRegularOrderAmendRequest = regularOrderAmendRequest.MsgToString();
                            Console.WriteLine("msg amend2 : " + szRegularOrderAmendRequest);
                            TransactionConnection.Instance.WriteSocketData(szRegularOrderAmendRequest);
       
                            return true;
                        }

                    }
                }
            }


            MessageBox.Show("Can't find original order data from memory", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Validates, then builds the confirmation from the grid row's cells instead of the stored
        /// response, showing the quantity in shares. It then sends the same "r" amend message as
        /// the regular path. The Stock, Board, ClientName and UserAccount cells are read with
        /// ToString, so they must hold values.
        /// </summary>
        private bool SendAdvOrderAmend(iGRow selectedRow, double newQty, double newPrice)
        {
            string msg = "";
            if (!ValidateOrderData(selectedRow, newQty, newPrice, out msg))
            {
                MessageBox.Show(msg, "Invalid");
                return false;
            }
            string messageSend = "Adv Order Amend Confirmation : " + Environment.NewLine + Environment.NewLine;
            messageSend = messageSend + "--------------------------------" + Environment.NewLine;
            messageSend = messageSend + "Stock \t\t : " + selectedRow.Cells["Stock"].Value.ToString() + Environment.NewLine;
            messageSend = messageSend + "Board \t\t : " + selectedRow.Cells["Board"].Value.ToString() + Environment.NewLine;
            messageSend = messageSend + "Quantity \t\t : " + newQty.ToString("N0") + " Share" + Environment.NewLine;
            messageSend = messageSend + "Price \t\t : " + newPrice.ToString("N0") + Environment.NewLine;
            messageSend = messageSend + "Client \t\t : " + selectedRow.Cells["ClientName"].Value.ToString() + Environment.NewLine;
            messageSend = messageSend + "User Account  \t : (" + selectedRow.Cells["UserAccount"].Value.ToString() + ") " + Environment.NewLine;
            messageSend = messageSend + "--------------------------------";
            DialogResult dr = MessageBox.Show(messageSend, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            bool water = dr == DialogResult.Cancel && Control.ModifierKeys != Keys.Shift;
            if (water)
            {
                return false;
            }
            else
            {
                RegularOrderAmendRequest regularOrderAmendRequest = new RegularOrderAmendRequest();
                regularOrderAmendRequest.SetMsgRef(AppUtil.GenerateNumber());
                regularOrderAmendRequest.SetUserRequest(UserData.Instance.GetUserID());
                regularOrderAmendRequest.SetRequestType("r");
                RegularOrderAmendField regularOrderAmendField = new RegularOrderAmendField();
                regularOrderAmendField.SetOrderId(StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString()));
                regularOrderAmendField.SetOrderPrice(StringUtil.ToDouble(newPrice.ToString(CultureInfo.InvariantCulture)));
                regularOrderAmendField.SetOrderQuantity(StringUtil.ToLong(newQty.ToString(CultureInfo.InvariantCulture)));
                regularOrderAmendRequest.SetFieldData(regularOrderAmendField);
                string szRegularOrderAmendRequest = regularOrderAmendRequest.MsgToString();
                TransactionConnection.Instance.WriteSocketData(szRegularOrderAmendRequest);
                return true;
            }
        }

        /// <summary>
        /// Same steps and message as SendAdvOrderAmend; only the confirmation heading and icon
        /// differ.
        /// </summary>
        private bool SendNegDealAmend(iGRow selectedRow, double newQty, double newPrice)
        {
            string msg = "";
            if (!ValidateOrderData(selectedRow, newQty, newPrice, out msg))
            {
                MessageBox.Show(msg, "Invalid");
                return false;
            }

            string messageSend = "Order Data : " + Environment.NewLine + Environment.NewLine;
            messageSend = messageSend + "--------------------------------" + Environment.NewLine;
            messageSend = messageSend + "Stock \t\t : " + selectedRow.Cells["Stock"].Value.ToString() + Environment.NewLine;
            messageSend = messageSend + "Board \t\t : " + selectedRow.Cells["Board"].Value.ToString() + Environment.NewLine;
            messageSend = messageSend + "Quantity \t\t : " + newQty.ToString("N0") + " Share" + Environment.NewLine;
            messageSend = messageSend + "Price \t\t : " + newPrice.ToString("N0") + Environment.NewLine;
            messageSend = messageSend + "Client \t\t : " + selectedRow.Cells["ClientName"].Value.ToString() + Environment.NewLine;
            messageSend = messageSend + "User Account  \t : (" + selectedRow.Cells["UserAccount"].Value.ToString() + ") " + Environment.NewLine;
            messageSend = messageSend + "--------------------------------";
            DialogResult dr = MessageBox.Show(messageSend, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            bool water = dr == DialogResult.Cancel && Control.ModifierKeys != Keys.Shift;
            if (water)
            {
                return false;
            }
            else
            {
                RegularOrderAmendRequest regularOrderAmendRequest = new RegularOrderAmendRequest();
                regularOrderAmendRequest.SetMsgRef(AppUtil.GenerateNumber());
                regularOrderAmendRequest.SetUserRequest(UserData.Instance.GetUserID());
                regularOrderAmendRequest.SetRequestType("r");
                RegularOrderAmendField regularOrderAmendField = new RegularOrderAmendField();
                regularOrderAmendField.SetOrderId(StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString()));
                regularOrderAmendField.SetOrderPrice(StringUtil.ToDouble(newPrice.ToString(CultureInfo.InvariantCulture)));
                regularOrderAmendField.SetOrderQuantity(StringUtil.ToLong(newQty.ToString(CultureInfo.InvariantCulture)));
                regularOrderAmendRequest.SetFieldData(regularOrderAmendField);
                string szRegularOrderAmendRequest = regularOrderAmendRequest.MsgToString();
                TransactionConnection.Instance.WriteSocketData(szRegularOrderAmendRequest);
                return true;
            }
        }
        #endregion
        #region OrderFilter
        /// <summary>
        /// Opens the basket filter dialog modally, passing this form and the current filter.
        /// </summary>
        private void filterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmBasketOrderFilter frmOrderListFilter = new FrmBasketOrderFilter(this, FilterGrid);
            frmOrderListFilter.ShowDialog();
        }

        /// <summary>
        /// Toggles the [Check Box] of the current order row
        /// </summary>
        private void CheckOrderRow ()
        {
            if (gridOrderList.CurRow != null)
            {
                // A Check value that parses as a boolean is inverted. A null value leaves res at
                // true, so the cell becomes checked. An unparsable value makes TryParse set res to
                // false, so that cell becomes unchecked.
                bool res = true;
                if (gridOrderList.CurRow.Cells["Check"].Value != null && Boolean.TryParse(gridOrderList.CurRow.Cells["Check"].Value.ToString(), out res))
                { 
                    gridOrderList.CurRow.Cells["Check"].Value = !res;
                }
                else
                {
                    gridOrderList.CurRow.Cells["Check"].Value = res;
                }
            }            
        }

        /// <summary>
        /// Form-wide shortcuts, handled before the focused control sees the key. F11 and Alt+F open
        /// the filter, F12 and Alt+W withdraw, F3 and Alt+A amend, Alt+N sends, Alt+R refreshes and
        /// Alt+E resets the filter. Returning true consumes the key, so plain Space does not reach
        /// the grid and toggles the current row's check instead.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == (Keys.F11))
            {
                filterToolStripMenuItem.PerformClick();
                return true;
            }


            if (keyData == (Keys.F12))
            {
                RegularOrderWithdraw();
                return true;
            }

            if (keyData == (Keys.F3))
            {
                AmendSelectedOrder();
                return true;
            }

            if (keyData == (Keys.Space))
            {
                CheckOrderRow();
                return true;
            }

            // Ctrl+Space clears every check when at least one row is checked, and checks every row
            // otherwise.
            if (keyData == (Keys.Space | Keys.Control))
            {
                if (isAChecked() == true)
                { 
                    ChangeCheckedAllRow(false);
                }
                else
                {
                    ChangeCheckedAllRow(true);
                }
                return true;
            }

            if (keyData == (Keys.F | Keys.Alt))
            {
                filterToolStripMenuItem.PerformClick();
                return true;
            }

            if (keyData == (Keys.W | Keys.Alt))
            {
                RegularOrderWithdraw();
                return true;
            }

            // Alt+E does the same as the Reset Filter menu item: an empty filter is applied, which
            // rebuilds the grid from the stored data.
            if (keyData == (Keys.E | Keys.Alt))
            {
                FilterGrid = new OrderListFilter();
                ApplyFilter(FilterGrid);
                return true;
            }

            if (keyData == (Keys.N | Keys.Alt))
            {
                sendToolStripMenuItem.PerformClick();
                return true;
            }

            if (keyData == (Keys.R | Keys.Alt))
            {
                btnRefresh.PerformClick();
                return true;
            }

            if (keyData == (Keys.A | Keys.Alt))
            {
                AmendSelectedOrder();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Stores the grid's current layout text in AppSetting and writes setting.xml; FirstLoad
        /// applies it on the next start.
        /// </summary>
        private void saveLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppSetting.GridLayout.OrderList = gridOrderList.LayoutObject.Text;
            AppSetting.SaveConfig("setting.xml");
        }
        /// <summary>
        /// Designer layout captured in FirstLoad before any saved layout is applied; it is empty
        /// until then.
        /// </summary>
        string defaultGridLayout = "";
        /// <summary>
        /// Restores the designer layout and also saves it as the user layout, replacing any saved
        /// customisation.
        /// </summary>
        private void defaultLayoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gridOrderList.LayoutObject.Text = defaultGridLayout;
            AppSetting.GridLayout.OrderList = gridOrderList.LayoutObject.Text;
            AppSetting.SaveConfig("setting.xml");
        }

        /// <summary>
        /// When the magnify setting is on, the helper adjusts this form's position against the MDI
        /// parent each time the location changes.
        /// </summary>
        private void FrmOrderList_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }
        /// <summary>
        /// Rebuilds the grid from a copy of OrderListData taken under its lock, keeping only
        /// responses that pass the new filter. Rows are written through UpdateData directly, so
        /// UpdateGrid's status test is not applied here; a stored order outside the basket states
        /// can show until a later update for it reaches UpdateGrid. Entries already queued were
        /// filtered on arrival with the old filter and are drawn on the next tick.
        /// </summary>
        public void ApplyFilter(OrderListFilter filter)
        {
            this.FilterGrid = filter;
            this.lblFilter.Text = FilterGrid.ToString();
            gridOrderList.Rows.Clear();
            gridOrderList.Refresh();
            List<OrderListRespond> listDataRespond = new List<OrderListRespond>();

            List<OrderListRespond> listData;
            lock (OrderListData)
            {
                listData = OrderListData.Values.ToList();
            }
    
            for (int i = 0; i < listData.Count; i++)
            {
                if (TraderVersion.Code.Utility.Filter.ApplyFilterOrderList(listData[i],  FilterGrid))
                {
                    listDataRespond.Add(listData[i]);
                }
            }
            for (int i = 0; i < listDataRespond.Count; i++)
            {
                UpdateData(listDataRespond[i]);
            }
            SetValueOrderSummary();
            listDataRespond.Clear();
            if (chkAutoScroll.Checked)
            {
                this.gridOrderList.VScrollBar.Value = this.gridOrderList.VScrollBar.Maximum;
                if (this.gridOrderList.Rows.Count > 0)
                {
                    gridOrderList.Rows[gridOrderList.Rows.Count - 1].Selected = true;
                }
            }

        }

        /// <summary>
        /// Delegate with ApplyFilter's signature, so the delayed overload can pass ApplyFilter to
        /// Invoke.
        /// </summary>
        private delegate void Del(OrderListFilter filter);
        /// <summary>
        /// Runs ApplyFilter after the given delay through TimerUtil.SetTimeout. Invoke moves the
        /// call onto the form's UI thread, where the grid must be changed.
        /// </summary>
        public void ApplyFilter(OrderListFilter filter, int timeout)
        {
            TimerUtil.SetTimeout(() =>
            {
                Invoke(new Del(ApplyFilter), filter);
            }, timeout);
        }

        #endregion

        /// <summary>
        /// Maximizing is turned into a dock toggle. The window is put back to Normal and its
        /// docking switches between Fill and None, so each maximize either fills the parent or
        /// releases the form; other dock values are left alone.
        /// </summary>
        private void FrmOrderList_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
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
        /// Every close request is cancelled and the form is hidden, so the instance keeps its
        /// subscription, socket listener and data and can be shown again.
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
        /// Same as Alt+E: applies an empty filter and rebuilds the grid from stored data.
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
        /// Splits the current row's order, which must be in OrderListData with matched shares above
        /// 0. A SplitQty above 0 means it was already split, so only a warning naming the splitting
        /// user appears. The split form is created only when none exists or the last one was
        /// disposed; an open one is brought forward unchanged, without the newly chosen order.
        /// </summary>
        private void singleOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string orderNo = "";

            iGRow focusedRow = gridOrderList.CurRow;
            if (focusedRow != null)
            {
                orderNo = StringUtil.CastToString(focusedRow.Cells["OrderNo"].Value);
                if (!string.IsNullOrEmpty(orderNo))
                {
                    OrderListRespond orderListRespond = null;
                    OrderListData.TryGetValue(orderNo, out orderListRespond);
                    if (orderListRespond != null)
                    {
                        if (orderListRespond.GetFieldData().GetQtySharesMatch() > 0L)
                        {
                            if (orderListRespond.GetFieldData().GetSplitQty() > 0)
                            {
                                MessageBox.Show("Order# " + orderListRespond.GetFieldData().GetOrderID() + " has been splitted  by '" + orderListRespond.GetFieldData().GetUserSplit() + "'", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                if (frmSplit == null || frmSplit.IsDisposed)
                                {
                                    frmSplit = new FrmOrderSplit(this.MdiParent, orderListRespond, null);
                                }

                                frmSplit.Show();
                                frmSplit.BringToFront();
                            }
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
        /// Single split window shared by the single-order and many-order actions, reused while it
        /// is not disposed.
        /// </summary>
        FrmOrderSplit frmSplit = null;
        /// <summary>
        /// Checks every row from GetSelectedRow before opening the split form and stops with a
        /// message at the first failure. Each order must be found in OrderListData, match the
        /// reference account ID and client name, have matched shares above 0, have no earlier
        /// split, and be on board RG.
        /// </summary>
        private void manyOrderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<iGRow> focusedRows = GetSelectedRow();

            List<OrderListRespond> lstSplit = new List<OrderListRespond>();
            string oldAccCode = null;
            string oldClient = null;
           
            for (int i = 0; i < focusedRows.Count; i++)
            {
                iGRow focusedRow = focusedRows[i]; 
                OrderListRespond orderListRespond = null;

                if (focusedRow != null)
                {
                    string orderNo = StringUtil.CastToString(focusedRow.Cells["OrderNo"].Value);
                    if (!string.IsNullOrEmpty(orderNo))
                    {
                        OrderListData.TryGetValue(orderNo, out orderListRespond);
                        if (orderListRespond != null)
                        {
                            // The reference account ID and client name are each taken from the
                            // first order with a non-empty value. Orders seen while a reference is
                            // still empty are not compared against it.
                            if (string.IsNullOrEmpty(oldAccCode))
                                oldAccCode = orderListRespond.GetFieldData().GetUserAccountID();
                            else if (oldAccCode != orderListRespond.GetFieldData().GetUserAccountID())
                            {
                                MessageBox.Show("Different AcountName for Order# '"+ orderNo + "'", "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            if (string.IsNullOrEmpty(oldClient))
                                oldClient = orderListRespond.GetFieldData().GetClientUsername();
                            else if (oldClient != orderListRespond.GetFieldData().GetClientUsername())
                            {
                                MessageBox.Show("Different ClientName for Order# '" + orderNo + "'", "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            if (orderListRespond.GetFieldData().GetQtySharesMatch() > 0L)
                            {
                                if (orderListRespond.GetFieldData().GetSplitQty() > 0)
                                {
                                    MessageBox.Show("Order# " + orderListRespond.GetFieldData().GetOrderID() + " has been splitted  by '" + orderListRespond.GetFieldData().GetUserSplit() + "'", "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("Not allowed order status for Order# "+ orderNo, "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            if (orderListRespond.GetFieldData().GetBoardCode() != "RG")
                            {
                                MessageBox.Show("Not allowed Board ["+ orderListRespond.GetFieldData().GetBoardCode() +"] for Order# "+ orderNo, "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }


                        }
                        else
                        {
                            MessageBox.Show("Can't fetch order data from memory at row : "+(i+1), "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    
                }
                lstSplit.Add(orderListRespond);
            }

            // Once at least one row is collected the split form is shown with the list; as in the
            // single case, an existing undisposed form is only brought forward.
            if (lstSplit.Count > 0)
            {
                if (frmSplit == null || frmSplit.IsDisposed)
                {
                    frmSplit = new FrmOrderSplit(this.MdiParent, null, lstSplit);
                }

                frmSplit.Show();
                frmSplit.BringToFront();
            }
        }

        /// <summary>
        /// When the hidden form becomes visible again with Autoscroll ticked, it jumps to the
        /// bottom and selects the last row, as UpdateList does after each batch.
        /// </summary>
        private void FrmOrderList_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible && chkAutoScroll.Checked)
            {
                this.gridOrderList.VScrollBar.Value = this.gridOrderList.VScrollBar.Maximum;
                if (this.gridOrderList.Rows.Count > 0)
                {
                    gridOrderList.Rows[gridOrderList.Rows.Count - 1].Selected = true;
                }
            }
        }

        /// <summary>
        /// Plays approval.wav from the current working directory when that file exists, otherwise
        /// the system beep. SoundPlayer.Play returns without waiting for the sound to finish.
        /// </summary>
        private void PlaySound()
        {
            if (System.IO.File.Exists(@"approval.wav"))
            {
                System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(@"approval.wav");
                simpleSound.Play();
            }else
            {
                System.Media.SystemSounds.Beep.Play();
            }
        }

        /// <summary>
        /// The sound plays on Shown, which WinForms raises only the first time the form is
        /// displayed, not when the hidden form is shown again.
        /// </summary>
        private void FrmOrderList_Shown(object sender, EventArgs e)
        {
            PlaySound();
        }

        /// <summary>
        /// Exports the grid as comma-separated text after a Yes/No confirmation. Column 0, the
        /// check box, is skipped in the header and in each row, and only visible columns are
        /// written. Values are not quoted; each comma inside a value is replaced by a dot, so "A,B"
        /// is written as A.B and every row keeps one field per visible column.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure expot to file?", "Export", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            string stText = "";
                        string gridText = "";
       

            try
            {
                for (int i = 1; i < gridOrderList.Cols.Count; i++)
                {
                    iGCol col = gridOrderList.Cols[i];
                    if (col.Visible)
                        stText +=  col.Text + ",";
                }
                // The trailing comma is trimmed from the header, and from each row below, before
                // the line break is added.
                stText = stText.TrimEnd(',');
                stText += System.Environment.NewLine;

                for (int row = 0; row < gridOrderList.Rows.Count; row++)
                {
                    iGRow rw = gridOrderList.Rows[row];

                    foreach(iGCell cell in rw.Cells)
                    {
                        if(cell.ColIndex > 0 && cell.Col.Visible)
                            gridText = gridText  + AppUtil.CastNullToEmptyString(cell.Value).Replace(",",".") + ",";
                    }
              
                    gridText = gridText.TrimEnd(',');
                    gridText += System.Environment.NewLine;
                }

                string output = stText + gridText;

                saveFileDialog1.Filter = "CSV Files (*.csv)|*.csv";
                // The file is written only when the dialog returns OK with a file name. Any
                // exception while building or writing the text is shown in a message box.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "")
                {
                    System.IO.File.WriteAllText(saveFileDialog1.FileName, output);
                    MessageBox.Show("File exported sucesfully.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error occured : "+ ex.Message);
            }
        }
    }
}
