/*
 * Shows a live grid of orders that arrive over the transaction socket, keeping only orders whose
 * stock haircut is above 0.5 and whose summed value reaches 500,000,000. That sum covers orders of
 * the same user account and stock with status code 0, 1, 2 or 20. The constructor builds the
 * controls, subscribes to the order list and registers the form as a TRANSACTION socket listener.
 * OnMessage stores every order in the static OrderListData dictionary and queues the filtered
 * result in listDataFilter. timerUpdate_Tick drains that queue on the UI thread into gridOrderList
 * through UpdateGrid and UpdateData, then recomputes the summary grid. Inline cell edits,
 * context-menu items and shortcut keys turn checked or current rows into amend, withdraw, send,
 * split and CSV-export actions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;

using TraderVersion.Code.Message.Trans;
using TraderVersion.Message.Trans.Response.Object;
using static TraderVersion.Consts.MsgConst;
using TraderVersion.Consts;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Data.User;
using TraderVersion.GUI.Transaction.RegularOrder.RegularOrderAmend;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.GUI.Transaction.NegotiatedDeal.Input;
using TraderVersion.GUI.Transaction.AdvertisingOrder.Amend;
using TraderVersion.GUI.Main;
using TraderVersion.Code.Utility.Access;
using System.Globalization;
using TraderVersion.Utililty;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Config;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Transaction.Connectivity;

namespace TraderVersion.GUI.Transaction.Order {
    public partial class FrmOrderListKhusus : Form, IGeneralSocket {

        /// <summary>
        /// Parent MDI form; RegularOrderWithdraw and OrderSend cast it to FrmMain to open the
        /// withdraw and send lists.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// OnMessage sets this under the listDataFilter lock whenever it queues something, and
        /// UpdateList clears it when it takes the queue, so timer ticks with nothing new do no grid
        /// work.
        /// </summary>
        private bool hasDataToWrite;


        /// <summary>
        /// Static, so every instance of this form shares one dictionary. It is keyed by order ID
        /// and holds the latest response for every order received, whatever the filter or the
        /// haircut and value rules. Amend, split and summary code read it, and OnMessage,
        /// ApplyFilter and CheckTotalTransaction access it under lock(OrderListData).
        /// </summary>
        public static Dictionary<string, OrderListRespond> OrderListData = new Dictionary<string, OrderListRespond>();

        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// Numeric value of the cell when an edit starts. gridOrderList_RequestEdit records it and
        /// gridOrderList_BeforeCommitEdit compares against it; it is 0 when the starting text does
        /// not parse, and 0 blocks any amend.
        /// </summary>
        private double oldValueCurrentCell;
        /// <summary>
        /// True between an allowed RequestEdit and the next BeforeCommitEdit. Only then can a
        /// committed edit send an amend, and every commit resets it.
        /// </summary>
        private bool requestEdit;
        /// <summary>
        /// Layout text of the grid as the designer built it, captured before any saved layout is
        /// applied so that defaultLayoutToolStripMenuItem_Click can restore it.
        /// </summary>
        private string defaultGridLayout;
        /// <summary>
        /// Backing field for FilterGrid; it may be null until the property first creates it.
        /// </summary>
        private OrderListFilter filterGrid;

        /// <summary>
        /// Split window shared by singleOrderToolStripMenuItem_Click and
        /// manyOrderToolStripMenuItem_Click; each reuses it until it is disposed.
        /// </summary>
        private FrmOrderSplit frmSplit;


		/// <summary>
		/// Creates an empty OrderListFilter on first read, so OnMessage and FirstLoad never see
		/// null even before any filter is applied. The setter accepts null, and the next read then
		/// replaces it with a new empty filter.
		/// </summary>
		public OrderListFilter FilterGrid {
			get {
				if(filterGrid == null) {
					filterGrid = new OrderListFilter();
				}
				return filterGrid;
			}
			set {
				filterGrid = value;
			}
		}

        /// <summary>
        /// Queue of responses waiting to be drawn. OnMessage writes it and UpdateList swaps it out,
        /// both under lock(listDataFilter); it can hold synthetic DELETE entries for orders that
        /// failed the filter.
        /// </summary>
        private List<TraderVersion.Message.Trans.Response.Object.OrderListRespond> listDataFilter = new List<OrderListRespond>();

        /// <summary>
        /// InitializeComponent must run first because FirstLoad reads and changes the designer
        /// controls. Assigning MdiParent makes this form a child window of the given parent.
        /// </summary>
        public FrmOrderListKhusus(Form mdiParent) {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
			TraderVersion.Code.Utililty.ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.COLOR1);
            this.mdiParent = mdiParent;
            base.MdiParent = this.mdiParent;
			FirstLoad();
        }

		/// <summary>
		/// Restores saved settings and styles both grids before it sends the subscription and
		/// registers as a TRANSACTION listener. This way the grid is fully set up before order
		/// messages are requested.
		/// </summary>
		private void FirstLoad() {
			chkAutoScroll.Checked = AppSetting.SettingOrder.AutoScroll;

			// Concatenating with "" turns the filter into its string form for the label.
			lblFilter.Text = FilterGrid + "";

			// get default grid layout
			defaultGridLayout = gridOrderList.LayoutObject.Text;
			// load grid layout
			if(!string.IsNullOrEmpty(AppSetting.GridLayout.OrderList)) {
				// A saved layout replaces the designer layout only when the setting is non-empty;
				// an empty setting keeps the layout captured into defaultGridLayout.
				gridOrderList.LayoutObject.Text = AppSetting.GridLayout.OrderList;
			}

			ApplyIGridStyleColumn();
			SetGridOrderSummaryCellStyle();

			new ColumnSelector(gridOrderList);			
			// Empties the grid so that only orders delivered after the subscription below appear.
			gridOrderList.Rows.Clear();

			SubscribeOrderList();
			SocketEvent.Instance.AddEventListener(SocketConnType.TRANSACTION, this);
		}

        private void FrmOrderList_Load(object sender, EventArgs e) {
			
        }

        #region Grid

        /// <summary>
        /// Gives every column that is neither text nor a check box a right-aligned "{0:n0}"
        /// display, which rounds to whole numbers and groups thousands (1234567 shows as 1,234,567
        /// where the culture uses commas). It then resets ReadOnly on every column to NotSet,
        /// overriding the False the designer set for Volume and Amount. Finally it attaches numeric
        /// editors to Price, QtyLot and Volume and marks those three and Check as read-only.
        /// </summary>
        private void ApplyIGridStyleColumn() {
            iGCellStyle cellStyleRight = new iGCellStyle();
            cellStyleRight.FormatString = "{0:n0}";
            cellStyleRight.TextAlign = iGContentAlignment.TopRight;

            // ReadOnly style
            foreach(iGCol col in gridOrderList.Cols) {
				// A column whose ValueType was never set also gets the numeric style, because null
				// differs from typeof(string). In the designer that covers Price (double) as well
				// as unset columns such as QtyLot, Volume, Amount and Haircut.
				if(col.CellStyle.ValueType != typeof(string) && col.CellStyle.Type != iGCellType.Check) {
					col.CellStyle.CloneProperties(cellStyleRight);
				}
				col.CellStyle.ReadOnly = iGBool.NotSet;
			}

            gridOrderList.Cols["Price"].CellStyle.CustomEditor = new NumericUpDownPriceCellEditor();
            gridOrderList.Cols["QtyLot"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();
            gridOrderList.Cols["Volume"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();

            // disable column edit
            gridOrderList.Cols["Check"].CellStyle.ReadOnly = iGBool.True;
            gridOrderList.Cols["Price"].CellStyle.ReadOnly = iGBool.True;
            gridOrderList.Cols["QtyLot"].CellStyle.ReadOnly = iGBool.True;
            gridOrderList.Cols["Volume"].CellStyle.ReadOnly = iGBool.True;
        }

        #endregion Grid

		#region Form event handler

		/// <summary>
		/// Builds an order-list request with a fresh message reference, the current user ID,
		/// request type "s" and an empty field block, and writes it to the transaction socket.
		/// UnSubscribeOrderList is identical except for request type "u".
		/// </summary>
		private void SubscribeOrderList() {
            OrderListRequest request = new OrderListRequest();
            request.SetMsgRef(AppUtil.GenerateNumber());
            request.SetUserRequest(UserData.Instance.GetUserID());
            request.SetRequestType("s");
            OrderListRequestField field = new OrderListRequestField();
            request.SetFieldData(field);
            string msgString = request.MsgToString();
            TransactionConnection.Instance.WriteSocketData(msgString);
        }

        private void UnSubscribeOrderList() {
            OrderListRequest request = new OrderListRequest();
            request.SetMsgRef(AppUtil.GenerateNumber());
            request.SetUserRequest(UserData.Instance.GetUserID());
            request.SetRequestType("u");
            OrderListRequestField field = new OrderListRequestField();
            request.SetFieldData(field);

            string msgString = request.MsgToString();
            TransactionConnection.Instance.WriteSocketData(msgString);
        }

        /// <summary>
        /// Refresh drops the subscription and empties the shared dictionary, the pending queue and
        /// the grid, then subscribes again. The grid is then rebuilt only from what arrives after
        /// the new subscription.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) {
			UnSubscribeOrderList();

			// The two locks are taken one after the other, never nested, which matches OnMessage;
			// it also releases the dictionary lock before taking the queue lock.
			lock(OrderListData) {
                OrderListData.Clear();
            }

            lock (listDataFilter) {
                listDataFilter.Clear();
            }

            gridOrderList.Rows.Clear();

            SubscribeOrderList();
        }

        /// <summary>
        /// Runs only when the form really closes, because FrmOrderList_FormClosing cancels a close
        /// request and hides the form instead. It repeats the refresh clean-up without
        /// resubscribing, and it removes the form from the TRANSACTION listeners registered in
        /// FirstLoad.
        /// </summary>
        private void FrmOrderList_FormClosed(object sender, FormClosedEventArgs e) {
			UnSubscribeOrderList();

            // Because the dictionary is static, clearing it here affects every instance of this
            // form.
            lock (OrderListData) {
                OrderListData.Clear();
            }

            lock(listDataFilter) {
				listDataFilter.Clear();
			}

            gridOrderList.Rows.Clear();
			SocketEvent.Instance.RemoveEventListener(SocketConnType.TRANSACTION, this);
        }

		#endregion Form event handler

		#region IGeneralSocket

		public void OnConnected(object data, SocketConnType sockType) {
        }

        /// <summary>
        /// Handles only OrderListRespond messages and ignores anything else, including null. A
        /// DELETE removes the order from the dictionary, and a missing key is a no-op. Any other
        /// response type inserts or replaces the entry, so the dictionary keeps the last response
        /// per order ID. The filter result is then queued for the timer.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType) {
            if (data == null) {
                return;
            }
            if (data.GetType() == typeof(OrderListRespond)) {
                OrderListRespond orderList = (OrderListRespond)data;

                // The dictionary is updated before the item is queued, so when UpdateData later
                // runs, CheckTotalTransaction already includes this response.
                lock (OrderListData) {
                    if (orderList.GetResponseType() == TransactionMessage.ResponseFlagType.DELETE) {
                        if(OrderListData.ContainsKey(orderList.GetFieldData().GetOrderID())) {
                            OrderListData.Remove(orderList.GetFieldData().GetOrderID());
                        }
                    } else {
                        // Indexer assignment adds or overwrites, so a repeated INSERT for the same
                        // ID does not throw.
                        OrderListData[orderList.GetFieldData().GetOrderID()] = orderList;
                    }
                }

                lock(listDataFilter) {
                    // Orders that pass the filter are queued as received. An order that fails it
                    // is queued as a synthetic DELETE carrying only its order ID. UpdateGrid
                    // ignores it when the grid holds no row with that key.
                    if (Filter.ApplyFilterOrderList(orderList, FilterGrid)) {
                        listDataFilter.Add(orderList);
                        hasDataToWrite = true;
					} else { // remove from grid
                            // set delete response
                            OrderListRespond deleteOrder = new OrderListRespond();
                            deleteOrder.SetResponseType(TransactionMessage.ResponseFlagType.DELETE);
                            OrderListRespondField deleteField = new OrderListRespondField();
                            deleteField.SetOrderID(orderList.GetFieldData().GetOrderID());
                            deleteOrder.SetFieldData(deleteField);

                            listDataFilter.Add(deleteOrder);
                            hasDataToWrite = true;
					}
				}
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType) {
        }

        public void OnError(object data, SocketConnType sockType) {
		}

        #endregion IGeneralSocket

        /// <summary>
        /// A Windows Forms timer, so this runs on the UI thread, every 20 ms as set in the
        /// designer; the flag check keeps idle ticks cheap.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e) {
            if (hasDataToWrite) {
                UpdateList();
            }
        }

		/// <summary>
		/// Maps an order ID to its grid row index, or -1 when no row has that key; UpdateData keys
		/// each row by order ID.
		/// </summary>
		private int GetOrderListIndex(string orderID) {			
			int rowIndex = -1;
			if(gridOrderList.Rows.KeyExists(orderID)) {
				rowIndex = gridOrderList.Rows[orderID].Index;
			}
			return rowIndex;
		}

		/// <summary>
		/// A DELETE removes the matching row if one is shown. INSERT and UPDATE both go through
		/// UpdateData, which inserts or updates by key, so a duplicate INSERT only refreshes the
		/// row. Other response types are ignored.
		/// </summary>
		private void UpdateGrid(OrderListRespond data) {
			
			switch(data.GetResponseType()) {
				case TransactionMessage.ResponseFlagType.DELETE:
					int DeleteRowIndex = GetOrderListIndex(data.GetFieldData().GetOrderID());
					if(DeleteRowIndex >= 0) {
						gridOrderList.Rows.RemoveAt(DeleteRowIndex);
					}
					break;
				case TransactionMessage.ResponseFlagType.INSERT:
					UpdateData(data);
					break;
				case TransactionMessage.ResponseFlagType.UPDATE:
					UpdateData(data);
					break;
			}

		}

		/// <summary>
		/// Produces the Yes/No text for the column captioned AddWhen: null, empty or "0" gives
		/// "No", and any other value, for example "3", gives "Yes".
		/// </summary>
		private string ConvertOrderRule(String szOrderRuleID) {
			if(!string.IsNullOrEmpty(szOrderRuleID)) {
				if(szOrderRuleID == "0") {
					return "No";
				} else {
					return "Yes";
				}
			}
			return "No";
		}

		/// <summary>
		/// Sums quantity in shares times price over every stored order with the same user account
		/// and stock whose status code is "0", "1", "2" or "20". It returns true only when the sum
		/// is at least 500,000,000. Example: 100,000 shares at 2,000 plus 200,000 shares at 1,500
		/// give 200,000,000 + 300,000,000 = 500,000,000, which passes; either order alone fails.
		/// </summary>
		public bool CheckTotalTransaction(OrderListRespond data) {
			List<OrderListRespond> orderListUpdated;
			lock(OrderListData) {
				// Copies a snapshot under the lock so the loop runs without holding it while
				// OnMessage keeps writing.
				orderListUpdated = OrderListData.Values.ToList<OrderListRespond>();
			}

			decimal total = 0;

			for(int i = 0; i < orderListUpdated.Count; i++) {

				OrderListRespondField OrderListField = orderListUpdated[i].GetFieldData();
				long QtyShares = OrderListField.GetQtyShares();
				decimal Price = StringUtil.ToDecimal(OrderListField.GetPrice());

				if(OrderListField.GetUserAccountID() == data.GetFieldData().GetUserAccountID() 
					&& OrderListField.GetSecurityCode() == data.GetFieldData().GetSecurityCode()) {
					if(OrderListField.GetOrderStatus() == "0" || OrderListField.GetOrderStatus() == "1" || OrderListField.GetOrderStatus() == "2" || OrderListField.GetOrderStatus() == "20") {
						// QtyShares is widened to decimal before the multiply, so the product is
						// computed in decimal rather than long arithmetic.
						total = total + (QtyShares * Price);
					}
				}
			}

			if(total < (decimal)500000000) {
				return false;
			}
				
			return true;
		}

		/// <summary>
		/// Writes one order into its grid row, but only when the stock's haircut is above 0.5 and
		/// CheckTotalTransaction passes. An early return leaves any row already shown for that
		/// order unchanged. Otherwise it derives the lot and amount figures, finds the row by order
		/// ID or appends a new keyed one, and fills every column.
		/// </summary>
		private void UpdateData(OrderListRespond data) {

			iGRow row;

			// A stock missing from StockTable keeps haircut at 0, so the check below skips it.
			TSStockData stock = StockTable.Instance.GetTSStock(data.GetFieldData().GetSecurityCode());
			double haircut = 0;
			if(stock != null) {
				haircut = stock.GetHaircut();
			}

            // Example: a haircut of 0.5 is skipped, while 0.6 passes and appears as 60 in the
            // Haircut column.
            if (haircut <= 0.5)
            {
                return;
            }

			if (!CheckTotalTransaction(data)) {
				return;
			}
			
			long lot = 0;
			int sharePerLot = data.GetFieldData().GetSharePerLot();
			long Volume = data.GetFieldData().GetQtyShares();
			decimal Price = StringUtil.ToDecimal(data.GetFieldData().GetPrice());
			long qtyDone = data.GetFieldData().GetQtySharesMatch();
			long outsShare = Volume - qtyDone;
			long qtyDoneLot = 0;
			double outsLot = 0;

			decimal amount = 0;

			// The lot figures stay 0 when SharePerLot is 0, which avoids dividing by zero. All
			// three are long divisions: with 100 shares per lot, 1,250 shares give 12 lots, and
			// outsLot is that whole-number result widened to double.
			if (sharePerLot != 0) {
				lot = Volume / sharePerLot;
				outsLot = outsShare / sharePerLot;
				qtyDoneLot = qtyDone / sharePerLot;
			}

			// Amount uses the full ordered volume in shares, not the matched part: 1,000 shares at
			// 500 give 500,000.
			amount = (decimal)Volume * Price;

			// The order ID is the row key, so each order has at most one row; a new row gets its
			// key at once, before its cells are filled.
			if(gridOrderList.Rows.KeyExists(data.GetFieldData().GetOrderID())) {
				row = gridOrderList.Rows[data.GetFieldData().GetOrderID()];
			} else {
				row = gridOrderList.Rows.Add();
				row.Key = data.GetFieldData().GetOrderID();
			}

			try {
				if(haircut > 0.5) {

					row.Cells["OrderNo"].Value = data.GetFieldData().GetOrderID();
					row.Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
					row.Cells["PrevJATSNo"].Value = data.GetFieldData().GetPrevJatsOrderNo();
					row.Cells["PrevOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
					row.Cells["Status"].Value = MsgConst.OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus());
					row.Cells["BS"].Value = MsgConst.TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
					row.Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
					row.Cells["Price"].Value = Price;
					row.Cells["QtyLot"].Value = lot;
					row.Cells["Volume"].Value = Volume; // shares
					row.Cells["Amount"].Value = amount;
					row.Cells["ClientName"].Value = data.GetFieldData().GetClientUsername();
					row.Cells["JATSOrderTime"].Value = data.GetFieldData().GetJatsOrderTime();
					row.Cells["OrderTime"].Value = data.GetFieldData().GetOrderTime();
					// Haircut is stored as a fraction and shown as a percentage, so 0.65 displays
					// as 65.
					row.Cells["Haircut"].Value = haircut * 100;
					row.Cells["Board"].Value = data.GetFieldData().GetBoardCode();
					row.Cells["QtyDoneShare"].Value = qtyDone;
					row.Cells["QtyDoneLot"].Value = qtyDoneLot;
					row.Cells["OutsShare"].Value = outsShare;
					row.Cells["OutsLot"].Value = outsLot;
					row.Cells["Session"].Value = Code.Utility.Trade.TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
					row.Cells["Adv"].Value = Code.Utility.Trade.TradeUtil.IsAdvertising(data.GetFieldData().GetBoardCode(), data.GetFieldData().GetHandlInst());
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
					row.Cells["ClientAccountName"].Value = Code.Data.User.UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData().GetUserAccountID());
					row.Cells["ClientID"].Value = data.GetFieldData().GetClientID();
					row.Cells["SettleDate"].Value = data.GetFieldData().GetSettleDate();
					row.Cells["Instruction"].Value = data.GetFieldData().GetInstruction();

					// Row colours are set last, from the raw status code, the side and the matched
					// share count.
					IGridHelper.SetRowForeColorByOrderStatus(row, data.GetFieldData().GetOrderStatus(), data.GetFieldData().GetSide(), qtyDone);
				}
            } catch (Exception) { }
		}

		/// <summary>
		/// Appends a new row without looking for an existing key and without the haircut or value
		/// rules. It derives the same lot and amount figures as UpdateData and sets the row key
		/// only after all cells are filled.
		/// </summary>
		private void AddData(OrderListRespond data) {
			iGRow row = gridOrderList.Rows.Add();

			long lot = 0;
			int sharePerLot = data.GetFieldData().GetSharePerLot();
			long Volume = data.GetFieldData().GetQtyShares();
			decimal Price = StringUtil.ToDecimal(data.GetFieldData().GetPrice());
			long qtyDone = data.GetFieldData().GetQtySharesMatch();
			long outsShare = Volume - qtyDone;
			long qtyDoneLot = 0;
			double outsLot = 0;

			decimal amount = 0;

			if(sharePerLot != 0) {
				lot = Volume / sharePerLot;
				outsLot = outsShare / sharePerLot;
				qtyDoneLot = qtyDone / sharePerLot;
			}

			amount = (decimal)Volume * Price;

			try {
				row.Cells["OrderNo"].Value = data.GetFieldData().GetOrderID();
                row.Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
				row.Cells["PrevJATSNo"].Value = data.GetFieldData().GetPrevJatsOrderNo();
                row.Cells["PrevOrderNo"].Value = data.GetFieldData().GetPrevOrderID();
                row.Cells["Status"].Value = MsgConst.OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus());
                row.Cells["BS"].Value = MsgConst.TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                row.Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
                row.Cells["Price"].Value = Price;
                row.Cells["QtyLot"].Value = lot;
                row.Cells["Volume"].Value = Volume; // shares
                row.Cells["Amount"].Value = amount; 
                row.Cells["ClientName"].Value = data.GetFieldData().GetClientUsername();
                row.Cells["JATSOrderTime"].Value = data.GetFieldData().GetJatsOrderTime();
                row.Cells["OrderTime"].Value = data.GetFieldData().GetOrderTime();
                row.Cells["Board"].Value = data.GetFieldData().GetBoardCode();
                row.Cells["QtyDoneShare"].Value = qtyDone;
                row.Cells["QtyDoneLot"].Value = qtyDoneLot;
                row.Cells["OutsShare"].Value = outsShare;
                row.Cells["OutsLot"].Value = outsLot;
                row.Cells["Session"].Value = Code.Utility.Trade.TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                row.Cells["Adv"].Value = Code.Utility.Trade.TradeUtil.IsAdvertising(data.GetFieldData().GetBoardCode(), data.GetFieldData().GetHandlInst());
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
                row.Cells["ClientAccountName"].Value = Code.Data.User.UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData().GetUserAccountID());
                row.Cells["ClientID"].Value = data.GetFieldData().GetClientID();
                row.Cells["SettleDate"].Value = data.GetFieldData().GetSettleDate();
                row.Cells["Instruction"].Value = data.GetFieldData().GetInstruction();

                IGridHelper.SetRowForeColorByOrderStatus(row, OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus()), data.GetFieldData().GetSide(), qtyDone);

                row.Key = data.GetFieldData().GetOrderID();
            } catch (Exception) { }
		}

		/// <summary>
		/// Takes the whole queue under the lock and releases it straight away, so OnMessage waits
		/// only for the copy while the grid work runs outside the lock. Queued items are applied in
		/// arrival order between BeginUpdate and EndUpdate, so the grid repaints once per batch. A
		/// failure on one item is written to the console and skipped. After a non-empty batch the
		/// method can autoscroll and always recomputes the summary.
		/// </summary>
		private void UpdateList() {
			try {
				List<OrderListRespond> tempList;
				lock(listDataFilter) {
					// The flag is cleared inside the same lock as the copy, so a message queued
					// right afterwards sets it again and is drawn on the next tick.
					hasDataToWrite = false;
					tempList = new List<OrderListRespond>(listDataFilter);
					listDataFilter.Clear();
				}

				if(tempList.Count > 0) {
					gridOrderList.BeginUpdate();
					for(int i = 0; i < tempList.Count; i++) {
						try {
							UpdateGrid(tempList[i]);
						} catch(Exception er) {
							Console.WriteLine("Error Update Grid : Loop = " + i + ". Err : " + er.Message);
						}
					}

					gridOrderList.EndUpdate();

					if(chkAutoScroll.Checked) {
						// With Autoscroll checked, each batch moves the scrollbar to its end and
						// selects the last row.
						gridOrderList.VScrollBar.Value = gridOrderList.VScrollBar.Maximum;
						if(gridOrderList.Rows.Count > 0) {
							gridOrderList.Rows[gridOrderList.Rows.Count - 1].Selected = true;
						}
					}
					SetValueOrderSummary();
				}
			} catch(Exception) { }
		}

		#region Get Order Data

		/// <summary>
		/// Returns the first selected row, or null when nothing is selected; the designer turns
		/// RowMode on, so selection is by whole row.
		/// </summary>
		private iGRow GetFocusedSelectedRow() {
			iGRow selectedIGRow = null;

            if (gridOrderList.SelectedRows.Count > 0 && gridOrderList.SelectedRows[0] != null) {
                selectedIGRow = gridOrderList.SelectedRows[0];
			}

			return selectedIGRow;
		}

        /// <summary>
        /// Collects, in grid order, every row whose Check cell is true plus the current row even
        /// when it is unchecked. A single highlighted row can therefore be acted on without ticking
        /// it. The current row is added only once. Example: rows 0 and 2 checked with unchecked
        /// current row 4 gives rows 0, 2 and 4.
        /// </summary>
        private List<iGRow> GetSelectedRow() {
            List<iGRow> selectedRow = new List<iGRow>();

			for (int i = 0; i < gridOrderList.Rows.Count; i++) {
				if (gridOrderList.Rows[i].Cells["Check"].Value != null) {
					if (Convert.ToBoolean(gridOrderList.Rows[i].Cells["Check"].Value)) {
						selectedRow.Add(gridOrderList.Rows[i]);
					} else if (gridOrderList.CurRow != null && gridOrderList.Rows[i].Index == gridOrderList.CurRow.Index) {
						selectedRow.Add(gridOrderList.Rows[i]);
					}
				} else if (gridOrderList.CurRow != null && gridOrderList.Rows[i].Index == gridOrderList.CurRow.Index) {
					selectedRow.Add(gridOrderList.Rows[i]);
				}
			}

			return selectedRow;
		}

		#endregion

		#region Amend STuff

		/// <summary>
		/// Acts on the first selected row only, and only when its Board cell has a value. "RG"
		/// opens the regular-order amend dialog, while "NG" and every other board show a
		/// not-supported message.
		/// </summary>
		public void AmendSelectedOrder() {
			iGRow selectedRow = GetFocusedSelectedRow();

            if (selectedRow != null) {
                if (selectedRow.Cells["Board"].Value != null) {
                    if (selectedRow.Cells["Board"].Value.Equals("NG")) {
                        MessageBox.Show("Versi applikasi tidak mendukung untuk amend board NG");
                    } else if (selectedRow.Cells["Board"].Value.Equals("RG")) {
                        ShowRegularOrderAmend();
                    } else {
						MessageBox.Show("Versi applikasi tidak mendukung untuk amend board TN");
					}
                }
            }

		}

        private void amendToolStripMenuItem_Click(object sender, EventArgs e) {
			AmendSelectedOrder();
		}

		/// <summary>
		/// After the access check, the order is looked up in OrderListData by the text of the
		/// OrderNo cell. The dialog opens modally only when the order is found and its status text
		/// is not in the set that forbids amending.
		/// </summary>
		private void ShowRegularOrderAmend() {
			bool isAllowed = UserAccessLevelHelper.IsFormAllowedToAccess("FrmRegularOrderAmend", false);
			if(!isAllowed) {
				MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				iGRow row = GetFocusedSelectedRow();
				if(row != null) {
					string orderID = row.Cells["OrderNo"].Value.ToString();
					OrderListRespond order;
					OrderListData.TryGetValue(orderID, out order);

					if(order != null) {
						string statusText = MsgConst.OrderStatus.GetOrderStatusText(order.GetFieldData().GetOrderStatus());
						if(!MsgConst.OrderStatusFilter.filterStatusNotAllowAmend(statusText)) {
							FrmRegularOrderAmend frmRegularOrderAmend = new FrmRegularOrderAmend(this, order.GetFieldData().GetSide(), order);
							frmRegularOrderAmend.ShowDialog(this);
						} else {
							MessageBox.Show("Order can not be Amend", "Amend", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						} 

					} else {
						MessageBox.Show("Cannot find record in list order !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		/// <summary>
		/// Works from the grid row, not the stored order. Side is 1 unless the B/S cell reads "S",
		/// which gives 2. The status cell must be present and amendable before FrmNegDealAmend
		/// opens modally.
		/// </summary>
		private void ShowNegDealAmend() {
			bool isAllowed = UserAccessLevelHelper.IsFormAllowedToAccess("FrmNegDealAmend", false);
			if(!isAllowed) {
				MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				iGRow row = GetFocusedSelectedRow();
				if(row != null) {
					int side = 1;
					if(row.Cells["BS"].Value != null && row.Cells["BS"].Value.Equals("S")) {
						side = 2;
					}
					if(row.Cells["Status"].Value != null && !MsgConst.OrderStatusFilter.filterStatusNotAllowAmend(row.Cells["Status"].Value.ToString())) {

						FrmNegDealAmend frmRegularOrderAmend = new FrmNegDealAmend(this, side, row);
						frmRegularOrderAmend.ShowDialog(this);
					} else {
						MessageBox.Show("Order can not be Amend", "Amend", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}

		/// <summary>
		/// Same steps as ShowNegDealAmend, checked against its own access key and opening
		/// FrmAdvOrderAmend.
		/// </summary>
		private void ShowAdvOrderAmend() {
			bool isAllowed = UserAccessLevelHelper.IsFormAllowedToAccess("FrmAdvOrderAmend", false);
			if(!isAllowed) {
				MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				iGRow row = GetFocusedSelectedRow();
				if(row != null) {
					int side = 1;
					if(row.Cells["BS"].Value != null && row.Cells["BS"].Value.Equals("S")) {
						side = 2;
					}
					if(row.Cells["Status"].Value != null && !MsgConst.OrderStatusFilter.filterStatusNotAllowAmend(row.Cells["Status"].Value.ToString())) {
						FrmAdvOrderAmend frmRegularOrderAmend = new FrmAdvOrderAmend(this, side, row);
						frmRegularOrderAmend.ShowDialog(this);

					} else {
						MessageBox.Show("Order can not be Amend", "Amend", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}

		#endregion Amend STuff

		/// <summary>
		/// A row qualifies for withdraw only when it exists, has a status text that the withdraw
		/// filter accepts and has an order number. RegularOrderWithdraw drops rows that fail any of
		/// these without a message.
		/// </summary>
		private bool IsAllowRegularOrderWithdraw(iGRow row) {
			if(row != null && row.Cells["Status"].Value != null && MsgConst.OrderStatusFilter.filterStatusAllowWithdraw(row.Cells["Status"].Value.ToString()) && row.Cells["OrderNo"].Value != null) {
				return true;
			}
			return false;
		}

        private void withdrawToolStripMenuItem_Click(object sender, EventArgs e) {
			RegularOrderWithdraw();
		}

		/// <summary>
		/// Collects order numbers from the checked rows and the current row that pass
		/// IsAllowRegularOrderWithdraw. It hands them, possibly as an empty list, to the main
		/// window's withdraw list. The menu, F12 and Alt+W all reach it.
		/// </summary>
		public void RegularOrderWithdraw() {
			List<string> orderIds = new List<string>();

            List<iGRow> row = GetSelectedRow();
			for (int i = 0; i < row.Count; i++) {
                if (IsAllowRegularOrderWithdraw(row[i])) {
                    orderIds.Add(row[i].Cells["OrderNo"].Value.ToString());
                }
            }

			FrmMain MainApp = this.mdiParent as FrmMain;
			MainApp.ShowFormOrderWithdrawList(orderIds);
		}

		/// <summary>
		/// Requires an order number, a status that the send filter accepts, a Basket value that the
		/// basket filter accepts and an empty SendingTime. A row that already has a sending time is
		/// skipped.
		/// </summary>
		private bool IsAllowOrderSend(iGRow row) {
			if(row != null && row.Cells["Status"].Value != null 
				&& MsgConst.OrderStatusFilter.filterStatusAllowSend(row.Cells["Status"].Value.ToString())
				&& row.Cells["OrderNo"].Value != null && row.Cells["Basket"].Value != null && MsgConst.OrderStatusFilter.filterSendBasketAllowSend(row.Cells["Basket"].Value.ToString())) {

				if(row.Cells["SendingTime"].Value == null || string.IsNullOrEmpty(row.Cells["SendingTime"].Value.ToString())) {
					return true;
				}
			}
			return false;
		}

		private void sendToolStripMenuItem_Click(object sender, EventArgs e) {
			OrderSend();
		}

		/// <summary>
		/// Same collection as RegularOrderWithdraw, passing the qualifying order numbers to the
		/// main window's send list; the menu and Alt+N reach it.
		/// </summary>
		private void OrderSend() {
			List<string> orderIds = new List<string>();

			List<iGRow> row = GetSelectedRow();
			for(int i = 0; i < row.Count; i++) {
				if(IsAllowOrderSend(row[i])) {
					orderIds.Add(row[i].Cells["OrderNo"].Value.ToString());
				}
			}

			FrmMain MainApp = this.mdiParent as FrmMain;
			MainApp.ShowFormOrderSendList(orderIds);

		}

		/// <summary>
		/// Most counters cover only the rows now in the grid, so orders hidden by the filter or by
		/// the haircut and value rules are left out; allOrder counts everything in the static
		/// dictionary. Buy counts rows whose B/S text is "B", and Sell counts every other non-null
		/// one. Status texts "A", "W", "M" and "P" drive the other counters, and matched values add
		/// quantity done in shares times price.
		/// </summary>
		private void SetValueOrderSummary() {

			int allOrder = OrderListData.Count; 

			int Buy = 0;
			int Sell = 0;
			int Approve = 0;
			int Withdraw = 0;
			int Amend = 0;
			int Match = 0;
			long TotalMatchedLot = 0;
			long TotalLot = 0;
			int FilteredRow = gridOrderList.Rows.Count;
			decimal TotalMatch = 0;

			decimal TotalMatch2 = 0;

			// Orders stored but not shown: with 120 stored orders and 45 rows in the grid,
			// HiddenRow is 75.
			int HiddenRow = allOrder - FilteredRow;
			for (int i = 0; i < gridOrderList.Rows.Count; i++) {
				if (gridOrderList.Rows[i].Cells["BS"].Value != null) {
					if (gridOrderList.Rows[i].Cells["BS"].Value.Equals("B")) {
						Buy++;
					} else {
						Sell++;
					}
				}
				if (gridOrderList.Rows[i].Cells["Status"].Value != null) {
					if (gridOrderList.Rows[i].Cells["Status"].Value.Equals("A")) {
						Approve++;
					} else if (gridOrderList.Rows[i].Cells["Status"].Value.Equals("W")) {
						Withdraw++;

						// A withdrawn order with matched lots also counts as a match. For example,
						// QtyDoneLot 2, QtyDoneShare 200 and Price 1,500 add 1 to Match, 2 to
						// TotalMatchedLot and 300,000 to TotalMatch2. The casts unbox the long and
						// decimal values stored by UpdateData, and a failure here is ignored for
						// that row.
						try {
							if (gridOrderList.Rows[i].Cells["QtyDoneLot"].Value != null) {
								long qtyWithdrawLot = (long)gridOrderList.Rows[i].Cells["QtyDoneLot"].Value;
								if (qtyWithdrawLot > 0) {
									Match++;
									TotalMatchedLot = TotalMatchedLot + qtyWithdrawLot;
									if (gridOrderList.Rows[i].Cells["Price"].Value != null && gridOrderList.Rows[i].Cells["QtyDoneShare"].Value != null) {
										decimal priceMatch = (decimal)gridOrderList.Rows[i].Cells["Price"].Value;
										long qtyDoneWithdraw = (long)gridOrderList.Rows[i].Cells["QtyDoneShare"].Value;
										decimal totalMatchAmount = (decimal)qtyDoneWithdraw * priceMatch;
										TotalMatch2 = TotalMatch2 + totalMatchAmount;
									}
								}
							}
						} catch(Exception) { }
					} else if (gridOrderList.Rows[i].Cells["Status"].Value.Equals("M")) {
						// For status "M" the full ordered lots go into TotalLot and quantity done
						// times price goes into TotalMatch. For example, QtyLot 10, QtyDoneShare
						// 400 and Price 250 add 10 and 100,000.
						Amend++;
						if (gridOrderList.Rows[i].Cells["QtyLot"].Value != null) {
							long qtyLot = (long)gridOrderList.Rows[i].Cells["QtyLot"].Value;
							TotalLot = TotalLot + qtyLot;
							if(gridOrderList.Rows[i].Cells["Price"].Value != null && gridOrderList.Rows[i].Cells["QtyDoneShare"].Value != null) {
								decimal priceAmend = (decimal)gridOrderList.Rows[i].Cells["Price"].Value;
								long qtyDoneAmend = (long)gridOrderList.Rows[i].Cells["QtyDoneShare"].Value;
								decimal totalMatchAmount = (decimal)qtyDoneAmend * priceAmend;
								TotalMatch = TotalMatch + totalMatchAmount;
							}
						}

					} else if (gridOrderList.Rows[i].Cells["Status"].Value.Equals("P")) {
						// Rows with status "P" add 1 to Match and their done lots and done value,
						// like the withdrawn case but without requiring a positive quantity.
						Match++;
						if (gridOrderList.Rows[i].Cells["QtyDoneLot"].Value != null) {
							long qtyPatrialMatch = (long)gridOrderList.Rows[i].Cells["QtyDoneLot"].Value;
							TotalMatchedLot = TotalMatchedLot + qtyPatrialMatch;
							if(gridOrderList.Rows[i].Cells["Price"].Value != null && gridOrderList.Rows[i].Cells["QtyDoneShare"].Value != null) {
								decimal priceMatch = (decimal)gridOrderList.Rows[i].Cells["Price"].Value;
								long qtyDone = (long)gridOrderList.Rows[i].Cells["QtyDoneShare"].Value;
								decimal totalMatchAmount = (decimal)qtyDone * priceMatch;
								TotalMatch2 = TotalMatch2 + totalMatchAmount;
							}
						}
					}
				}
			}

			// Summary columns alternate Text and Value keys, so values go into cells 1, 3, 5 and
			// 7; the matched value shown is the sum of both match totals.
			gridOrderSummary.Rows[0].Cells[1].Value = allOrder;
			gridOrderSummary.Rows[0].Cells[3].Value = Approve;
			gridOrderSummary.Rows[0].Cells[5].Value = HiddenRow;
			gridOrderSummary.Rows[0].Cells[7].Value = TotalMatch + TotalMatch2;

			gridOrderSummary.Rows[1].Cells[1].Value = Buy;
			gridOrderSummary.Rows[1].Cells[3].Value = Withdraw;
			gridOrderSummary.Rows[1].Cells[5].Value = FilteredRow;

			gridOrderSummary.Rows[2].Cells[1].Value = Sell;
			gridOrderSummary.Rows[2].Cells[3].Value = Amend + Match;
			gridOrderSummary.Rows[2].Cells[5].Value = TotalLot;
		}

		/// <summary>
		/// Assigns one shared style, right-aligned with "{0:n0}", to every value cell the summary
		/// writes, so counts and decimal totals both appear as whole numbers with grouping.
		/// </summary>
		private void SetGridOrderSummaryCellStyle() {
			iGCellStyle righIGCell = new iGCellStyle();
			righIGCell.TextAlign = iGContentAlignment.MiddleRight;
			righIGCell.FormatString = "{0:n0}";
			gridOrderSummary.Rows[0].Cells[1].Style = righIGCell;
			gridOrderSummary.Rows[0].Cells[3].Style = righIGCell;
			gridOrderSummary.Rows[0].Cells[5].Style = righIGCell;
			gridOrderSummary.Rows[0].Cells[7].Style = righIGCell;

			gridOrderSummary.Rows[1].Cells[1].Style = righIGCell;
			gridOrderSummary.Rows[1].Cells[3].Style = righIGCell;
			gridOrderSummary.Rows[1].Cells[5].Style = righIGCell;

			gridOrderSummary.Rows[2].Cells[1].Style = righIGCell;
			gridOrderSummary.Rows[2].Cells[3].Style = righIGCell;
			gridOrderSummary.Rows[2].Cells[5].Style = righIGCell;
		}

		/// <summary>
		/// Check All and UnCheck All set the Check cell of every grid row and then refresh the
		/// checked count in the summary.
		/// </summary>
		private void checkAllToolStripMenuItem_Click(object sender, EventArgs e) {
			ChangeCheckedAllRow(true);
			SetCheckedCount();
		}

		private void unCheckAllToolStripMenuItem_Click(object sender, EventArgs e) {
			ChangeCheckedAllRow(false);
			SetCheckedCount();
		}

		/// <summary>
		/// Affects only rows in the grid, not orders hidden by the filter.
		/// </summary>
		private void ChangeCheckedAllRow(bool check) {
			for(int i = 0; i < gridOrderList.Rows.Count; i++) {
				gridOrderList.Rows[i].Cells["Check"].Value = check;
			}
		}

		/// <summary>
		/// Returns true at the first row whose Check cell is true, and false for an empty grid;
		/// Ctrl+Space uses it to choose between checking and unchecking all.
		/// </summary>
		private bool isAChecked() {
			for(int i = 0; i < gridOrderList.Rows.Count; i++) {
				if(gridOrderList.Rows[i].Cells["Check"].Value != null && (bool)gridOrderList.Rows[i].Cells["Check"].Value) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Counts rows whose Check cell is true and writes the count into summary row 0, cell 5.
		/// SetValueOrderSummary fills that same cell with the hidden-row count, so it shows
		/// whichever ran last.
		/// </summary>
		private void SetCheckedCount() {
			int checkOrder = 0;
			for(int i = 0; i < gridOrderList.Rows.Count; i++) {
				if(gridOrderList.Rows[i].Cells["Check"].Value != null && (bool)gridOrderList.Rows[i].Cells["Check"].Value) {
					checkOrder++;
				}
			}
			gridOrderSummary.Rows[0].Cells[5].Value = checkOrder;
		}

        /// <summary>
        /// Refreshes the checked count whenever the grid's CausesValidation property changes.
        /// </summary>
        private void gridOrderList_CausesValidationChanged(object sender, EventArgs e) {
			SetCheckedCount();
        }

        /// <summary>
        /// Decides, cell by cell, whether an edit may start. Check is always editable, and every
        /// other cell needs an amendable status. Price is then editable on any board; QtyLot is
        /// blocked on board "NG" and Volume on every other board, and the remaining columns pass.
        /// When an edit is allowed, the starting text is stored as the old value and requestEdit is
        /// raised for BeforeCommitEdit.
        /// </summary>
        private void gridOrderList_RequestEdit(object sender, iGRequestEditEventArgs e) {
            iGrid grid = sender as iGrid;
            iGRow row = grid.Rows[e.RowIndex];

            // Check returns before the status test, so ticking works on every row.
            if (grid.Cols[e.ColIndex].Key == "Check") {
                e.DoDefault = true;
                return;
            }

            if (row.Cells["Status"].Value != null && !MsgConst.OrderStatusFilter.filterStatusNotAllowAmend(row.Cells["Status"].Value.ToString())) {
                if (grid.Cols[e.ColIndex].Key == "Price") {
                    e.DoDefault = true;
                } else {
                    if (row.Cells["Board"].Value != null && row.Cells["Board"].Value.Equals("NG")) {
                        if(grid.Cols[e.ColIndex].Key == "QtyLot") {
                            e.DoDefault = false;
                        } else {
                            e.DoDefault = true;
                        }
                    } else {
                        if(grid.Cols[e.ColIndex].Key == "Volume") {
                            e.DoDefault = false;
                        } else {
                            e.DoDefault = true;
                        }
                    }
                }
            } else {
                e.DoDefault = false;
            }

            if (e.DoDefault) {
				// Text that does not parse as a double leaves 0, and 0 later stops any amend for
				// this edit.
				if(!double.TryParse(e.Text, out oldValueCurrentCell)) {
					oldValueCurrentCell = 0;
				}
                
                requestEdit = true;
            }
        }

        /// <summary>
        /// Commits edits to the Check column normally. Every other edit is cancelled, so the typed
        /// value is never written to the cell. When requestEdit is set and the value changed
        /// between two non-zero numbers, an amend is sent instead, and the cell changes only when a
        /// later order update reaches UpdateData.
        /// </summary>
        private void gridOrderList_BeforeCommitEdit(object sender, iGBeforeCommitEditEventArgs e) {
            iGrid grid = sender as iGrid;
            iGRow row = grid.Rows[e.RowIndex];

            if (grid.Cols[e.ColIndex].Key == "Check") {
                e.Result = iGEditResult.Default;
                requestEdit = false;
                return;
            }

            // Cancel also applies when requestEdit is false, that is, when RequestEdit refused the
            // edit.
            e.Result = iGEditResult.Cancel;
            if (requestEdit) {
                requestEdit = false;

                double newValueCurrentCell = 0;
				try {
					// A value that fails to convert stays 0, so nothing is sent.
					newValueCurrentCell = Convert.ToDouble(e.NewValue);
				} catch(Exception) { }

				iGRow selectedRow = gridOrderList.Rows[e.RowIndex];

				// Example: on a regular-board row with Price 1,000 and QtyLot 5, editing Price to
				// 1,050 calls SendRegularOrderAmend with vol 5 and price 1,050.
				if(oldValueCurrentCell != 0 && newValueCurrentCell != 0 && !oldValueCurrentCell.Equals(newValueCurrentCell)) {
					string board = "";
					// Board is read only when QtyLot has a value; otherwise it stays empty and the
					// regular-board branch is taken.
					if(selectedRow.Cells["QtyLot"].Value != null) {
						board = selectedRow.Cells["Board"].Value.ToString();
					}
					// On board "NG" the quantity is in shares from Volume, and HandlInst "2"
					// selects SendAdvOrderAmend over SendNegDealAmend. Other boards use lots from
					// QtyLot.
					if(board.Equals("NG")) {
						double vol = 0, price = 0;
						if(grid.Cols[e.ColIndex].Key == "Price") {
							price = newValueCurrentCell;
							vol = Convert.ToDouble(selectedRow.Cells["Volume"].Value);
						} else {
							vol = newValueCurrentCell;
							price = Convert.ToDouble(selectedRow.Cells["Price"].Value);
						}

						if(selectedRow.Cells["HandlInst"].Value != null && selectedRow.Cells["HandlInst"].Value.Equals("2")) {
							SendAdvOrderAmend(selectedRow, vol, price);
						} else {
							SendNegDealAmend(selectedRow, vol, price);
						}
					} else {
						double vol = 0, price = 0;
						if(grid.Cols[e.ColIndex].Key == "Price") {
							price = newValueCurrentCell;
							vol = Convert.ToDouble(selectedRow.Cells["QtyLot"].Value);
						} else {
							vol = newValueCurrentCell;
							price = Convert.ToDouble(selectedRow.Cells["Price"].Value);
						}

						SendRegularOrderAmend(selectedRow, vol, price);
					}
				}
            }
        }

		/// <summary>
		/// Rejects a price or quantity of zero or less, then compares the new values with the row.
		/// Price is compared with Price, and quantity with Volume on board "NG" or with QtyLot
		/// otherwise. Example: a row with Price 1,000 and QtyLot 5, given the new values 5 and
		/// 1,000, returns false with "Price and Qty not change". The comparison is skipped when
		/// Price or QtyLot is empty.
		/// </summary>
		private bool ValidateOrderData(iGRow selectedRow, double newQty, double newPrice, out string msgInvalid) {
            msgInvalid = "";
			if (newPrice <= 0) {
                msgInvalid = "Invalid price";
                return false;
			}

            if (newQty <= 0) {
                msgInvalid = "Invalid Quantity";
                return false;
			}

			if(selectedRow.Cells["Price"].Value != null && selectedRow.Cells["QtyLot"].Value != null) {
				decimal oldPrice = decimal.Parse(selectedRow.Cells["Price"].Value.ToString());

				long oldQty = 0;
				if(selectedRow.Cells["Board"].Value != null) {
					if(selectedRow.Cells["Board"].Value.Equals("NG")) {
						oldQty = long.Parse(selectedRow.Cells["Volume"].Value.ToString());
					} else {
						oldQty = long.Parse(selectedRow.Cells["QtyLot"].Value.ToString());
					}
				}

				if(oldPrice == (decimal)newPrice && oldQty == newQty) {
					msgInvalid = "Price and Qty not change";
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Validates first, then converts the OrderNo cell with StringUtil.ToLong and back to text
		/// to look the order up in OrderListData. A result of 0 or less, a missing entry or missing
		/// field data all end in the "Can't find original order data" message. The confirmation
		/// compares the stored order with the new lots and price. Confirming writes a request of
		/// type "r" with the order ID, new price and new quantity to the transaction socket.
		/// </summary>
		private bool SendRegularOrderAmend(iGRow selectedRow, double newQty, double newPrice) {
			string msgInvalid = "";
			if(!ValidateOrderData(selectedRow, newQty, newPrice, out msgInvalid)) {
				MessageBox.Show(msgInvalid, "Invalid");
				return false;
			}

			long handlePost = StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString());
			if(handlePost > 0) {
				OrderListRespond originOrderData = null;
				if(OrderListData.TryGetValue(handlePost.ToString(), out originOrderData)) {
					if(originOrderData != null) {
						if(originOrderData.GetFieldData() != null) {
							OrderListRespondField orderData = originOrderData.GetFieldData();

							string buysell = "";
							if(orderData.GetSide() == (int)TradeBSType.BUY) {
								buysell = "BUY ";
							} else if(orderData.GetSide() == (int)TradeBSType.SELL) {
								buysell = "SELL ";
							}

							string ConfirmationMsg = "Regular Order Amend Confirmation : " + Environment.NewLine + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "--------------------------------" + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "Order Before Ammend" + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "BUY/SELL \t\t : " + buysell + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "Stock \t\t : " + orderData.GetSecurityCode() + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "Board \t\t : " + orderData.GetBoardCode() + Environment.NewLine;
							// Shows the stored quantity in lots: 500 shares at 100 per lot show as
							// 5 Lot, and 0 when SharePerLot is 0.
							ConfirmationMsg = ConfirmationMsg + "Quantity \t\t : " + ((orderData.GetSharePerLot() != 0 ? orderData.GetQtyShares() / orderData.GetSharePerLot() : 0)).ToString("N0") + " Lot" + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "Price \t\t : " + (orderData.GetPrice()).ToString("N0") + "" + Environment.NewLine;
                            ConfirmationMsg = ConfirmationMsg + "Client \t\t : " + orderData.GetClientUsername() + "" + Environment.NewLine;
                            ConfirmationMsg = ConfirmationMsg + "User Account  \t : (" + orderData.GetUserAccountID() + ") " + StringUtil.CastToString(selectedRow.Cells["ClientAccountName"].Value) + Environment.NewLine;
							// The split line appears only when the order was split into more than
							// one part.
							if(orderData.GetSplitQty() > 1) {
								ConfirmationMsg = ConfirmationMsg + "Split \t\t : " + (orderData.GetSplitQty()).ToString("N0") + "" + Environment.NewLine;
							}
							ConfirmationMsg = ConfirmationMsg + "--------------------------------" + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "Order After Ammend" + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "Quantity \t\t : " + newQty.ToString("N0") + " Lot" + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "Price \t\t : " + newPrice.ToString("N0") + "" + Environment.NewLine;
							ConfirmationMsg = ConfirmationMsg + "--------------------------------";


							// Cancel (Button2) is the default button, so pressing Enter cancels.
							DialogResult dialogResult = MessageBox.Show(ConfirmationMsg, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

							// Cancel normally aborts, but if Shift is held when the dialog closes
							// with Cancel, the amend is still sent.
							if(dialogResult == DialogResult.Cancel && Control.ModifierKeys != Keys.Shift) {
								return false;
							}

							RegularOrderAmendRequest orderAmendRequest = new RegularOrderAmendRequest();
							orderAmendRequest.SetMsgRef(AppUtil.GenerateNumber());
							orderAmendRequest.SetUserRequest(UserData.Instance.GetUserID());
							orderAmendRequest.SetRequestType("r");
							RegularOrderAmendField orderAmendField = new RegularOrderAmendField();
							orderAmendField.SetOrderId(StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString()));
							orderAmendField.SetOrderPrice(StringUtil.ToDouble(newPrice.ToString(CultureInfo.InvariantCulture)));
							orderAmendField.SetOrderQuantity(StringUtil.ToLong(newQty.ToString(CultureInfo.InvariantCulture)));
							orderAmendRequest.SetFieldData(orderAmendField);

							string msgString = orderAmendRequest.MsgToString();
							Console.WriteLine("msg amend2 : " + msgString);

							TransactionConnection.Instance.WriteSocketData(msgString);
							return true;
						}
					}
				}
			}

			MessageBox.Show("Can't find original order data from memory", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}

		/// <summary>
		/// Uses the same validation and request as SendRegularOrderAmend, but builds the
		/// confirmation from the grid row instead of OrderListData and shows the quantity in
		/// shares. Cancel with Shift held still sends. It reads Stock, Board, ClientName and
		/// UserAccount through ToString, so those cells need values.
		/// </summary>
		private bool SendAdvOrderAmend(iGRow selectedRow, double newQty, double newPrice) {
			string msgInvalid = "";
			if(!ValidateOrderData(selectedRow, newQty, newPrice, out msgInvalid)) {
				MessageBox.Show(msgInvalid, "Invalid");
				return false;
			}

			string ConfirmationMsg = "Adv Order Amend Confirmation : " + Environment.NewLine + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "--------------------------------" + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "Stock \t\t : " + selectedRow.Cells["Stock"].Value.ToString() + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "Board \t\t : " + selectedRow.Cells["Board"].Value.ToString() + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "Quantity \t\t : " + newQty.ToString("N0") + " Share" + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "Price \t\t : " + newPrice.ToString("N0") + "" + Environment.NewLine;
            ConfirmationMsg = ConfirmationMsg + "Client \t\t : " + selectedRow.Cells["ClientName"].Value.ToString() + "" + Environment.NewLine;
            ConfirmationMsg = ConfirmationMsg + "User Account  \t : (" + selectedRow.Cells["UserAccount"].Value.ToString() + ") " + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "--------------------------------";


			DialogResult dialogResult = MessageBox.Show(ConfirmationMsg, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

			if(dialogResult == DialogResult.Cancel && Control.ModifierKeys != Keys.Shift) {
				return false;
			}

			RegularOrderAmendRequest orderAmendRequest = new RegularOrderAmendRequest();
			orderAmendRequest.SetMsgRef(AppUtil.GenerateNumber());
			orderAmendRequest.SetUserRequest(UserData.Instance.GetUserID());
			orderAmendRequest.SetRequestType("r");
			RegularOrderAmendField orderAmendField = new RegularOrderAmendField();
            orderAmendField.SetOrderId(StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString()));
			orderAmendField.SetOrderPrice(StringUtil.ToDouble(newPrice.ToString(CultureInfo.InvariantCulture)));
			orderAmendField.SetOrderQuantity(StringUtil.ToLong(newQty.ToString(CultureInfo.InvariantCulture)));
			orderAmendRequest.SetFieldData(orderAmendField);

			string msgString = orderAmendRequest.MsgToString();
			TransactionConnection.Instance.WriteSocketData(msgString);
			return true;
		}

		/// <summary>
		/// Identical to SendAdvOrderAmend apart from the dialog heading and icon. It sends the same
		/// "r" amend request for board "NG" rows whose HandlInst is not "2".
		/// </summary>
		private bool SendNegDealAmend(iGRow selectedRow, double newQty, double newPrice) {
			string msgInvalid = "";
			if(!ValidateOrderData(selectedRow, newQty, newPrice, out msgInvalid)) {
				MessageBox.Show(msgInvalid, "Invalid");
				return false;
			}

			string ConfirmationMsg = "Order Data : " + Environment.NewLine + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "--------------------------------" + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "Stock \t\t : " + selectedRow.Cells["Stock"].Value.ToString() + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "Board \t\t : " + selectedRow.Cells["Board"].Value.ToString() + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "Quantity \t\t : " + newQty.ToString("N0") + " Share" + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "Price \t\t : " + newPrice.ToString("N0") + "" + Environment.NewLine;
            ConfirmationMsg = ConfirmationMsg + "Client \t\t : " + selectedRow.Cells["ClientName"].Value.ToString() + "" + Environment.NewLine;
            ConfirmationMsg = ConfirmationMsg + "User Account  \t : (" + selectedRow.Cells["UserAccount"].Value.ToString() + ") " + Environment.NewLine;
			ConfirmationMsg = ConfirmationMsg + "--------------------------------";


			DialogResult dialogResult = MessageBox.Show(ConfirmationMsg, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

			if(dialogResult == DialogResult.Cancel && Control.ModifierKeys != Keys.Shift) {
				return false;
			}

			RegularOrderAmendRequest orderAmendRequest = new RegularOrderAmendRequest();
			orderAmendRequest.SetMsgRef(AppUtil.GenerateNumber());
			orderAmendRequest.SetUserRequest(UserData.Instance.GetUserID());
			orderAmendRequest.SetRequestType("r");
			RegularOrderAmendField orderAmendField = new RegularOrderAmendField();
			orderAmendField.SetOrderId(StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString()));
			orderAmendField.SetOrderPrice(StringUtil.ToDouble(newPrice.ToString(CultureInfo.InvariantCulture)));
			orderAmendField.SetOrderQuantity(StringUtil.ToLong(newQty.ToString(CultureInfo.InvariantCulture)));
			orderAmendRequest.SetFieldData(orderAmendField);

			string msgString = orderAmendRequest.MsgToString();
			TransactionConnection.Instance.WriteSocketData(msgString);
			return true;
		}

		private void filterToolStripMenuItem_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Flips the Check cell of the current row. A null value becomes true and text that parses
		/// as a boolean is inverted. Any other value becomes false, because a failed
		/// Boolean.TryParse resets isCheck to false.
		/// </summary>
		private void CheckOrderRow() {
			if(gridOrderList.CurRow != null) {
				bool isCheck = true;

				if(gridOrderList.CurRow.Cells["Check"].Value != null && Boolean.TryParse(gridOrderList.CurRow.Cells["Check"].Value.ToString(), out isCheck)) {
					gridOrderList.CurRow.Cells["Check"].Value = !isCheck;
				} else {
					gridOrderList.CurRow.Cells["Check"].Value = isCheck;
				}
                
			}
		}

		/// <summary>
		/// Form-wide shortcuts; each returns true so the key goes no further. F11 and Alt+F run the
		/// filter menu click, F12 and Alt+W withdraw, F3 and Alt+A amend, and Space toggles the
		/// current row. Ctrl+Space checks all rows unless any row is checked, in which case it
		/// unchecks all. Alt+E resets the filter, Alt+N sends and Alt+R refreshes. Because Space is
		/// caught here, it does not reach the focused control.
		/// </summary>
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData) {
			if(keyData == Keys.F11) {
				filterToolStripMenuItem.PerformClick();
				return true;
			} else if(keyData == Keys.F12) {
				RegularOrderWithdraw();
				return true;
			} else if(keyData == Keys.F3) {
				AmendSelectedOrder();
				return true;
			} else if(keyData == Keys.Space) {
				CheckOrderRow();

				return true;
			} else if(keyData == (Keys.Space | Keys.Control)) {
				if(isAChecked()) {
					ChangeCheckedAllRow(false);
				} else {
					ChangeCheckedAllRow(true);
				}
				return true;
			} else if(keyData == (Keys.F | Keys.Alt)) {
				filterToolStripMenuItem.PerformClick();
				return true;
			} else if(keyData == (Keys.W | Keys.Alt)) {
				RegularOrderWithdraw();
				return true;
			} else if(keyData == (Keys.E | Keys.Alt)) {
				// Same reset as resetFilterAltEToolStripMenuItem_Click.
				FilterGrid = new OrderListFilter();
				FilterGrid.Client = "";
				FilterGrid.Execuser = "";
				FilterGrid.SalesPersonId = "";
				FilterGrid.OfficeId = "";
				ApplyFilter(FilterGrid);
				return true;
			} else if(keyData == (Keys.N | Keys.Alt)) {
				sendToolStripMenuItem.PerformClick();
				return true;
			} else if(keyData == (Keys.R | Keys.Alt)) {
				btnRefresh.PerformClick();
				return true;
			} else if(keyData == (Keys.A | Keys.Alt)) {
				AmendSelectedOrder();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Saves the current layout text in the settings and writes them to setting.xml; FirstLoad
		/// applies it again the next time the form is built.
		/// </summary>
		private void saveLayoutToolStripMenuItem_Click(object sender, EventArgs e) {
			AppSetting.GridLayout.OrderList = gridOrderList.LayoutObject.Text;
			AppSetting.SaveConfig("setting.xml");
		}

		/// <summary>
		/// Restores the designer layout captured in FirstLoad and also saves it as the stored
		/// layout, so the default remains after a restart.
		/// </summary>
		private void defaultLayoutToolStripMenuItem_Click(object sender, EventArgs e) {
			gridOrderList.LayoutObject.Text = defaultGridLayout;
			AppSetting.GridLayout.OrderList = gridOrderList.LayoutObject.Text;
			AppSetting.SaveConfig("setting.xml");
		}

		#region Public method to use in Child form

		/// <summary>
		/// Replaces the filter, clears the grid and rebuilds it from a snapshot of every stored
		/// order that passes the new filter. The rebuild goes through UpdateData, so the haircut
		/// and value rules still apply. It then recomputes the summary and autoscrolls the same way
		/// UpdateList does.
		/// </summary>
		public void ApplyFilter(OrderListFilter filter) {
			FilterGrid = filter;
            lblFilter.Text = FilterGrid +"";

			gridOrderList.Rows.Clear();

			gridOrderList.Refresh();

			List<OrderListRespond> tempList;
			List<OrderListRespond> newList = new List<OrderListRespond>();

			// Takes the snapshot under the lock, so filtering and grid updates run without holding
			// it.
			lock(OrderListData) {
				tempList = OrderListData.Values.ToList<OrderListRespond>();
			}

			for(int i = 0; i < tempList.Count; i++) {
				if(Filter.ApplyFilterOrderList(tempList[i], FilterGrid)) {
					newList.Add(tempList[i]);
				}
			}

			for(int i = 0; i < newList.Count; i++) {
				UpdateData(newList[i]);
			}

			SetValueOrderSummary();

			newList.Clear();

			if(chkAutoScroll.Checked) {
				gridOrderList.VScrollBar.Value = gridOrderList.VScrollBar.Maximum;
				if(gridOrderList.Rows.Count > 0) {
					gridOrderList.Rows[gridOrderList.Rows.Count - 1].Selected = true;
				}
			}
		}
		/// <summary>
		/// This delegate type lets Invoke target the one-argument ApplyFilter overload.
		/// </summary>
		private delegate void Del(OrderListFilter filter);
		/// <summary>
		/// Schedules ApplyFilter through TimerUtil.SetTimeout. Invoke then runs it on the thread
		/// that owns the form, as grid changes require, whatever thread the callback arrives on.
		/// </summary>
		public void ApplyFilter(OrderListFilter filter, int timeout) {
			TimerUtil.SetTimeout(delegate {
				this.Invoke(new Del(ApplyFilter), filter);
			}, timeout);
		}
		#endregion

		/// <summary>
		/// Turns a maximize back into Normal and toggles docking instead: the first maximize docks
		/// the form to fill its parent, and the next one undocks it.
		/// </summary>
		private void FrmOrderList_SizeChanged(object sender, EventArgs e) {
			if(this.WindowState == FormWindowState.Maximized) {
				this.WindowState = FormWindowState.Normal;
				if(this.Dock == DockStyle.None) {
					this.Dock = DockStyle.Fill;
				} else if(this.Dock == DockStyle.Fill) {
					this.Dock = DockStyle.None;
				}
			}
		}

		/// <summary>
		/// Every close request is cancelled and the form is hidden, so its data, grid and
		/// subscription stay alive for the next Show.
		/// </summary>
		private void FrmOrderList_FormClosing(object sender, FormClosingEventArgs e) {
			e.Cancel = true;
			this.Hide();
		}

		private void FrmOrderList_Move(object sender, EventArgs e) {
			
		}

		/// <summary>
		/// When the FormMagnify setting is on, each location change passes the form and its MDI
		/// parent to FormUtil.MagnifyFormLocation.
		/// </summary>
		private void FrmOrderList_LocationChanged(object sender, EventArgs e) {
			if(AppSetting.SettingOrder.FormMagnify) {
				FormUtil.MagnifyFormLocation(mdiParent, this);
			}
		}

		/// <summary>
		/// Resets to a new filter with empty client, exec user, sales person and office, then
		/// rebuilds the grid through ApplyFilter; Alt+E does the same.
		/// </summary>
		private void resetFilterAltEToolStripMenuItem_Click(object sender, EventArgs e) {
            FilterGrid = new OrderListFilter();
            FilterGrid.Client = "";
            FilterGrid.Execuser = "";
            FilterGrid.SalesPersonId = "";
            FilterGrid.OfficeId = "";
			ApplyFilter(FilterGrid);
		}

        private void splitOrderToolStripMenuItem_Click(object sender, EventArgs e) {
            
		}

		/// <summary>
		/// Opens the split window for the current row's order only when the order is in
		/// OrderListData, has matched shares and has a SplitQty of 0. Otherwise a warning is shown,
		/// or nothing happens for an empty order number or an unknown order. An earlier split
		/// window that is not disposed is shown as it is, with the data it was built with.
		/// </summary>
		private void singleOrderToolStripMenuItem_Click(object sender, EventArgs e) {
			string orderNo = "";
			iGRow row = gridOrderList.CurRow;

            if (row != null) {
                orderNo = StringUtil.CastToString(row.Cells["OrderNo"].Value);
                if (!string.IsNullOrEmpty(orderNo)) {
                    OrderListRespond order = null;
                    OrderListData.TryGetValue(orderNo, out order);
                    if (order != null) {
                        if (order.GetFieldData().GetQtySharesMatch() > 0) {
                            if (order.GetFieldData().GetSplitQty() > 0) {
                                MessageBox.Show("Order# " + order.GetFieldData().GetOrderID() + " has been splitted  by '" + order.GetFieldData().GetUserSplit() + "'", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            } 
                            if (frmSplit == null || frmSplit.IsDisposed) {
                                frmSplit = new FrmOrderSplit(MdiParent, order, null);
                            }
                            frmSplit.Show();
                            frmSplit.BringToFront();
                                
                        } else {
                            MessageBox.Show("Order can't be splitted !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Checks every row from GetSelectedRow before opening the split window. All orders must
		/// share one user account and one client name, have matched shares, not be split already
		/// and be on board "RG". The first row that fails shows a warning and stops the whole
		/// action. Example: rows for accounts A1, A1 and A2 stop at the third with a
		/// different-account warning.
		/// </summary>
		private void manyOrderToolStripMenuItem_Click(object sender, EventArgs e) {
			List<iGRow> selectedRow = GetSelectedRow();
			List<OrderListRespond> fixedListOrder = new List<OrderListRespond>();
			string lastAccName = null;
            string lastClientName = null;

			for(int i = 0; i < selectedRow.Count; i++) {
				iGRow row = selectedRow[i];
				OrderListRespond order = null;
                if (row != null) {
                    string orderNo = StringUtil.CastToString(row.Cells["OrderNo"].Value);
                    if (!string.IsNullOrEmpty(orderNo)) {
                        OrderListData.TryGetValue(orderNo, out order);

                        if (order != null) {
                            if (string.IsNullOrEmpty(lastAccName)) {
                                lastAccName = order.GetFieldData().GetUserAccountID();
                            } else if(lastAccName != order.GetFieldData().GetUserAccountID()) {
                                MessageBox.Show("Different AcountName for Order# '" + orderNo + "'", "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                                return;
                            }

                            if (string.IsNullOrEmpty(lastClientName)) {
                                lastClientName = order.GetFieldData().GetClientUsername();
                            } else if(lastClientName != order.GetFieldData().GetClientUsername()) {
                                MessageBox.Show("Different ClientName for Order# '" + orderNo + "'", "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                                return;
                            }

                            // An order with no matched shares gets the status warning; an order
                            // already split gets the split warning.
                            if (order.GetFieldData().GetQtySharesMatch() > 0) {
                                if (order.GetFieldData().GetSplitQty() > 0) {
                                    MessageBox.Show("Order# " + order.GetFieldData().GetOrderID() + " has been splitted  by '" + order.GetFieldData().GetUserSplit() + "'", "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                            } else {
                                MessageBox.Show("Not allowed order status for Order# " + orderNo, "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            if (order.GetFieldData().GetBoardCode() != "RG") {
                                MessageBox.Show("Not allowed Board [" + order.GetFieldData().GetBoardCode() + "] for Order# " + orderNo, "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        } else {
                            // The reported row number is the 1-based position in the selected
                            // list, not the grid index.
                            MessageBox.Show("Can't fetch order data from memory at row : " + (i +1) , "Split Check", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
				} 
				fixedListOrder.Add(order);
			}

			// An empty selection opens nothing.
			if (fixedListOrder.Count > 0) {
				if (frmSplit == null || frmSplit.IsDisposed) {
					frmSplit = new FrmOrderSplit(MdiParent, null, fixedListOrder);
				}
				frmSplit.Show();
				frmSplit.BringToFront();
			}
		}

		/// <summary>
		/// When the form becomes visible with Autoscroll checked, it jumps to the bottom and
		/// selects the last row, as UpdateList does after each batch.
		/// </summary>
		private void FrmOrderList_VisibleChanged(object sender, EventArgs e) {
			if(this.Visible && chkAutoScroll.Checked) {
				gridOrderList.VScrollBar.Value = gridOrderList.VScrollBar.Maximum;
				if(gridOrderList.Rows.Count > 0) {
					gridOrderList.Rows[gridOrderList.Rows.Count - 1].Selected = true;
				}
			}
		}

		/// <summary>
		/// Plays approval.wav from the current working directory when that file exists, otherwise
		/// the system beep; SoundPlayer.Play returns without waiting for the sound to finish.
		/// </summary>
		private void PlaySound() {
			if(System.IO.File.Exists("approval.wav")) {
				System.Media.SoundPlayer s = new System.Media.SoundPlayer("approval.wav");
				s.Play();
			} else {
				System.Media.SystemSounds.Beep.Play();
			}
		}

		/// <summary>
		/// The sound plays each time the form is first shown.
		/// </summary>
		private void FrmOrderList_Shown(object sender, EventArgs e) {
			PlaySound();
		}

		/// <summary>
		/// After a Yes, builds CSV text from the visible columns except column 0, the check box.
		/// The header line comes first, then one line per grid row, and the text is saved where the
		/// user chooses. Each value is turned into text through AppUtil.CastNullToEmptyString.
		/// Commas inside values become dots so they do not split fields; for example, "A,B" is
		/// written as "A.B".
		/// </summary>
		private void button1_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Are you sure expot to file?", "Export", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                string headers = "";
                string rows = "";
                try {
                    for (int i = 1; i < gridOrderList.Cols.Count; i++) {
                        iGCol col = gridOrderList.Cols[i];
                        if (col.Visible) {
                            headers += col.Text + ",";
                        }
                    }
                    headers = headers.TrimEnd(',');
                    headers += Environment.NewLine;

                    for (int i = 0; i < gridOrderList.Rows.Count; i++) {
                        iGRow row = gridOrderList.Rows[i];
                        foreach (iGCell cell in row.Cells) {
                            if (cell.ColIndex > 0 && cell.Col.Visible) {
                                rows += AppUtil.CastNullToEmptyString(cell.Value).Replace(",", ".") + ",";
                            }
                        }
                        rows = rows.TrimEnd(',');
                        rows += Environment.NewLine;
                    }

                    string csvData = headers + rows;

                    saveFileDialog1.Filter = "CSV Files (*.csv)|*.csv";

                    // Nothing is written unless the save dialog returns OK with a file name.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK && saveFileDialog1.FileName != "") {
                        // WriteAllText replaces any existing file of that name.
                        System.IO.File.WriteAllText(saveFileDialog1.FileName, csvData);
                        MessageBox.Show("File exported sucesfully.");
                    }
                } catch (Exception ex) {
                    // Any exception while building or writing the file is reported in a message
                    // box instead of escaping the click handler.
                    MessageBox.Show("Error occured : " + ex.Message);
                }
            }
		}
	}
}
