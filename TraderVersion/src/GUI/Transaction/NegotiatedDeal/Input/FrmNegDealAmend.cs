/*
 * Amends an existing negotiated-deal order that is read from a grid row, then sends the amendment
 * over the transaction connection. PrepareForm fills board, client, trading account, client
 * account, stock, price and quantity from the row's cells. On Amend, ValidateOrderData runs, a
 * before/after confirmation is shown, and a RegularOrderAmendRequest carrying the row's OrderNo is
 * written before the form closes. The form registers as a transaction socket listener on Load and
 * removes itself on FormClosed. OnMessage runs on the socket side and routes responses by exact
 * type, keeping only those whose message ref matches the last request sent. UI updates are
 * marshalled with Invoke or BeginInvoke.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.BestBidOffer;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Market.Request.Object;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Utililty;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Transaction.Connectivity;
using EvteRio.Windows.iGridLib;

namespace TraderVersion.GUI.Transaction.NegotiatedDeal.Input
{
    public partial class FrmNegDealAmend : Form, IGeneralSocket
    {
        #region Private Members
        /// <summary>
        /// Parameterless delegate that lets socket callbacks post UpdateGridWithBestBidOffer onto
        /// the UI thread.
        /// </summary>
        private delegate void DelBestBidOffer();
        /// <summary>
        /// Signatures used by FillStockInfoBalance and FillTradingLimitAndOverLimit to re-invoke
        /// themselves on the UI thread with the same response object.
        /// </summary>
        private delegate void ControlFillStockInfoBalanceConsumer(PortfolioStockInfoRespond portStockInfoRespond);
        private delegate void ControlFillTradingLimitAndOverLimitConsumer(PortfolioTradingLimitRespond portfolioTradingLimitRespond);
        private DelBestBidOffer delBestBidOffer;
        /// <summary>
        /// Live quote source for the current stock and board pair. ChangeStockOrBoard replaces it
        /// after unsubscribing the old one, sets it to null when either value is missing, and
        /// FormClosed unsubscribes it.
        /// </summary>
        private TraderVersion.Code.Data.BestBidOffer.BestBidOffer bestBidOffer;
        /// <summary>
        /// Becomes true only after a ListIdentityRespond that matches lastMsgRef arrives with
        /// status "1". Until then, BidOfferRespond messages update bestBidOffer but do not redraw
        /// the grid.
        /// </summary>
        private bool listDone;
        /// <summary>
        /// Ref of the latest trading limit request. PortfolioTradingLimitRespond messages carrying
        /// any other ref are ignored.
        /// </summary>
        private String lastMsgRefPortfolioDetail="";
        /// <summary>
        /// New/old pairs for client and client account. ProcessRequestPortfolioTradingLimit sends a
        /// request only when a new value differs from its old one, then copies new into old, so a
        /// repeated call with the same pair sends nothing.
        /// </summary>
        private String clientIDNew ="";
        private String clientIDOld ="";
        private String clientAccIDNew="";
        private String clientAccIDOld="";
        /// <summary>
        /// Ref returned through the out parameter of BidOfferRequestList. It is compared with
        /// ListIdentityRespond refs and reset to "" when no stock or board is selected.
        /// </summary>
        private String lastMsgRef = "";
        /// <summary>
        /// 1 gives the Buy title and colour; any other value gets the Sell look. The confirmation
        /// labels only 1 and 2, and stock balance responses are handled only when the value is 2.
        /// </summary>
        private int ORDER_SIDE;
        /// <summary>
        /// Holds the stock, client and client account for stock info lookups. Its LastMessageRef is
        /// matched against PortfolioStockInfoRespond refs.
        /// </summary>
        private PortfolioStockInfoRequester portStockInfoReq = new PortfolioStockInfoRequester();
        private Form mdiParent;
        /// <summary>
        /// The order being amended. Cells are read by key: Board, ClientID, Account, Price, Volume,
        /// UserAccount, Stock and OrderNo.
        /// </summary>
        private iGRow selectedRow;
        /// <summary>
        /// Pre-amend values captured in PrepareForm. They seed the price and quantity controls and
        /// fill the "Before" half of the confirmation.
        /// </summary>
        private Decimal beforeAmendPrice;
        private Decimal beforeAmendQty;
        #endregion

        /// <summary>
        /// The passed mdiParent must itself have a non-null MdiParent, because this form's
        /// MdiParent is taken from mdiParent.MdiParent.ParentForm.
        /// </summary>
        public FrmNegDealAmend(Form mdiParent, int orderSide, iGRow selectedRow)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent.MdiParent.ParentForm;
            this.ORDER_SIDE = orderSide;
            this.selectedRow = selectedRow;

            String strt = "Order Nego Amend";
            if (ORDER_SIDE == 1)
            {
                this.Text = strt + " Buy";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;
            }
            else
            {
                this.Text = strt + " Sell";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_SELL_COLOR;
            }
        }

        /// <summary>
        /// The listener is added before PrepareForm so the trading limit response requested there
        /// can be received. The "{0:n0}" format shows 1234567 as "1,234,567" in both grid columns.
        /// </summary>
        private void FrmNegDealAmend_Load(object sender, EventArgs e)
        {
            SocketEvent.Instance.AddEventListener(SocketConnType.TRANSACTION, this);
            gridBestBidOffer.Cols["Price"].CellStyle.FormatString = "{0:n0}";
            gridBestBidOffer.Cols["Lot"].CellStyle.FormatString = "{0:n0}";

            PrepareForm();
            // Runs after PrepareForm has selected stock and board, because a BestBidOffer is
            // created only when both are set.
            ChangeStockOrBoard();
            cboStock.Focus();
        }

        /// <summary>
        /// Order matters here. The client list is bound before ClientID is selected, the client
        /// account list is rebound for that client before UserAccount is selected, and the stock
        /// list is bound and cleared before Stock is selected. Price and quantity are assigned
        /// last, and each assignment raises ValueChanged, which runs CalcAmount.
        /// </summary>
        private void PrepareForm()
        {
            String userID = "";
          
            // May preselect the logged-in user; a non-null ClientID in the row then overrides that
            // selection.
            RefreshComboBoxClient();

            // Setting the board raises cboBoard_SelectedIndexChanged, which updates lblDescBoard.
            cboBoard.SelectedItem = selectedRow.Cells["Board"].Value;

            if(selectedRow.Cells["ClientID"].Value!=null)
               cboClient.SelectedValue = selectedRow.Cells["ClientID"].Value.ToString();

            if (selectedRow.Cells["Account"].Value != null)
            {
                String acc = selectedRow.Cells["Account"].Value.ToString();
                // Only "a" maps to ASING; any other non-null value selects INDONESIA.
                if (acc == "a")
                    cboTradingAccount.SelectedItem = "ASING";
                else
                    cboTradingAccount.SelectedItem = "INDONESIA";
            }
            // The Price cell is unboxed straight to Decimal. If that cast fails, the empty catch
            // leaves beforeAmendPrice at 0.
            try
            {
                if (selectedRow.Cells["Price"].Value != null)
                {
                    this.beforeAmendPrice = (Decimal)selectedRow.Cells["Price"].Value;
                }
            }
            catch { }

            try
            {
                if (selectedRow.Cells["Volume"].Value != null)
                {
                    // Volume is parsed from its text form; a failed parse leaves beforeAmendQty at
                    // 0.
                    this.beforeAmendQty = Decimal.Parse(selectedRow.Cells["Volume"].Value.ToString());
                }
            }
            catch { }
           

            if (cboClient.SelectedValue != null)
                userID = cboClient.SelectedValue.ToString();
            // Looks up the name with "" when no client is selected.
            lblClientName.Text = UserMemberTable.Instance.GetUserFullName(userID);

            RefreshComboStockList();
            String selectClient = "";
            if (cboClient.SelectedValue != null)
            {
                selectClient = cboClient.SelectedValue.ToString();
            }
            RefreshComboBoxClientAcc(selectClient);

            if(selectedRow.Cells["UserAccount"].Value != null) 
              cboClientAcc.SelectedValue = selectedRow.Cells["UserAccount"].Value.ToString();
            
            // The Stock cell must be non-null here, since ToString is called on it without a
            // check.
            cboStock.SelectedValue = selectedRow.Cells["Stock"].Value.ToString();

            

            if (cboStock.SelectedValue != null)
            {
                portStockInfoReq.SetStock(cboStock.SelectedValue.ToString());
            }
            if (cboClient.SelectedValue != null)
            {
                clientIDNew = cboClient.SelectedValue.ToString();
                portStockInfoReq.SetClientID(cboClient.SelectedValue.ToString());
            }
            if (cboClientAcc.SelectedValue != null)
            {
                clientAccIDNew = cboClientAcc.SelectedValue.ToString();
                // Only when SetClientAcc returns true is the balance box reset to "0" through
                // FillStockInfoBalance(null).
                if (portStockInfoReq.SetClientAcc(cboClientAcc.SelectedValue.ToString()))
                {
                    FillStockInfoBalance(null);
                }
            }
            // The old IDs start empty, so a request goes out here whenever both a client and a
            // client account were selected above.
            ProcessRequestPortfolioTradingLimit();

            // The controls start at the old values; ValidateOrderData rejects a submit in which
            // neither of them changed.
            this.numPrice.Value = this.beforeAmendPrice;
            this.numQty.Value = this.beforeAmendQty;
        }


        /// <summary>
        /// Validates first and returns on failure. It then confirms and, if accepted, sends one
        /// amend message and closes the form.
        /// </summary>
        private void SendOrderRequest()
        {        
            String msgInvalid = "";
            if (!ValidateOrderData(ref msgInvalid))
            {

                MessageBox.Show(msgInvalid, "Invalid");
                return;
            }

           
            String sideString = "";
            
          
            if (ORDER_SIDE == 1)
            {
                sideString = "BUY ";
            }
            else if (ORDER_SIDE == 2)
            {
                sideString = "SELL ";
            }

           

            

            String strt = "Amend Confirmation : " + Environment.NewLine+ Environment.NewLine;
            strt += "--------------------------------" + Environment.NewLine;
            strt += "Neg Deal Before Ammend" + Environment.NewLine;
            strt += "BUY/SELL \t\t : " + sideString + Environment.NewLine;
            strt += "Stock \t\t : " + cboStock.Text + Environment.NewLine;
            strt += "Board \t\t : " + cboBoard.Text + Environment.NewLine;
            strt += "Quantity \t\t : " + beforeAmendQty.ToString("N0") + " Shares" + Environment.NewLine;
            strt += "Price \t\t : " + beforeAmendPrice.ToString("N0") + Environment.NewLine;
            strt += "Client \t\t : " + cboClient.Text + Environment.NewLine;
            // ValidateOrderData has already ensured that cboClientAcc.SelectedValue is non-null
            // and non-empty.
            strt += "User Account  \t : (" + cboClientAcc.SelectedValue.ToString() + ") " + cboClientAcc.Text + Environment.NewLine;


            strt += "--------------------------------" + Environment.NewLine;
            strt += "Neg Deal After Ammend" + Environment.NewLine;
            strt += "Quantity \t\t : " + numQty.Value.ToString("N0") + " Shares" + Environment.NewLine;
            strt += "Price \t\t : " + numPrice.Value.ToString("N0")  + Environment.NewLine;

            strt += "--------------------------------" + Environment.NewLine;
            // Button2 (Cancel) is the default button, so pressing Enter on the dialog cancels.
            DialogResult res = MessageBox.Show(strt, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
            // Cancel aborts only when Shift is not held at the moment the dialog returns. With
            // Shift down, Cancel proceeds exactly like OK.
            if ((res == DialogResult.Cancel) && (Control.ModifierKeys != Keys.Shift)) return;
          

            RegularOrderAmendRequest orderAddRequest = new RegularOrderAmendRequest();
            // A fresh ref is generated for each send; no response to this request is handled in
            // this form.
            orderAddRequest.SetMsgRef(AppUtil.GenerateNumber());
            orderAddRequest.SetUserRequest(UserData.Instance.GetUserID());
            
            orderAddRequest.SetRequestType("r");

            
            
            RegularOrderAmendField field=new RegularOrderAmendField();
           
            // OrderNo from the selected row identifies which order is amended.
            field.SetOrderId(StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString()));
            // Invariant culture keeps '.' as the decimal separator whatever the user's locale,
            // e.g. 1500 gives "1500", before StringUtil converts the text.
            field.SetOrderPrice(StringUtil.ToDouble(numPrice.Value.ToString((IFormatProvider)CultureInfo.InvariantCulture)));
            field.SetOrderQuantity(StringUtil.ToLong(numQty.Value.ToString((IFormatProvider)CultureInfo.InvariantCulture)));

            orderAddRequest.SetFieldData(field);

            String orderAddMsg = orderAddRequest.MsgToString(); 
            TransactionConnection.Instance.WriteSocketData(orderAddMsg);

            // Closing raises FormClosed, which unsubscribes quotes and removes the socket
            // listener.
            Close();
        }
     
        /// <summary>
        /// Any exception is swallowed, which can leave the combo unbound and SelectedValue null.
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
            catch (Exception ex)
            {
            }
        }
       
        /// <summary>
        /// The full active-client list is bound. Only when the logged-in user's type equals "c",
        /// ignoring case, is that user preselected.
        /// </summary>
        private void RefreshComboBoxClient()
        {
            try
            {
                cboClient.DisplayMember = "UserName";
                cboClient.ValueMember = "UserID";

                cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();

                UserMemberData userMemberData = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());

                if (userMemberData != null)
                {
                    if (userMemberData.GetUserType() != null && userMemberData.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboClient.SelectedValue = userMemberData.GetUserid();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Rebinding replaces the account list and its selection; PrepareForm passes "" when no
        /// client is selected.
        /// </summary>
        private void RefreshComboBoxClientAcc(String userID)
        {
            try
            {
                cboClientAcc.DisplayMember = "AccountType";
                cboClientAcc.ValueMember = "AccountID";

                cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(userID);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Only RG and TN change the description. NG and any other value leave the previous text,
        /// initially "NEGOTIATION BOARD".
        /// </summary>
        private void cboBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBoard.Text.Equals("RG"))
            {
                lblDescBoard.Text = "Pasar Reguler";
            }
            else if (cboBoard.Text.Equals("TN"))
            {
                lblDescBoard.Text = "Pasar Tunai";
            }
        }

        /// <summary>
        /// Checks run in order and the first failure wins, setting msgInvalid and, except for the
        /// unchanged check, focusing the offending control.
        /// </summary>
        private Boolean ValidateOrderData(ref String msgInvalid)
        {
            if (cboStock.Text == "")
            {
                msgInvalid = "Please fill stock code";
                cboStock.Focus();
                return false;
            }

            // The stock is resolved from the typed text, so text that is not in the stock table is
            // rejected even if it is non-empty.
            TSStockData tsStockData = StockTable.Instance.GetTSStock(cboStock.Text);

            if (tsStockData == null)
            {
                msgInvalid = "Invalid stock code";
                cboStock.Focus();
                return false;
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

            // Compares the row's values with the controls. With row Price 1500 and Volume 10000,
            // leaving numPrice at 1500 and numQty at 10000 fails; changing either one passes.
            if (selectedRow.Cells["Price"].Value!=null&&selectedRow.Cells["Volume"].Value!=null)
            {
                decimal price = decimal.Parse(selectedRow.Cells["Price"].Value.ToString());
                 long qty =Int32.Parse(selectedRow.Cells["Volume"].Value.ToString());
                if (price == numPrice.Value && qty == numQty.Value)
                {
                    msgInvalid = "Price and Qty not change";
                    return false;
                }
            }

            if (cboClient.SelectedValue == null)
            {
                msgInvalid = "Please select client";
                cboClient.Focus();
                return false;
            }
            if ((cboClientAcc.SelectedValue == null)||(String.IsNullOrEmpty(cboClientAcc.SelectedValue.ToString())))
            {
                msgInvalid = "Please select client acc";
                cboClientAcc.Focus();
                return false;
            }

           

            return true;
        }

        /// <summary>
        /// Updates the client name and sets the trading account from the member's account code, "i"
        /// for INDONESIA and "a" for ASING; any other code leaves it unchanged. It then rebinds the
        /// client accounts for the new client.
        /// </summary>
        private void ChangeClient()
        {
            if (cboClient.SelectedValue != null)
            {

                UserMemberData userMemberData = UserMemberTable.Instance.GetUserMember(cboClient.SelectedValue.ToString());

                if (userMemberData != null)
                {
                    lblClientName.Text = userMemberData.GetFullname();

                    if (userMemberData.GetAccount() == "i")
                    {
                        cboTradingAccount.SelectedItem = "INDONESIA";
                    }
                    else if (userMemberData.GetAccount() == "a")
                    {
                        cboTradingAccount.SelectedItem = "ASING";

                    }
                }
                RefreshComboBoxClientAcc(cboClient.SelectedValue.ToString());
           }
        }

        /// <summary>
        /// The designer wires this to SelectedValueChanged, so it also runs on programmatic
        /// selections such as those made in PrepareForm.
        /// </summary>
        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void cboClient_Leave(object sender, EventArgs e)
        {
            ChangeClient();
        }

     
       
        

        private void btnAdd_Click(object sender, EventArgs e)
        {
           SendOrderRequest();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();
        }

       

        /// <summary>
        /// Stops quote updates and stops receiving socket messages so that no callback reaches a
        /// closed form.
        /// </summary>
        private void FrmNegDealAmend_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bestBidOffer != null)
            {
                bestBidOffer.BidOfferRequestUnSubscribe();
            }
            SocketEvent.Instance.RemoveEventListener(SocketConnType.TRANSACTION, this);
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so this sees keys before the focused control
        /// does.
        /// </summary>
        private void FrmNegDealAmend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
                SendKeys.Send("{TAB}");
        }

       

        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();

            

        }

       
        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Dispatches on the exact runtime type of data, so subclasses of these responses match no
        /// branch.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data != null)
            {
               if (data.GetType() == typeof(BidOfferRespond))
                {
                    BidOfferRespond bidOfferRespond = (BidOfferRespond)data;

                    // bestBidOffer can be null while stock or board is unset; the response is then
                    // dropped.
                    if (bestBidOffer != null)
                        bestBidOffer.UpdateBestBidOfferByBidOffer(bidOfferRespond);


                    // Redraws only after the list request has been confirmed.
                    if (listDone)
                    {
                        InvokeDelBestBidOffer();
                    }

                }
                else if (data.GetType() == typeof(ListIdentityRespond))
                {
                    ListIdentityRespond listIdentityRespond = (ListIdentityRespond)data;

                    // A matching ref ties this response to the list request sent by the latest
                    // ChangeStockOrBoard.
                    if (listIdentityRespond.GetMsgRef() == lastMsgRef)
                    {
                        if (listIdentityRespond.GetStatus_list() == "1")
                        {
                            // Subscribes, draws once, and only then opens the gate for
                            // BidOfferRespond redraws.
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
                else if (data.GetType() == typeof(StockSummaryRespond))
                {
                    StockSummaryRespond stockSummaryRespond = (StockSummaryRespond)data;

                    if (bestBidOffer != null)
                    {
                        // Stock summaries redraw whenever a BestBidOffer exists, regardless of
                        // listDone.
                        bestBidOffer.UpdateBestBidOfferByStockSummary(stockSummaryRespond);
                        InvokeDelBestBidOffer();
                    }
                }
                else
                    if (data.GetType() == typeof(PortfolioTradingLimitRespond))
                    {
                        PortfolioTradingLimitRespond respond = (PortfolioTradingLimitRespond)data;
                        if (lastMsgRefPortfolioDetail.Equals(respond.GetMsgRef()))
                        {
                            FillTradingLimitAndOverLimit(respond);
                        }
                    }
                    else if (data.GetType() == typeof(PortfolioStockInfoRespond)&&ORDER_SIDE==2)
                    {
                        PortfolioStockInfoRespond respond = (PortfolioStockInfoRespond)data;
                        if (portStockInfoReq.LastMessageRef == respond.GetMsgRef())
                        {
                            FillStockInfoBalance(respond);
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

        #region Ganti Board Best BidOffer
        
        /// <summary>
        /// Unsubscribes any previous BestBidOffer before creating a new one, so at most one
        /// subscription is live.
        /// </summary>
        private void ChangeStockOrBoard()
        {
            if ((cboStock.SelectedValue != null) && (cboBoard.SelectedItem != null))
            {
                if (bestBidOffer != null)
                {
                    bestBidOffer.BidOfferRequestUnSubscribe();
                }

                bestBidOffer = new TraderVersion.Code.Data.BestBidOffer.BestBidOffer(cboStock.SelectedValue.ToString(), cboBoard.SelectedItem.ToString());
                // Sends the list request and stores its ref for the ListIdentityRespond check in
                // OnMessage.
                bestBidOffer.BidOfferRequestList(out this.lastMsgRef);
                // Draws the initial values right away, before any socket update arrives.
                UpdateGridWithBestBidOffer();
            }
            else
            {
                // Without both stock and board, all quote state is dropped and the grid is zeroed.
                if (bestBidOffer != null)
                {
                    bestBidOffer.BidOfferRequestUnSubscribe();
                    bestBidOffer = null;
                }
                lastMsgRef = "";
                listDone = false;
                ClearBestBidOffer();
            }

            // Runs in both branches; the stock name label is left unchanged when no stock is
            // selected.
            ChangeStock();
        }

        private void ChangeStock()
        {
            if ((cboStock.SelectedValue != null))
            {
             
                lblStockName.Text = StockTable.Instance.GetTSStockNameFromStockCode(cboStock.SelectedValue.ToString());
            }
           
        }
        #endregion

        private void cboStock_Leave(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        #region BestBidOffer
        /// <summary>
        /// Rows 0 to 5 follow the designer order Bid, Offer, Last, Open, High, Low. Lot is filled
        /// only for rows 0 to 2, and header cell (0,0) shows the stock code.
        /// </summary>
        private void UpdateGridWithBestBidOffer()
        {
            if (bestBidOffer == null)
                return;
            gridBestBidOffer.Header.Cells[0, 0].Value = bestBidOffer.Stock;
            gridBestBidOffer.Rows[0].Cells["Price"].Value = bestBidOffer.BidPrice;
            gridBestBidOffer.Rows[1].Cells["Price"].Value = bestBidOffer.OfferPrice;
            gridBestBidOffer.Rows[2].Cells["Price"].Value = bestBidOffer.Last;
            gridBestBidOffer.Rows[3].Cells["Price"].Value = bestBidOffer.Open;
            gridBestBidOffer.Rows[4].Cells["Price"].Value = bestBidOffer.High;
            gridBestBidOffer.Rows[5].Cells["Price"].Value = bestBidOffer.Low;
            gridBestBidOffer.Rows[0].Cells["Lot"].Value = bestBidOffer.BidVol;
            gridBestBidOffer.Rows[1].Cells["Lot"].Value = bestBidOffer.OfferVol;
            gridBestBidOffer.Rows[2].Cells["Lot"].Value = bestBidOffer.Volume;
        }

        /// <summary>
        /// BeginInvoke queues the redraw without blocking the socket thread; a new delegate is
        /// created for each call.
        /// </summary>
        private void InvokeDelBestBidOffer()
        {
            delBestBidOffer = new DelBestBidOffer(UpdateGridWithBestBidOffer);
            BeginInvoke(delBestBidOffer);
        }

        /// <summary>
        /// Resets every cell that UpdateGridWithBestBidOffer writes, back to the designer's zero
        /// values.
        /// </summary>
        private void ClearBestBidOffer()
        {
            gridBestBidOffer.Header.Cells[0, 0].Value = "";
            gridBestBidOffer.Rows[0].Cells["Price"].Value = 0;
            gridBestBidOffer.Rows[1].Cells["Price"].Value = 0;
            gridBestBidOffer.Rows[2].Cells["Price"].Value = 0;
            gridBestBidOffer.Rows[3].Cells["Price"].Value = 0;
            gridBestBidOffer.Rows[4].Cells["Price"].Value = 0;
            gridBestBidOffer.Rows[5].Cells["Price"].Value = 0;
            gridBestBidOffer.Rows[0].Cells["Lot"].Value = 0;
            gridBestBidOffer.Rows[1].Cells["Lot"].Value = 0;
            gridBestBidOffer.Rows[2].Cells["Lot"].Value = 0;
        }

        #endregion

        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        /// <summary>
        /// Invoke blocks the calling thread until the UI thread has filled the box, then returns.
        /// </summary>
        private void FillTradingLimitAndOverLimit(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ControlFillTradingLimitAndOverLimitConsumer(FillTradingLimitAndOverLimit), new Object[] { portfolioTradingLimitRespond });
                return;
            }
            else
            {
                FillTradingLimitAndOverLimitByRespond(portfolioTradingLimitRespond);
            }
        }
        private void FillTradingLimitAndOverLimitByRespond(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (portfolioTradingLimitRespond != null)
            {
                // N0 shows, for example, 25000000 as "25,000,000"; a null response shows "0".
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
                this.Invoke(new ControlFillStockInfoBalanceConsumer(FillStockInfoBalance), new Object[] { portfolioStockInfoRes });
                return;
            }
            else
            {
                FillStockInfoBalanceByRespond(portfolioStockInfoRes);
            }
        }

        private void FillStockInfoBalanceByRespond(PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (portfolioStockInfoRes != null)
            {
                txtStockBalance.Text = portfolioStockInfoRes.GetFieldData().EndingBalanceShares.ToString("N0");
            }
            else
            {
                txtStockBalance.Text = "0";
            }
        }

        /// <summary>
        /// Both IDs must be non-empty and at least one must differ from its old value. The box is
        /// cleared to "0" while the reply is awaited.
        /// </summary>
        private void ProcessRequestPortfolioTradingLimit()
        {
            if (!clientAccIDNew.Equals("") && !clientIDNew.Equals(""))
            {
                if (!clientIDNew.Equals(clientIDOld) || !clientAccIDNew.Equals(clientAccIDOld))
                {
                    lastMsgRefPortfolioDetail = AppUtil.GenerateNumber();
                    String request = TransMessageWrapper.GetPortfolioTradingLimitRequestMessage(clientIDNew, clientAccIDNew, "", lastMsgRefPortfolioDetail);
                    TransactionConnection.Instance.WriteSocketData(request);
                    FillTradingLimitAndOverLimit(null);
                    clientAccIDOld = clientAccIDNew;
                    clientIDOld = clientIDNew;
                }
            }
        }
       
        /// <summary>
        /// For example, price 1500 times quantity 10000 gives 15000000, shown as "15,000,000"; N0
        /// rounds away any fraction.
        /// </summary>
        private void CalcAmount()
        {
            decimal amount = 0;

            decimal price = numPrice.Value;
            decimal qty = numQty.Value;

            amount=price * qty;
            
            txtAmount.Text = amount.ToString("N0");
        }

        /// <summary>
        /// Runs before the focused control sees the key, and returning true consumes it. Tab and
        /// Shift+Tab cycle through tab-stop controls with wrap-around.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
                return true;
            }
            else if (keyData == (Keys.Shift | Keys.Tab))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, false);
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.Return)
            {
                // Exact type check: Enter on a plain Button clicks it, so Enter on Amend submits,
                // while any other control just moves focus forward.
                if (this.ActiveControl.GetType() == typeof(Button))
                {
                    Button tes = this.ActiveControl as Button;
                    tes.PerformClick();
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }

                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                // Escape closes without sending, the same as Cancel.
                this.Close();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F5)
            {
                // F5, F7, F8 and F6 focus the fields whose labels show these keys.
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
          
            else if (keyData == (Keys.E | Keys.Alt))
            {
                // Alt+E, P, Q, C and T mirror the label mnemonics.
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
            else if ((keyData & Keys.KeyCode) == Keys.Prior)
            {
                // PageUp and PageDown step the price control up or down wherever focus is.
                numPrice.UpButton();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.Next)
            {
                numPrice.DownButton();
                return true;
            }


            // Call the base class
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
