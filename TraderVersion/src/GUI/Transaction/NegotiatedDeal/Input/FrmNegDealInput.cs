/*
 * Order-entry window for a negotiated deal on one side, buy or sell, fixed when the form is built.
 * The user types a counterparty user ID and picks stock, price, quantity, client and client
 * account. Picking a stock starts a BestBidOffer on the "NG" board and fills the quote grid.
 * Picking a client and account requests the trading limit and, through portStockInfoReq, the stock
 * balance. Replies come in through the IGeneralSocket callbacks registered in Load, are mostly
 * matched to their request by message reference, and reach controls on the UI thread. OK
 * validates, confirms and writes a NegDealRequest to TransactionConnection; closing unsubscribes
 * the quote and removes the socket listener.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TraderVersion.GUI.Main;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Data.Stock;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Data.BestBidOffer;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Data.Broker;
using LiteVersion.Properties;

namespace TraderVersion.GUI.Transaction.NegotiatedDeal.Input
{
    public partial class FrmNegDealInput : Form , IGeneralSocket
    {
        /// <summary>
        /// Message reference of the latest trading-limit request; a PortfolioTradingLimitRespond
        /// with any other reference is ignored in OnMessage.
        /// </summary>
        private string lastMsgRefPortfolioDetail = "";
        /// <summary>
        /// New/Old pairs hold the client and client account now selected and the pair last sent for
        /// a trading limit, so ProcessRequestPortfolioTradingLimit sends again only when one of
        /// them changes.
        /// </summary>
        private string clientIDNew = "";
        private string clientIDOld = "";
        private string clientAccIDNew = "";
        private string clientAccIDOld = "";
        /// <summary>
        /// Stock code last handed to portStockInfoReq by ChangeStock.
        /// </summary>
        private string zStockNew = "";

        /// <summary>
        /// Collects client, account and stock through its Set methods; its LastMessageRef is
        /// compared with incoming PortfolioStockInfoRespond references.
        /// </summary>
        private PortfolioStockInfoRequester portStockInfoReq = new PortfolioStockInfoRequester();
          
        /// <summary>
        /// Static, so every instance of this form shares one FormAttribute, applied in the
        /// constructor and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();      
        private DelBestBidOffer delBestBidOffer;       
        /// <summary>
        /// Quote model for the selected stock on the "NG" board; it is replaced on each stock
        /// change and set to null when no stock is selected.
        /// </summary>
        private BestBidOffer bestBidOffer;
        /// <summary>
        /// Reference of the last list request sent by BidOfferRequestList; only a
        /// ListIdentityRespond with this reference can set listDone.
        /// </summary>
        private string lastMsgRef = "";       
        /// <summary>
        /// Set only by a matching list reply with status "1". Until then BidOfferRespond updates
        /// reach the model but not the grid.
        /// </summary>
        private bool listDone = false;

        /// <summary>
        /// Order side passed to the constructor, compared with SIDEConverter.SIDE values to choose
        /// title, colour, the balance display and the side sent in the request.
        /// </summary>
        private int ORDER_SIDE;
        private FrmMain mdiParent;

        /// <summary>
        /// Parameterless delegate used to queue UpdateGridWithBestBidOffer on the UI thread.
        /// </summary>
        private delegate void DelBestBidOffer();

        /// <summary>
        /// Creates the form as an MDI child of mdiParent. Any orderSide other than BUY gets the
        /// sell title and colour and shows the stock-balance box.
        /// </summary>
        public FrmNegDealInput(FrmMain mdiParent, int orderSide)
        {
            InitializeComponent();
            this.Icon = Resources.Icon;

            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;          
            ORDER_SIDE = orderSide;

            if (ORDER_SIDE == Convert.ToInt32(Code.Data.SIDEConverter.SIDE.BUY))
            {
                this.Text = "Order Nego Input Buy";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;
                txtStockBalance.Visible = false;
                lblStockBalance.Visible = false;
            }
            else
            {
                this.Text = "Order Nego Input Sell";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_SELL_COLOR;
                txtStockBalance.Visible = true;
                lblStockBalance.Visible = true;
            }

            // Runs after the side-specific title and colour are set, so it works on the finished
            // form.
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        #region [UI Event]      

        /// <summary>
        /// Sets number formats on the grid, fills the combos and registers for Trading socket
        /// events. The listener must be removed again, which FrmNegDealInput_FormClosed does.
        /// </summary>
        private void FrmNegoDealInput_Load(object sender, EventArgs e)
        {
            // "{0:n0}" shows price and lot with group separators and no decimals, e.g. 12500 as
            // "12,500" in a culture using commas.
            gridBestBidOffer.Cols["Price"].CellStyle.FormatString = "{0:n0}";
            gridBestBidOffer.Cols["Lot"].CellStyle.FormatString = "{0:n0}";

            this.PrepareForm();
            SocketEvent.Instance.AddEventListener(SocketConnType.Trading, this);

            txtCounterPartyUserID.Focus();
        }

        /// <summary>
        /// Accepts exactly 8 characters whose characters at index 2 to 6, lowercased, read "tr100"
        /// or "ft100" and whose last character is a digit. Example: "abtr1001" gives "tr100" and
        /// "1", so it returns true; "abtr100x" fails in Convert.ToInt32 and returns false; null,
        /// empty and any other length return false.
        /// </summary>
        private bool IsValidBrokerLine(string strLine)
        {
            bool returnValue = false;

            if (!String.IsNullOrEmpty(strLine))
            {
                if (strLine.Length == 8)
                {
                    if (strLine.Substring(2, 5).ToLower() == "tr100" || strLine.Substring(2, 5).ToLower() == "ft100")
                    {
                        string strLast1Char = strLine.Substring(7, 1);
                        try
                        {
                            Convert.ToInt32(strLast1Char);
                            returnValue = true;
                        }
                        catch (Exception ex)
                        {
                            returnValue = false;
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Order matters: the client list must be bound before a client can be selected, and the
        /// account list is built from that selection. No trading-limit or balance request is sent
        /// here; those start from ChangeClient and ChangeClientAcc.
        /// </summary>
        private void PrepareForm()
        {
            RefreshComboBoxClient();
            // Index 0 is "INDONESIA", the first item added in the designer.
            this.cboCounterPartAcc.SelectedIndex = 0;
            this.cboTradingAccount.SelectedIndex = 0;

            // Selects the logged-in user in the client list.
            cboClient.SelectedValue = UserData.Instance.GetUserID();
            RefreshComboStockList();

            String strClientID = "";

            if (cboClient.GetValue != null)
            {
                strClientID = cboClient.GetValue.ToString();
                lblClientName.Text = UserMemberTable.Instance.GetUserFullName(strClientID);
            }

            RefreshComboBoxClientAcc(strClientID);
        }

        /// <summary>
        /// Binds the stock list with StockCode as both display text and value. SelectedIndex -1
        /// leaves it blank, so the user must pick a stock before any quote is requested.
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
        /// Binds active clients with UserName shown and UserID as value. When the logged-in user's
        /// type is "c" (any case), that user is preselected.
        /// </summary>
        private void RefreshComboBoxClient()
        {
            try
            {
                cboClient.DisplayMember = "UserName";
                cboClient.ValueMember = "UserID";
                cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();

                UserMemberData userData = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());

                if (userData != null)
                {
                    if (userData.GetUserType() != null)
                    {
                        if (userData.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase))
                        {
                            cboClient.SelectedValue = userData.GetUserid();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Rebinds the account list for userID, showing AccountType with AccountID as value; an
        /// empty userID is passed on unchanged.
        /// </summary>
        private void RefreshComboBoxClientAcc(string userID)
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
        /// Runs when a client is committed or its drop-down closes, so it can run twice for one
        /// pick. It updates the name label, sets the trading account from the client's "i"/"a" flag
        /// (other flags leave it as it was), rebuilds the account list and passes the client to
        /// portStockInfoReq.
        /// </summary>
        private void ChangeClient()
        {
            if (cboClient.GetValue != null)
            {
                UserMemberData userData = UserMemberTable.Instance.GetUserMember(cboClient.GetValue.ToString());

                if (userData != null)
                {
                    lblClientName.Text = userData.GetFullname();

                    if (userData.GetAccount().Equals("i", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboTradingAccount.SelectedItem = "INDONESIA";

                    }
                    else if (userData.GetAccount().Equals("a", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboTradingAccount.SelectedItem = "ASING";
                    }
                }

                RefreshComboBoxClientAcc(cboClient.GetValue.ToString());

                if (cboClient.GetValue != null)
                {
                    this.clientIDNew = cboClient.GetValue.ToString();
                    if (portStockInfoReq.SetClientID(this.clientIDNew))
                    {
                        // A true result from SetClientID resets the balance box to "0" until a
                        // matching reply arrives.
                        FillStockInfoBalanceByRespond(null);
                    }
                }

                // Called last so the account now selected in the rebuilt list is the one used for
                // the trading-limit and balance requests.
                ChangeClientAcc();
            }
        }

        /// <summary>
        /// Stores the selected account, requests the trading limit (sent only if client or account
        /// changed) and passes the account to portStockInfoReq. A true result resets the balance
        /// box to "0".
        /// </summary>
        private void ChangeClientAcc()
        {
            if (cboClientAcc.GetValue != null)
            {
                this.clientAccIDNew = cboClientAcc.GetValue.ToString();
                ProcessRequestPortfolioTradingLimit();

                if (this.portStockInfoReq.SetClientAcc(this.clientAccIDNew))
                {
                    FillStockInfoBalanceByRespond(null);
                }
            }
        }

        /// <summary>
        /// Handles navigation and shortcut keys before the focused control sees them; each branch
        /// that returns true consumes the key. On the stock combo, Tab, Shift+Tab and Enter first
        /// call ChangeStockOrBoard, so a typed stock code is committed and its quote loaded before
        /// focus moves.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {               
            if (keyData == Keys.Tab)
            {
                if (this.ActiveControl == cboStock)
                {
                    ChangeStockOrBoard();
                    // Arguments: forward, tab-stop controls only, include nested controls, no wrap
                    // at the last control.
                    SelectNextControl(this.ActiveControl, true, true, true , false);
                }
                else
                {
                    SelectNextControl(this.ActiveControl, true, true, true, false);
                }

                return true;
            }
            else if (keyData == (Keys.Shift | Keys.Tab))
            {                
                if (this.ActiveControl == cboStock)
                {
                    ChangeStockOrBoard();
                    SelectNextControl(this.ActiveControl, false, true, true, false);
                }
                else
                {
                    SelectNextControl(this.ActiveControl, false, true, true, false);
                }

                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.Enter)
            {
                if (this.ActiveControl == cboStock)
                {
                    ChangeStockOrBoard();
                    SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                else if (this.ActiveControl.GetType() == typeof(Button))
                {
                    Button btn = this.ActiveControl as Button;
                    btn.PerformClick();
                }
                else
                {
                    SelectNextControl(this.ActiveControl, true, true, true, false);
                }

                return true;
            }            
            //Close Form
            else if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            //Focus : Stock
            else if ((keyData & Keys.KeyCode) == Keys.F5)
            {
                cboStock.Focus();
                return true;
            }
            //Focus : Price
            else if ((keyData & Keys.KeyCode) == Keys.F7)
            {
                numPrice.Focus();
                return true;
            }
            //Focus : Quantity
            else if ((keyData & Keys.KeyCode) == Keys.F8)
            {
                numQty.Focus();
                return true;
            }
            //Focus : Client
            else if ((keyData & Keys.KeyCode) == Keys.F6)
            {
                cboClient.Focus();
                return true;
            }
            //Focus : Counterparty User ID
            else if (keyData == (Keys.Alt | Keys.I))
            {
                this.txtCounterPartyUserID.Focus();
                return true;
            }
            //Focus : Stock
            else if (keyData == (Keys.Alt | Keys.E))
            {
                cboStock.Focus();
                return true;
            }
            //Focus : Price
            else if (keyData == (Keys.Alt | Keys.P))
            {
                numPrice.Focus();
                return true;
            }
            //Focus : Quantity
            else if (keyData == (Keys.Alt | Keys.Q))
            {
                numQty.Focus();
                return true;
            }
            //Focus : Client
            else if (keyData == (Keys.Alt | Keys.C))
            {
                cboClient.Focus();
                return true;
            }
            //Focus : Trading Account
            else if (keyData == (Keys.Alt | Keys.T))
            {
                cboTradingAccount.Focus();
                return true;
            }
            //OK
            else if (keyData == (Keys.Alt | Keys.O))
            {
                btnOK.Focus();
                btnOK.PerformClick();
                return true;
            }
            //Increase Price 
            else if ((keyData & Keys.KeyCode) == Keys.Prior)
            {
                numPrice.UpButton();
                return true;
            }
            //Decrease Price 
            else if ((keyData & Keys.KeyCode) == Keys.Next)
            {
                numPrice.DownButton();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// KeyPreview is on, so any Enter that reaches this handler is turned into a Tab keystroke.
        /// </summary>
        private void FrmNegoDealInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }
        #endregion

        #region [Request]
        /// <summary>
        /// Checks fields in a fixed order: stock text, stock known to StockTable, price, quantity,
        /// client, client account, counterparty ID. The first failure fills msgInvalid, focuses
        /// that control and returns false. The counterparty ID is only checked for emptiness;
        /// IsValidBrokerLine only drives the broker label.
        /// </summary>
        private bool ValidateOrderData(ref string msgInvalid)
        {
            if (cboStock.Text == "")
            {
                msgInvalid = "Please fill stock code";
                cboStock.Focus();
                return false;
            }

            //Validate Stock Code Exist or not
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

            if (cboClient.Text == "")
            {
                msgInvalid = "Please select client";
                cboClient.Focus();
                return false;
            }

            if (cboClientAcc.Text == "")
            {
                msgInvalid = "Please select client acc";
                cboClientAcc.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(txtCounterPartyUserID.Text))
            {
                msgInvalid = "Please input counter part user id";
                txtCounterPartyUserID.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false if validation fails or the confirmation returns Cancel. Otherwise it
        /// builds and writes the request and returns true as soon as it is written, without waiting
        /// for a reply.
        /// </summary>
        private bool SendOrderRequest()
        {
            string msgInvalid = "";

            if (!this.ValidateOrderData(ref msgInvalid))
            {
                MessageBox.Show(msgInvalid, "Invalid");
                return false;
            }

            string sOffered = "";
            if (this.ORDER_SIDE == (int)TraderVersion.Code.Data.SIDEConverter.SIDE.BUY)
            {
                sOffered = "BUY ";
            }
            else if (this.ORDER_SIDE == (int)TraderVersion.Code.Data.SIDEConverter.SIDE.SELL)
            {
                sOffered = "SELL ";
            }

            string sTemp = "Neg Deal Input Data : " + Environment.NewLine + Environment.NewLine;
            sTemp += "--------------------------------" + Environment.NewLine;
            sTemp += "BUY/SELL \t\t : " + sOffered + Environment.NewLine;
            sTemp += "CounterPartyUserID \t : " + this.txtCounterPartyUserID.Text + Environment.NewLine;
            sTemp += "Stock \t\t : " + this.cboStock.Text + Environment.NewLine;
            // "N0" formats the decimal with group separators and no decimals, e.g. 5000 as
            // "5,000".
            sTemp += "Quantity \t\t : " + this.numQty.Value.ToString("N0") + " Shares" + Environment.NewLine;
            sTemp += "Price \t\t : " + this.numPrice.Value.ToString("N0") + Environment.NewLine;
            sTemp += "Client \t\t : " + this.cboClient.Text + Environment.NewLine;
            sTemp += "User Account  \t : (" + this.cboClientAcc.GetValue.ToString() + ") " + this.cboClientAcc.Text + Environment.NewLine;
            sTemp += "--------------------------------";

            // Cancel (Button2) is the default button, so pressing Enter on this dialog returns
            // Cancel.
            DialogResult dlgRes = MessageBox.Show(sTemp, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

            if (dlgRes == DialogResult.Cancel && ModifierKeys != Keys.Shift)
            {
                return false;
            }

            //Create Message
            NegDealRequest byOrderMessageOut = new NegDealRequest();
            // Each request gets a fresh reference from AppUtil.GenerateNumber.
            byOrderMessageOut.SetMsgRef(AppUtil.GenerateNumber());
            byOrderMessageOut.SetUserRequest(UserData.Instance.GetUserID());
            byOrderMessageOut.SetRequestType("r");

            NegDealRequestField byFieldData = new NegDealRequestField();
            byFieldData.SetOrderFlag("0");
            byFieldData.SetCounterPartyUserID(txtCounterPartyUserID.Text);

            // Maps the combo text to the one-letter account code by comparing it, uppercased, with
            // the UserAccount enum names. An item matching neither keeps the default "i".
            string counterPartAcc = "i";
            if (this.cboCounterPartAcc.SelectedItem.ToString().ToUpper() == Code.Data.UserAccountConverter.UserAccount.INDONESIA.ToString())
            {
                counterPartAcc = "i";
            }
            else if ((this.cboCounterPartAcc.SelectedItem.ToString().ToUpper() == Code.Data.UserAccountConverter.UserAccount.ASING.ToString()))
            {
                counterPartAcc = "a";
            }

            byFieldData.SetCounterPartAcc(counterPartAcc);
            byFieldData.SetOrderCode(this.cboStock.Text);
            byFieldData.SetOrderSide(this.ORDER_SIDE);
                  
            // Price and quantity go through their decimal string form into StringUtil's double and
            // long conversions.
            byFieldData.SetOrderPrice(TraderVersion.Utililty.StringUtil.ToDouble(this.numPrice.Value.ToString()));
            byFieldData.SetOrderQuantity(TraderVersion.Utililty.StringUtil.ToLong(this.numQty.Value.ToString()));          

            string accountTraderID = "i";

            if (this.cboTradingAccount.SelectedItem.ToString().ToUpper() == Code.Data.UserAccountConverter.UserAccount.INDONESIA.ToString())
            {
                accountTraderID = "i";
            }
            else if ((this.cboTradingAccount.SelectedItem.ToString().ToUpper() == Code.Data.UserAccountConverter.UserAccount.ASING.ToString()))
            {
                accountTraderID = "a";
            }

            byFieldData.SetAccount(accountTraderID);
            // GetValue of both client combos is dereferenced here; ValidateOrderData has only
            // checked their Text.
            byFieldData.SetUserID(cboClient.GetValue.ToString());
            byFieldData.SetUserAccount(cboClientAcc.GetValue.ToString());

            byOrderMessageOut.SetFieldData(byFieldData);
            string strMessageOut = byOrderMessageOut.MsgToString();
            TransactionConnection.Instance.WriteSocketData(strMessageOut);

            return true;
        }

        #endregion

        #region [UI Event]

        /// <summary>
        /// After a successful send, opens the order list if it is hidden and closes this form; on
        /// failure or cancel the form stays open with its inputs.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SendOrderRequest())
            {
                if (!mdiParent.IsFormOrderListVisible())
                {
                    mdiParent.ShowOrderList();
                }

                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Price and quantity both recalculate the amount, including when ChangeStockOrBoard sets
        /// the price in code.
        /// </summary>
        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();
        }

        /// <summary>
        /// Undoes Load: stops the quote subscription, unregisters from Trading socket events and
        /// records the form attributes.
        /// </summary>
        private void FrmNegDealInput_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.bestBidOffer != null)
            {
                this.bestBidOffer.BidOfferRequestUnSubscribe();
            }

            SocketEvent.Instance.RemoveEventListener(SocketConnType.Trading, this);
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();
        }

        #endregion

        #region [Socket Event]
        public void OnConnected(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Dispatches on the exact runtime type of data; subclasses do not match. Grid and text
        /// updates go through BeginInvoke or Invoke, so this method can run on a thread other than
        /// the UI thread.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            if (data.GetType() == typeof(BidOfferRespond))
            {
                BidOfferRespond bidOfferRespond = (BidOfferRespond)data;

                if (bestBidOffer == null)
                {
                    return;
                }

                // The model is updated for every bid/offer reply, but the grid is redrawn only
                // after the list request is confirmed.
                bestBidOffer.UpdateBestBidOfferByBidOffer(bidOfferRespond);

                if (listDone)
                {
                    this.InvokeDelBestBidOffer();
                }
            }
            //List Respond
            else if (data.GetType() == typeof(ListIdentityRespond))
            {
                ListIdentityRespond listIDRespond = (ListIdentityRespond)data;

                // Only the reply to this form's latest list request counts; status "1" starts the
                // subscription and shows the quote, and any other status clears listDone.
                if (listIDRespond.GetMsgRef() == this.lastMsgRef)
                {
                    if (listIDRespond.GetStatus_list() == "1")
                    {
                        bestBidOffer.BidOfferRequestSubscribe();
                       
                        this.InvokeDelBestBidOffer();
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

                // Each stock summary is handed to the current model whenever one exists, and the
                // grid is redrawn after each.
                if (this.bestBidOffer != null)
                {
                    this.bestBidOffer.UpdateBestBidOfferByStockSummary(stockSummaryRespond);
                    this.InvokeDelBestBidOffer();
                }               
            }
            else if (data.GetType() == typeof(PortfolioTradingLimitRespond))
            {
                Code.Message.Trans.Response.Object.PortfolioTradingLimitRespond portfolioTradingLimitRespond = (Code.Message.Trans.Response.Object.PortfolioTradingLimitRespond)data;

                if (this.lastMsgRefPortfolioDetail == portfolioTradingLimitRespond.GetMsgRef())
                {                   
                    FillTradingLimitAndOverLimit(portfolioTradingLimitRespond);
                }
            }
            else if (data.GetType() == typeof(PortfolioStockInfoRespond))
            {
                PortfolioStockInfoRespond portfolioStockInfoRespond = (PortfolioStockInfoRespond)data;

                // Stock balance replies are used only on the sell side, where the balance box is
                // visible, and only if they answer the latest request from portStockInfoReq.
                if (this.ORDER_SIDE == (int)TraderVersion.Code.Data.SIDEConverter.SIDE.SELL)
                {                    
                    if (this.portStockInfoReq.LastMessageRef == portfolioStockInfoRespond.GetMsgRef())
                    {
                        FillStockInfoBalance(portfolioStockInfoRespond);
                    }
                }
            }
        }

        /// <summary>
        /// Connection, disconnection and error notifications need no action on this form.
        /// </summary>
        public void OnDisconnected(object data, SocketConnType sockType)
        {

        }

        public void OnError(object data, SocketConnType sockType)
        {

        }
        #endregion

        #region [Bid Offer]
        /// <summary>
        /// With a stock selected: unsubscribes the old quote, creates a new one on "NG", sends its
        /// list request and records the reference, shows what is known so far, and presets the
        /// price from the "REG" board best price for this side. Setting numPrice.Value outside its
        /// Minimum–Maximum range throws. Without a stock it drops the quote, resets list state,
        /// zeroes the grid and the price. Both paths then call ChangeStock.
        /// </summary>
        private void ChangeStockOrBoard()
        {
            if (cboStock.GetValue != null)
            {
                if (bestBidOffer != null)
                {
                    bestBidOffer.BidOfferRequestUnSubscribe();
                }

                bestBidOffer = new BestBidOffer(cboStock.GetValue.ToString(), "NG");
                // lastMsgRef receives this request's reference; OnMessage waits for a
                // ListIdentityRespond carrying it.
                bestBidOffer.BidOfferRequestList(out lastMsgRef);

                UpdateGridWithBestBidOffer();

                double dPrice = StockSummaryTable.Instance.GetBestPrice(cboStock.GetValue.ToString(), "REG", ORDER_SIDE);
                decimal convertedValue = Convert.ToDecimal(dPrice);
                numPrice.Value = convertedValue;
            }
            else
            {
                if (bestBidOffer != null)
                {
                    bestBidOffer.BidOfferRequestUnSubscribe();
                    bestBidOffer = null;
                }

                lastMsgRef = "";
                listDone = false;

                ClearBestBidOffer();

                numPrice.Value = 0;
            }

            ChangeStock();
        }

        /// <summary>
        /// Passes the selected stock to portStockInfoReq and shows its name when StockTable knows
        /// it. With no stock selected, nothing changes and the old name stays shown.
        /// </summary>
        void ChangeStock()
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();

                if (this.portStockInfoReq.SetStock(this.zStockNew))
                {
                    FillStockInfoBalanceByRespond(null);
                }
                if (StockTable.Instance.GetTSStock(zStockNew) != null)
                {
                    lblStockName.Text = StockTable.Instance.GetTSStockNameFromStockCode(zStockNew);
                }
            }
        }
        
        /// <summary>
        /// Row order follows the designer rows: 0 Bid, 1 Offer, 2 Last, 3 Open, 4 High, 5 Low. Only
        /// the first three rows carry a lot value: bid volume, offer volume and traded volume.
        /// Header cell [0,0] is the Label column header and shows the stock code.
        /// </summary>
        private void UpdateGridWithBestBidOffer()
        {           
            if (bestBidOffer == null)
            {
                return;
            }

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
        /// BeginInvoke queues the redraw on the UI thread and returns without waiting; it needs the
        /// form's window handle to exist.
        /// </summary>
        private void InvokeDelBestBidOffer()
        {
            delBestBidOffer = new DelBestBidOffer(UpdateGridWithBestBidOffer);
            this.BeginInvoke(delBestBidOffer);
        }

        /// <summary>
        /// Mirrors UpdateGridWithBestBidOffer's layout, writing 0 to every cell it fills and
        /// blanking the header.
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
       
        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        #endregion

        #region StockInfo
        /// <summary>
        /// Invoke blocks the calling thread until the UI thread has shown the balance, then this
        /// method runs again there with InvokeRequired false.
        /// </summary>
        private void FillStockInfoBalance(PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (InvokeRequired)
            {
                Invoke(new ControlFillStockInfoBalanceConsumer(this.FillStockInfoBalance), new object[] { portfolioStockInfoRes });

                return;
            }

            FillStockInfoBalanceByRespond(portfolioStockInfoRes);
        }

        /// <summary>
        /// Shows EndingBalanceShares with group separators; null, passed when client, account or
        /// stock changes, resets the box to "0".
        /// </summary>
        private void FillStockInfoBalanceByRespond(PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (portfolioStockInfoRes != null)
            {
                this.txtStockBalance.Text = portfolioStockInfoRes.GetFieldData().EndingBalanceShares.ToString("N0");
            }
            else
            {
                this.txtStockBalance.Text = "0";
            }
        }

        private delegate void ControlFillStockInfoBalanceConsumer(PortfolioStockInfoRespond portStockInfoRespond);
        #endregion

        #region TradingLimitAndOverLimit 

        /// <summary>
        /// Needs both IDs non-empty, and sends only when the pair differs from the last one sent.
        /// Example: client A with account 1 sends; picking account 1 again sends nothing; switching
        /// to account 2 sends a new request with a new reference. The box shows "0" until the
        /// matching reply arrives.
        /// </summary>
        private void ProcessRequestPortfolioTradingLimit()
        {
            if (clientAccIDNew != "" && clientIDNew != "")
            {
                if (!clientIDNew.Equals(clientIDOld) || !clientAccIDNew.Equals(clientAccIDOld))
                {
                    this.lastMsgRefPortfolioDetail = AppUtil.GenerateNumber();
                    string message = TransMessageWrapper.GetPortfolioTradingLimitRequestMessage(this.clientIDNew, this.clientAccIDNew, "", this.lastMsgRefPortfolioDetail);
                    TransactionConnection.Instance.WriteSocketData(message);

                    FillTradingLimitAndOverLimit(null);

                    // Recording the pair only after sending keeps repeated calls for one pick from
                    // sending again.
                    this.clientAccIDOld = this.clientAccIDNew;
                    this.clientIDOld = this.clientIDNew;
                }
            }
        }

        /// <summary>
        /// Same marshalling pattern as FillStockInfoBalance; null resets the box to "0".
        /// </summary>
        private void FillTradingLimitAndOverLimit(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (InvokeRequired)
            {
                Invoke(new ControlFillTradingLimitAndOverLimitConsumer(FillTradingLimitAndOverLimit), new object[] { portfolioTradingLimitRespond });
                return;
            }
            FillTradingLimitAndOverLimitByRespond(portfolioTradingLimitRespond);
        }

        private void FillTradingLimitAndOverLimitByRespond(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (portfolioTradingLimitRespond != null)
            {
                this.txtTradingLimit.Text = portfolioTradingLimitRespond.GetFieldData().TradingLimit.ToString("N0");
            }
            else
            {
                this.txtTradingLimit.Text = "0";
            }
        }

        private delegate void ControlFillTradingLimitAndOverLimitConsumer(PortfolioTradingLimitRespond portfolioTradingLimitRespond);
        #endregion

        #region [Private Function]
        /// <summary>
        /// Amount is price times quantity in decimal, shown rounded with "N0". Example: 1,250 × 400
        /// = 500,000, shown as "500,000".
        /// </summary>
        private void CalcAmount()
        {
            var retValue = new decimal(0);
            var price = this.numPrice.Value;
            var qty = this.numQty.Value;
            retValue = price * qty;
            this.txtAmount.Text = retValue.ToString("N0");
        }

        /// <summary>
        /// When the FormMagnify order setting is on, every move of the form is passed to
        /// FormUtil.MagnifyFormLocation with the MDI parent.
        /// </summary>
        private void FrmNegDealInput_LocationChanged(object sender, EventArgs e)
        {
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        #endregion

        
        private void cboClientAcc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClientAcc();
        }

        private void cboClientAcc_Leave(object sender, EventArgs e)
        {
        }

        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void cboClient_Leave(object sender, EventArgs e)
        {
        }

        private void cboStock_Leave(object sender, EventArgs e)
        {
        }

        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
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
        /// Blocks every key that is not a letter, digit or backspace, and lowercases accepted
        /// characters, so IsValidBrokerLine sees lowercase text.
        /// </summary>
        private void txtCounterPartyUserID_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!Char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back));
            e.KeyChar = Char.ToLower(e.KeyChar);
        }

        /// <summary>
        /// After two typed characters, appends "tr1001" and selects the six added characters so
        /// further typing replaces them. Setting Text fires this handler again with 8 characters,
        /// which takes the else branch. Example: "ab" becomes "abtr1001", which passes
        /// IsValidBrokerLine, so broker "AB" is looked up and its name or an unknown-broker text is
        /// shown.
        /// </summary>
        private void txtCounterPartyUserID_TextChanged(object sender, EventArgs e)
        {
            string strText = this.txtCounterPartyUserID.Text;

            // bBackSpacePress stops the suffix from coming back when the user deletes down to two
            // characters.
            if (strText.Length == 2 && !bBackSpacePress)
            {
                this.txtCounterPartyUserID.Text = strText + "tr1001";
                this.txtCounterPartyUserID.SelectionStart = 2;
                this.txtCounterPartyUserID.SelectionLength = 6;
            }
            else
            {
                if (IsValidBrokerLine(strText))
                {
                    string strBrokerID = strText.Substring(0, 2).ToUpper();
                    BrokerData brokerData = BrokerTable.Instance.GetBroker(strBrokerID);

                    if (brokerData != null)
                    {
                        this.lblBroker.Text = brokerData.GetBrokerName();
                    }
                    else
                    {
                        this.lblBroker.Text = "Unknown Broker User [ " + strBrokerID.ToUpper() + " ]";
                    }
                }
                else
                {
                    this.lblBroker.Text = "Invalid Broker User";
                }
            }
        }

        /// <summary>
        /// Set by KeyDown, which runs before the TextChanged that the same key causes; true only if
        /// the latest key was Backspace.
        /// </summary>
        bool bBackSpacePress = false;

        private void txtCounterPartyUserID_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Back)
            {
                bBackSpacePress = true;
            }
            else
            {
                bBackSpacePress = false;
            }
        }
    }
}
