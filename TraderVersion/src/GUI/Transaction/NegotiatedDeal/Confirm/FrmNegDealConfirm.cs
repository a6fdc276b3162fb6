/*
 * Confirms a negotiated-deal order built from a row chosen elsewhere: the constructor takes the
 * order side and the source grid row, and on load the form fills in the counterparty, stock, price
 * and quantity from that row, binds the client and account lists, and starts a best bid/offer feed
 * for the stock on the negotiation market. It registers itself as a listener on the transaction
 * session, and OnMessage sends each reply type to the price grid, the trading-limit box or the
 * stock-balance box, accepting a reply only when its message ref matches the last request sent.
 * Changes of client, account and stock go through ChangeClient, ChangeClientAcc and
 * ChangeStockOrBoard, which keep new and old IDs so a limit request goes out only when the
 * selection really changes. OK validates the input, asks for confirmation, writes a NegDealRequest
 * to the transaction connection and closes the form; closing unsubscribes the feed and removes the
 * listener.
 */
using System;
using System.Windows.Forms;
using TraderVersion.Code.Data.BestBidOffer;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using TraderVersion.Message.Market.Response.Object;
using EvteRio.Windows.iGridLib;
using System.Drawing;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Market.Request.Object;
using TraderVersion.Utililty;
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.GUI.Transaction.NegotiatedDeal.Confirm
{
    public partial class FrmNegDealConfirm : Form, IGeneralSocket

    {
        /// <summary>
        /// Message ref of the most recent trading-limit request; OnMessage drops any
        /// PortfolioTradingLimitRespond whose ref differs, so a late reply for an earlier client or
        /// account cannot overwrite the box.
        /// </summary>
        private string lastMsgRefPortfolioDetail = "";
        private DelBestBidOffer delBestBidOffer;
        /// <summary>
        /// Feed object for the current stock; it is replaced on each stock change and stays null
        /// until a stock is selected, which is why the stock-summary branch and FormClosed check it
        /// first.
        /// </summary>
        private BestBidOffer bestBidOffer;
        /// <summary>
        /// Set only after the list request is confirmed with status "1"; until then, incoming
        /// bid/offer updates change the feed object but do not repaint the grid.
        /// </summary>
        private bool listDone;
        /// <summary>
        /// 1 means buy and anything else is styled as sell; SendOrderRequest labels 2 as SELL, and
        /// stock-balance replies are handled only when the value is 2.
        /// </summary>
        private int ORDER_SIDE;
        /// <summary>
        /// The New/Old pairs hold the client and account sent with the last trading-limit request;
        /// ProcessRequestPortfolioTradingLimit compares them to skip a repeat request.
        /// </summary>
        private string clientIDNew = "";
        private string clientIDOld = "";
        private string clientAccIDNew = "";
        private string clientAccIDOld = "";
        private string zStockNew = "";
        private Form mdiParent;
        /// <summary>
        /// Ref returned by BidOfferRequestList for the current stock, matched against
        /// ListIdentityRespond in OnMessage.
        /// </summary>
        private string lastMsgRef = "";
        private PortfolioStockInfoRequester portStockInfoReq = new PortfolioStockInfoRequester();
        /// <summary>
        /// Source row that the form reads from in PrepareForm (CustomerID, Stock, Price, QtyShare)
        /// and in SendOrderRequest (JATSOrderNo); it must contain those cells.
        /// </summary>
        private iGRow selectedRow;

        public FrmNegDealConfirm(Form mdiParent, int orderSide, iGRow selectedRow)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.mdiParent = mdiParent;
            ORDER_SIDE = orderSide;
            this.selectedRow = selectedRow;
            // Side 1 gets the buy caption and colour and hides the stock balance; every other
            // value shows the sell layout, where the balance is relevant.
            if (ORDER_SIDE.Equals(1))
            {
                this.Text = "Order Nego Confirm Buy";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;
                lblStockBalance.Visible = false;
                txtStockBalance.Visible = false;
            }
            else
            {
                this.Text = "Order Nego Confirm Sell";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_SELL_COLOR;
                lblStockBalance.Visible = true;
                txtStockBalance.Visible = true;
            }
        }

        private void FrmNegDealConfirm_Load(object sender, EventArgs e)
        {
            // Registers for transaction-session messages; the matching RemoveEventListener in
            // FormClosed keeps replies from being routed to a closed form.
            SocketEvent.Instance.AddEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.TRANS_SESSION, this);

            // Both columns show numbers with thousands separators and no decimals, e.g. 12500
            // appears as 12,500.
            gridBestBidOffer.Cols["Price"].CellStyle.FormatString = "{0:n0}";
            gridBestBidOffer.Cols["Lot"].CellStyle.FormatString = "{0:n0}";

            // PrepareForm must run first so the stock combo holds the row's stock before
            // ChangeStockOrBoard reads it to start the feed.
            PrepareForm();
            ChangeStockOrBoard();
            txtCounterPartyUserID.Focus();
            
        }

        private void PrepareForm()
        {
            // Binding the client list may already select the logged-in user if that user is a
            // client; the next line then sets the same user ID as the selected value in every
            // case.
            RefreshComboBoxClient();
            cboTradingAccount.SelectedIndex = 0;
            cboClient.SelectedValue = UserData.Instance.GetUserID();
            // RefreshComboStockList resets the stock selection to -1, so the stock is set from the
            // row only afterwards.
            RefreshComboStockList();

            string clientID = "";
            if (cboClient.GetValue != null)
            {
                clientID = cboClient.GetValue.ToString();
                lblClientName.Text = UserMemberTable.Instance.GetUserFullName(clientID);
            }
            // With no selected client this binds the account list for an empty ID.
            RefreshComboBoxClientAcc(clientID);

            // Copies the deal terms from the source row; price and quantity go through
            // StringUtil.ToDecimal because the cell values are not typed as decimal here.
            txtCounterPartyUserID.Text = selectedRow.Cells["CustomerID"].Value.ToString();
            cboStock.SelectedValue = selectedRow.Cells["Stock"].Value;
            numPrice.Value = StringUtil.ToDecimal(selectedRow.Cells["Price"].Value);
            numQty.Value = StringUtil.ToDecimal(selectedRow.Cells["QtyShare"].Value);

            if (cboStock.GetValue != null)
            {
                // When SetStock returns true, the balance box is reset to 0 until a matching
                // stock-info reply arrives.
                if (portStockInfoReq.SetStock(cboStock.GetValue.ToString()))
                {
                    FillStockInfoBalance(null);
                }
            }                

            // Amount is price times quantity, e.g. 1,500 × 10,000 = 15,000,000, shown with N0
            // formatting.
            CalcAmount();
        }

        private void RefreshComboStockList()
        {
            // Any binding failure is swallowed, leaving the combo as it was.
            try
            {
                this.cboStock.DisplayMember = "StockCode";
                this.cboStock.ValueMember = "StockCode";
                this.cboStock.DataSource = StockTable.Instance.GetTSStockDataTable();
                // Clears the selection that setting DataSource makes, so no stock is chosen until
                // one is set explicitly.
                this.cboStock.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }
        }
        private void RefreshComboBoxClient()
        {
            try
            {
                this.cboClient.DisplayMember = "UserName";
                this.cboClient.ValueMember = "UserID";
                this.cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();
                UserMemberData userMemberData = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());
                // Pre-selects the logged-in user only when its member record has user type "c",
                // compared without regard to case.
                if (userMemberData!=null && userMemberData.GetUserType()!=null && userMemberData.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.cboClient.SelectedValue = userMemberData.GetUserid();
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Rebinds the account combo to the accounts of the given user; display shows the account
        /// type and the value is the account ID.
        /// </summary>
        private void RefreshComboBoxClientAcc(string userID)
        {
            try
            {
                this.cboClientAcc.DisplayMember = "AccountType";
                this.cboClientAcc.ValueMember = "AccountID";
                this.cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(userID);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Runs when a client is committed; it refreshes the name and trading-account choice,
        /// rebinds the account list, updates the stock-info requester and then calls
        /// ChangeClientAcc so the trading limit follows the new default account.
        /// </summary>
        private void ChangeClient()
        {
            try
            {
                if (cboClient.GetValue != null)
                {
                    UserMemberData userMember = UserMemberTable.Instance.GetUserMember(cboClient.GetValue.ToString());
                    if (userMember != null)
                    {
                        lblClientName.Text = userMember.GetFullname();

                        // Maps the member's account code to the trading-account combo: "i" gives
                        // INDONESIA, "a" gives ASING, and any other code leaves the current choice
                        // unchanged.
                        if (userMember.GetAccount().Equals("i", StringComparison.InvariantCultureIgnoreCase))
                        {
                            cboTradingAccount.SelectedItem = "INDONESIA";
                        }
                        else if (userMember.GetAccount().Equals("a", StringComparison.InvariantCultureIgnoreCase))
                        {
                            cboTradingAccount.SelectedItem = "ASING";
                        }
                    }
                    // Must run before ChangeClientAcc, which reads the account combo's value from
                    // the list bound here.
                    RefreshComboBoxClientAcc(cboClient.GetValue.ToString());

                    #region --CALL PORTFOLIOINFO request

                    if (cboClient.GetValue != null)
                    {
                        clientIDNew = cboClient.GetValue.ToString();
                        // If the requester accepts the new client ID, the balance box is reset to
                        // 0 while the new stock-info reply is awaited.
                        if (portStockInfoReq.SetClientID(clientIDNew))
                        {
                            FillStockInfoBalanceByRespond(null);
                        }
                    }

                    #endregion

                    ChangeClientAcc();
                }
                else
                {
                    // With no client selected, both the account list and the client name are
                    // cleared.
                    RefreshComboBoxClientAcc("");
                    lblClientName.Text = "";
                }
                
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Records the selected account, then asks for the trading limit and updates the stock-info
        /// requester; with no account selected it does nothing.
        /// </summary>
        private void ChangeClientAcc()
        {
            if (cboClientAcc.GetValue != null)
            {
                clientAccIDNew = cboClientAcc.GetValue.ToString();
                ProcessRequestPortfolioTradingLimit();

                #region --CALL PORTFOLIOINFO request

                if (portStockInfoReq.SetClientAcc(clientAccIDNew))
                {
                    FillStockInfoBalanceByRespond(null);
                }

                #endregion
            }
        }

        /// <summary>
        /// Both this handler and DropDownClosed call ChangeClient, so one pick can run it twice;
        /// the old/new comparison in ProcessRequestPortfolioTradingLimit keeps the second run from
        /// resending the limit request.
        /// </summary>
        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void cboClient_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks the fields in form order and stops at the first failure, setting the message
        /// through the ref parameter and focusing the field at fault.
        /// </summary>
        private bool ValidateOrderData(ref string msgInvalid)
        {


            if (cboStock.Text.Equals(""))
            {
                msgInvalid = "Please fill stock code";
                cboStock.Focus();
                return false;
            }
            else
            {
                // The stock is checked by its typed text against the stock table, so text that
                // matches no stock is rejected even if the combo shows it.
                TSStockData stock = StockTable.Instance.GetTSStock(cboStock.Text);
                if (stock == null)
                {
                    msgInvalid = "Invalid stock code";
                    cboStock.Focus();
                    return false;
                }
            }

            if (numPrice.Value <= 0)
            {
                msgInvalid = "Invalid price";
                numPrice.Focus();
                return false;
            }

            if (numQty.Value <= 0)
            {
                msgInvalid = "Invalid Quantity";
                numQty.Focus();
                return false;
            }
            if (cboClient.Text.Equals(""))
            {
                msgInvalid = "Please select client";
                cboClient.Focus();
                return false;
            }
            if (cboClientAcc.Text.Equals(""))
            {
                msgInvalid = "Please select client acc";
                cboClientAcc.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Returns true only when a request was written to the socket; btnOK_Click closes the form
        /// only in that case.
        /// </summary>
        private bool SendOrderRequest()
        {
            string strInvaid = "";
            if (!ValidateOrderData(ref strInvaid))
            {
                MessageBox.Show(strInvaid, "Invalid");
                return false;
            }

            string strOrderSide = "";


            // Side 1 prints BUY and side 2 prints SELL; any other value leaves the label empty in
            // the confirmation text.
            if (ORDER_SIDE == 1)
            {
                strOrderSide = "BUY ";
            }
            else if (ORDER_SIDE == 2)
            {
                strOrderSide = "SELL ";
            }

            string msgQuestion = "Neg Deal Confirmation : " + Environment.NewLine + Environment.NewLine;
            msgQuestion += "--------------------------------" + Environment.NewLine;
            
            msgQuestion += "BUY/SELL \t\t : " + strOrderSide + Environment.NewLine;
            msgQuestion += "CounterPartyUserID \t : " + txtCounterPartyUserID.Text + Environment.NewLine;
            
            msgQuestion += "Stock \t\t : " + cboStock.Text + Environment.NewLine;
            msgQuestion += "Quantity \t\t : " + numQty.Value.ToString("N0") + " Shares" + Environment.NewLine;
            msgQuestion += "Price \t\t : " + numPrice.Value.ToString("N0") + Environment.NewLine;
            msgQuestion += "Client \t\t : " + cboClient.Text + Environment.NewLine;
            msgQuestion += "User Account  \t : (" + cboClientAcc.GetValue.ToString() + ") " + cboClientAcc.Text + Environment.NewLine;
            msgQuestion += "--------------------------------";

            DialogResult ret;
            // Cancel is the default button, so pressing Enter on the dialog does not send the
            // order.
            ret = MessageBox.Show(msgQuestion, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
            // A Cancel result stops the send only when Shift is not held at that moment; with
            // Shift held the request still goes out.
            if (ret == System.Windows.Forms.DialogResult.Cancel && (Form.ModifierKeys != Keys.Shift))
            {
                return false;
            }

            NegDealRequest request = new NegDealRequest();
            // Each request gets a freshly generated message ref and is sent as the logged-in user,
            // while the client chosen in the form goes into the field data.
            request.SetMsgRef(AppUtil.GenerateNumber());
            request.SetUserRequest(UserData.Instance.GetUserID());
            request.SetRequestType("r");

            NegDealRequestField fieldData = new NegDealRequestField();
            fieldData.SetOrderFlag("1");
            fieldData.SetCounterPartyUserID(txtCounterPartyUserID.Text);

            // Defaults to "i" and switches to "a" only when ASING is selected.
            string account = "i";
            if (cboTradingAccount.SelectedItem.ToString().ToUpper().Equals("INDONESIA"))
            {
                account = "i";
            }
            else if (cboTradingAccount.SelectedItem.ToString().ToUpper().Equals("ASING"))
            {
                account = "a";
            }
            fieldData.SetAccount(account);
            fieldData.SetUserID(cboClient.GetValue.ToString());
            fieldData.SetUserAccount(cboClientAcc.GetValue.ToString());
            // The counterpart order number comes from the source row, tying this deal to the order
            // shown there.
            string strJATSOrderNo = selectedRow.Cells["JATSOrderNo"].Value.ToString();
            fieldData.SetJATSCounterPart(strJATSOrderNo);

            
            request.SetFieldData(fieldData);
            // The request is serialised and written directly; no reply is awaited here.
            string msg = request.MsgToString();
            TransactionConnection.Instance.WriteSocketData(msg);

            return true;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SendOrderRequest())
            {
                // Opens the main window's order list if it is hidden, so the new order can be
                // followed; mdiParent must be a FrmMain or the cast throws.
                if (!((FrmMain)mdiParent).IsFormOrderListVisible())
                {
                    ((FrmMain)mdiParent).ShowOrderList();
                }
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmNegDealConfirm_KeyDown(object sender, KeyEventArgs e)
        {
            // Turns Enter into a Tab keystroke to move focus on.
            if (e.KeyData == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        private void FrmNegDealConfirm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the feed for the current stock before removing the session listener.
            if (bestBidOffer != null)
            {
                bestBidOffer.BidOfferRequestUnSubscribe();
            }
            SocketEvent.Instance.RemoveEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.TRANS_SESSION, this);
        }

        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Dispatches on the exact runtime type of the message; types that are not listed are
        /// ignored, and each reply type has its own ref or state check.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null) return;
            if (data.GetType() == typeof(BidOfferRespond))
            {
                BidOfferRespond bidOffer = (BidOfferRespond)data;
                bestBidOffer.UpdateBestBidOfferByBidOffer(bidOffer);
                // Updates are applied to the feed object at once but repainted only after the list
                // step has succeeded.
                if (listDone)
                {
                    // The delegate helpers repaint on the UI thread, so this handler does not need
                    // to run on it.
                    InvokeDelBestBidOffer();
                }
            }
            else if (data.GetType() == typeof(ListIdentityRespond))
            {
                ListIdentityRespond listIdRes = (ListIdentityRespond)data;
                if (listIdRes.GetMsgRef() == lastMsgRef)
                {
                    // Status "1" subscribes to live bid/offer updates and shows the current
                    // values; any other status leaves the feed unsubscribed and repaints blocked.
                    if (listIdRes.GetStatus_list() == "1")
                    {
                        bestBidOffer.BidOfferRequestSubscribe();
                        InvokeDelBestBidOffer();
                        listDone = true;
                    }
                    else
                    {
                        listDone = false;
                    }
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Message.Market.Response.Object.StockSummaryRespond))
            {
                TraderVersion.Message.Market.Response.Object.StockSummaryRespond stockSummary = (TraderVersion.Message.Market.Response.Object.StockSummaryRespond)data;
                // Stock summaries that arrive before any stock is selected are dropped.
                if (bestBidOffer != null)
                {
                    bestBidOffer.UpdateBestBidOfferByStockSummary(stockSummary);
                    InvokeDelBestBidOffer();
                }
            }
            else if (data.GetType() == typeof(PortfolioTradingLimitRespond))
            {
                PortfolioTradingLimitRespond portfolioTradingLimitRespond = (PortfolioTradingLimitRespond)data;

                if (lastMsgRefPortfolioDetail == portfolioTradingLimitRespond.GetMsgRef())
                {
                    FillTradingLimitAndOverLimit(portfolioTradingLimitRespond);
                }
            }
            else if (data.GetType() == typeof(Code.Message.Trans.Response.Object.PortfolioStockInfoRespond))
            {
                // Stock-balance replies matter only for sell orders, where the balance box is
                // visible.
                if (ORDER_SIDE == 2)
                {
                    Code.Message.Trans.Response.Object.PortfolioStockInfoRespond portfolioStockInfoRespond = (Code.Message.Trans.Response.Object.PortfolioStockInfoRespond)data;

                    // Only the reply to the requester's latest request is shown; older ones are
                    // dropped.
                    if (portStockInfoReq.LastMessageRef == portfolioStockInfoRespond.GetMsgRef())
                    {
                        FillStockInfoBalance(portfolioStockInfoRespond);
                    }
                }
            }
        }

        private delegate void DelBestBidOffer();

        private delegate void ControlFillTradingLimitAndOverLimitConsumer(PortfolioTradingLimitRespond portfolioTradingLimitRespond);

        public void OnDisconnected(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        public void OnError(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        #endregion

        /// <summary>
        /// Starts a new feed for the selected stock on the negotiation market, unsubscribing the
        /// previous one first so only one stock is subscribed at a time; with no stock the grid is
        /// zeroed.
        /// </summary>
        private void ChangeStockOrBoard()
        {
            if (cboStock.GetValue != null)
            {
                if (bestBidOffer != null)
                {
                    bestBidOffer.BidOfferRequestUnSubscribe();
                }

                bestBidOffer = new BestBidOffer(cboStock.GetValue.ToString(), TraderVersion.Consts.MsgConst.MSG_MARKET_TYPE_NEGOTIATION);
                // The list request's ref is stored in lastMsgRef; its ListIdentityRespond later
                // enables the subscription and repaints.
                bestBidOffer.BidOfferRequestList(out lastMsgRef);
                // Fills the grid at once with whatever the new feed object holds before any reply
                // arrives.
                UpdateGridWithBestBidOffer();
            }
            else
            {
                ClearBestBidOffer();
            }

            ChangeStock();
        }
        private void ChangeStock()
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();

                #region --CALL PORTFOLIOINFO request

                // When the requester takes the new stock, the balance box resets to 0 until the
                // reply comes.
                if (portStockInfoReq.SetStock(zStockNew))
                {
                    FillStockInfoBalanceByRespond(null);
                }

                #endregion
                // The stock name label changes only for codes found in the stock table; an unknown
                // code leaves the previous name.
                if (StockTable.Instance.GetTSStock(zStockNew) != null)
                {
                    lblStockName.Text = StockTable.Instance.GetTSStockNameFromStockCode(zStockNew);
                }
            }
        }

        private void cboStock_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Grid rows follow the order set in the designer: 0 Bid, 1 Offer, 2 Last, 3 Open, 4 High,
        /// 5 Low; only the first three rows have Lot values, and the header's first cell shows the
        /// stock code.
        /// </summary>
        private void UpdateGridWithBestBidOffer()
        {
            this.gridBestBidOffer.Header.Cells[0, 0].Value = bestBidOffer.Stock;

            this.gridBestBidOffer.Rows[0].Cells["Price"].Value = bestBidOffer.BidPrice;
            this.gridBestBidOffer.Rows[1].Cells["Price"].Value = bestBidOffer.OfferPrice;
            this.gridBestBidOffer.Rows[2].Cells["Price"].Value = bestBidOffer.Last;
            this.gridBestBidOffer.Rows[3].Cells["Price"].Value = bestBidOffer.Open;
            this.gridBestBidOffer.Rows[4].Cells["Price"].Value = bestBidOffer.High;
            this.gridBestBidOffer.Rows[5].Cells["Price"].Value = bestBidOffer.Low;

            this.gridBestBidOffer.Rows[0].Cells["Lot"].Value = bestBidOffer.BidVol;
            this.gridBestBidOffer.Rows[1].Cells["Lot"].Value = bestBidOffer.OfferVol;
            this.gridBestBidOffer.Rows[2].Cells["Lot"].Value = bestBidOffer.Volume;
        }

        /// <summary>
        /// BeginInvoke queues the repaint on the form's thread without blocking the caller, unlike
        /// the Fill methods, which use Invoke.
        /// </summary>
        private void InvokeDelBestBidOffer()
        {
            this.delBestBidOffer = new DelBestBidOffer(UpdateGridWithBestBidOffer);
            this.BeginInvoke(this.delBestBidOffer);
        }

        /// <summary>
        /// Resets the same cells that UpdateGridWithBestBidOffer fills, using an empty header and
        /// zeros.
        /// </summary>
        private void ClearBestBidOffer()
        {
            this.gridBestBidOffer.Header.Cells[0, 0].Value = "";

            this.gridBestBidOffer.Rows[0].Cells["Price"].Value = 0;
            this.gridBestBidOffer.Rows[1].Cells["Price"].Value = 0;
            this.gridBestBidOffer.Rows[2].Cells["Price"].Value = 0;
            this.gridBestBidOffer.Rows[3].Cells["Price"].Value = 0;
            this.gridBestBidOffer.Rows[4].Cells["Price"].Value = 0;
            this.gridBestBidOffer.Rows[5].Cells["Price"].Value = 0;

            this.gridBestBidOffer.Rows[0].Cells["Lot"].Value = 0;
            this.gridBestBidOffer.Rows[1].Cells["Lot"].Value = 0;
            this.gridBestBidOffer.Rows[2].Cells["Lot"].Value = 0;
        }
        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        /// <summary>
        /// Moves to the UI thread with a blocking Invoke when called from another thread; a null
        /// reply shows 0.
        /// </summary>
        private void FillTradingLimitAndOverLimit(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ControlFillTradingLimitAndOverLimitConsumer(FillTradingLimitAndOverLimit), new object[] { portfolioTradingLimitRespond });
            }
            else
            {
                FillTradingLimitAndOverLimitByRespond(portfolioTradingLimitRespond);
            }
        }

        private delegate void ControlFillStockInfoBalanceConsumer(PortfolioStockInfoRespond portStockInfoRespond);

        private void FillTradingLimitAndOverLimitByRespond(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (portfolioTradingLimitRespond != null)
            {
                // Shows the trading limit with N0 formatting; the over-limit box is not filled
                // here.
                txtTradingLimit.Text = portfolioTradingLimitRespond.GetFieldData().TradingLimit.ToString("N0");
            }
            else
            {
                txtTradingLimit.Text = "0";
            }
        }

        private void FillStockInfoBalance(PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ControlFillStockInfoBalanceConsumer(FillStockInfoBalance), new object[] { portfolioStockInfoRes });
            }
            else
            {
                FillStockInfoBalanceByRespond(portfolioStockInfoRes);
            }
        }

        private void FillStockInfoBalanceByRespond(PortfolioStockInfoRespond portStockInfoRes)
        {
            if (portStockInfoRes != null)
            {
                #region --Final Balance
                // Shows the ending share balance, e.g. 25000 appears as 25,000.
                txtStockBalance.Text = portStockInfoRes.GetFieldData().EndingBalanceShares.ToString("N0");
                #endregion
            }
            else
            {
                txtStockBalance.Text = "0";
            }
        }

        /// <summary>
        /// Sends a trading-limit request only when both client and account are set and the pair
        /// differs from the last one sent; it shows 0 until the reply arrives, then records the
        /// pair as sent.
        /// </summary>
        private void ProcessRequestPortfolioTradingLimit()
        {
            if (!clientAccIDNew.Equals("") && !clientIDNew.Equals(""))
            {
                if (!clientIDNew.Equals(clientIDOld) || !clientAccIDNew.Equals(clientAccIDOld))
                {
                    // A new ref for each request, so that only this request's reply passes the
                    // check in OnMessage.
                    lastMsgRefPortfolioDetail = AppUtil.GenerateNumber();
                    string msg = TransMessageWrapper.GetPortfolioTradingLimitRequestMessage(clientIDNew, clientAccIDNew, "", lastMsgRefPortfolioDetail);
                    TransactionConnection.Instance.WriteSocketData(msg);
                    FillTradingLimitAndOverLimit(null);
                    clientAccIDOld = clientAccIDNew;
                    clientIDOld = clientIDNew;

                }
            }
        }

        private void CalcAmount()
        {
            decimal amount = 0;
            decimal price = numPrice.Value;
            decimal qty = numQty.Value;
            amount = price * qty;
            txtAmount.Text = amount.ToString("N0");
        }

        /// <summary>
        /// Handles navigation keys before any control sees them, and returning true stops the key
        /// from going further; Enter, Escape and the F keys are matched on key code alone, so they
        /// work with modifiers held.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
                return true;
            }
            // LButton (1) combined with Back (8) gives the Tab key code (9), so this matches
            // Shift+Tab and moves focus backwards.
            if (keyData == (Keys.LButton | Keys.Back | Keys.Shift))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, false);
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.Return)
            {
                // Enter clicks a focused button; on any other control it moves focus to the next
                // tab stop without wrapping.
                if (this.ActiveControl.GetType() == typeof(System.Windows.Forms.Button))
                {
                    System.Windows.Forms.Button btn = (this.ActiveControl as System.Windows.Forms.Button);
                    btn.PerformClick();
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F5)
            {
                cboStock.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F7)
            {
                numPrice.Focus();
                return true;

            }
            else if ((keyData & Keys.KeyCode) == Keys.F8)
            {
                numQty.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F6)
            {
                cboClient.Focus();
                return true;
            }

            else if (keyData == (Keys.I | Keys.Alt))
            {
                txtCounterPartyUserID.Focus();
                return true;
            }
            else if (keyData == (Keys.E | Keys.Alt))
            {
                cboStock.Focus();
                return true;
            }
            else if (keyData == (Keys.P | Keys.Alt))
            {
                numPrice.Focus();
                return true;
            }
            else if (keyData == (Keys.Q | Keys.Alt))
            {
                numQty.Focus();
                return true;
            }
            else if (keyData == (Keys.C | Keys.Alt))
            {
                cboClient.Focus();
                return true;
            }
            else if (keyData == (Keys.T | Keys.Alt))
            {
                cboTradingAccount.Focus();
                return true;
            }
            else if (keyData == (Keys.O | Keys.Alt))
            {
                btnOK.Focus();
                btnOK.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Like the client combo, both commit and dropdown-close run ChangeClientAcc, and the
        /// repeat request is skipped because the account has not changed.
        /// </summary>
        private void cboClientAcc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClientAcc();
        }

        private void cboClientAcc_Leave(object sender, EventArgs e)
        {

        }

        private void cboClient_DropDownClosed(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void cboClientAcc_DropDownClosed(object sender, EventArgs e)
        {
            ChangeClientAcc();
        }

        /// <summary>
        /// Toggles the counterparty ID between two fixed values; any other current text becomes the
        /// first of them.
        /// </summary>
        private void btnSwitch_Click(object sender, EventArgs e)
        {
            if (txtCounterPartyUserID.Text == "user0001")
                txtCounterPartyUserID.Text = "user0002";
            else
                txtCounterPartyUserID.Text = "user0001";
        }
    }
}
