/*
 * Lets a user enter and send an advertisement order on the "NG" board for one side, buy (1) or
 * sell, fixed when the form is built. PrepareForm fills the client, stock and account combos at
 * load. Picking a stock runs ChangeStockOrBoard, which swaps the bid/offer subscription, fills the
 * price from the stock summary and repaints the quote grid. Socket messages come in through
 * OnMessage and reach the grid only via BeginInvoke. Pressing OK validates, asks for confirmation,
 * then writes an "odar" request to the transaction connection; closing the form unsubscribes and
 * removes the socket listener.
 */
using System.Windows.Forms;
using System;
using TraderVersion.Code.Data.BestBidOffer;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utililty;
using TraderVersion.GUI.Main;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.GUI.Transaction.RegularOrder;
using TraderVersion.Message.Market;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Utililty;
using LiteVersion.Properties;

namespace TraderVersion.GUI.Transaction.AdvertisingOrder
{
    public partial class FrmAdvertisingOrder : Form, TraderVersion.Connectivity.Socket.Management.Interface.IGeneralSocket
    {
        private delegate void DelBestBidOffer();
        /// <summary>
        /// Reused on each repaint; wraps UpdateGridWithBestBidOffer so BeginInvoke can queue it on
        /// the form's UI thread.
        /// </summary>
        private DelBestBidOffer delBestBidOffer;
        /// <summary>
        /// Quote state for the selected stock on board "NG"; null until a stock is chosen, and
        /// replaced (old one unsubscribed first) each time ChangeStockOrBoard runs with a stock.
        /// </summary>
        private BestBidOffer bestBidOffer;
        /// <summary>
        /// Becomes true once the list reply matching lastMsgRef reports status "1"; until then
        /// BidOfferRespond updates change bestBidOffer but are not painted.
        /// </summary>
        private bool listDone;
        /// <summary>
        /// Reference of the latest bid/offer list request, filled by BidOfferRequestList; OnMessage
        /// ignores ListIdentityRespond replies with any other reference, so replies for an earlier
        /// stock are dropped.
        /// </summary>
        private String lastMsgRef = "";
        /// <summary>
        /// 1 means buy; in SendOrderRequest 2 means sell. The constructor treats any value other
        /// than 1 as sell.
        /// </summary>
        private int ORDER_SIDE;
        private FrmMain mdiParent;

        /// <summary>
        /// Static, so one instance is shared by every open advertising order form.
        /// </summary>
        private static Code.Utililty.FormAttribute formAttribute = new Code.Utililty.FormAttribute();

        public FrmAdvertisingOrder(FrmMain mdiParent, int orderSide)
                : base()
        {
            InitializeComponent();

            this.Icon = Resources.Icon;

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            this.ORDER_SIDE = orderSide;

            // Side 1 gets the buy title and colour; every other value gets the sell title and
            // colour.
            if (this.ORDER_SIDE == 1)
            {

                this.Text = "Order Adv Buy";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;

            }
            else
            {
                this.Text = "Order Adv Sell";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_SELL_COLOR;
            }

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmAdvertisingOrder_Load(object sender, EventArgs e)
        {
            // "{0:n0}" shows whole numbers with group separators and no decimals, e.g. 12500 as
            // 12,500 under a culture that groups with commas.
            this.gridBestBidOffer.Cols["Price"].CellStyle.FormatString = "{0:n0}";
            this.gridBestBidOffer.Cols["Lot"].CellStyle.FormatString = "{0:n0}";

             this.PrepareForm();

            // Registers for TRANSACTION socket events so OnMessage receives quote and list
            // replies; FormClosed removes this listener again.
            SocketEvent.Instance.AddEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.TRANSACTION, this);

            this.cboStock.Focus();

        }

        private void PrepareForm()
        {
            // The client combo is bound first so that its SelectedValue can be set below; setting
            // it before DataSource exists would select nothing.
            RefreshComboBoxClient();
            this.rbDayOrder.Checked = true;
            // Index 0 is "INDONESIA", the first item added in the designer; ChangeClient may
            // switch it later.
            this.cboTradingAccount.SelectedIndex = 0;
            // Selects the logged-in user's own entry; if that ID is not in the active client
            // table, GetValue stays null and userId below stays empty.
            cboClient.SelectedValue = UserData.Instance.GetUserID();
            RefreshComboStockList();

            String userId = "";
            if (this.cboClient.GetValue != null)
            {
                userId = this.cboClient.GetValue.ToString();
                lblClientName.Text = UserMemberTable.Instance.GetUserFullName(userId);
            }
            // Runs even when no client was selected, so the accounts combo is then loaded for an
            // empty user ID.
            this.RefreshComboBoxClientAcc(userId);
        }

        private void RefreshComboStockList()
        {
            try
            {
                this.cboStock.DisplayMember = "StockCode";
                this.cboStock.ValueMember = "StockCode";
                this.cboStock.DataSource = StockTable.Instance.GetTSStockDataTable();
                // -1 leaves no stock selected, so the user must pick one and ChangeStockOrBoard
                // runs before any quote is shown.
                this.cboStock.SelectedIndex = -1;
            }
            catch (Exception)
            {
                MessageBox.Show("Failed to load stock list", "Error");
            }
        }

        private void RefreshComboBoxClient()
        {
            try
            {
                this.cboClient.DisplayMember = "UserName";
                this.cboClient.ValueMember = "UserID";
                this.cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();

                 var userMemberData = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());
                 // Only a user whose type is "c", compared without case, is preselected as the
                 // client here; any exception in this method is swallowed and the combo keeps
                 // whatever it had.
                 if ((userMemberData != null) && (userMemberData.GetUserType() != null) && (userMemberData.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase) == true))
                {
                    this.cboClient.SelectedValue = userMemberData.GetUserid();
                }
            }
            catch (Exception)
            {
            }
        }

        private void RefreshComboBoxClientAcc(String userID)
        {
            try
            {
                this.cboClientAcc.DisplayMember = "AccountType";
                this.cboClientAcc.ValueMember = "AccountID";
                this.cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(userID);
            }
            catch (Exception)
            {
                // Clearing the source keeps an earlier client's accounts from staying visible
                // after a failed load.
                this.cboClientAcc.DataSource = null;
                MessageBox.Show("Failed to load client accounts", "Error");
            }
        }

        /// <summary>
        /// Checks in a fixed order: stock present, stock known to StockTable, price &gt; 0,
        /// quantity &gt; 0, client, client account. The first failure sets msgInvalid, focuses the
        /// offending control and returns false; later checks are not run.
        /// </summary>
        private Boolean ValidateOrderData(ref String msgInvalid)
        {
            if (cboStock.Text == "")
            {
                msgInvalid = "Please fill stock code";
                cboStock.Focus();
                return false;
            }

            TSStockData stockData = StockTable.Instance.GetTSStock(this.cboStock.Text);
            if (stockData == null)
            {
                msgInvalid = "Invalid stock code";
                cboStock.Focus();
                return false;
            }

            if (this.numPrice.Value <= 0)
            {
                msgInvalid = "Invalid price";
                this.numPrice.Focus();
                return false;
            }

            if (this.numQty.Value <= 0)
            {
                msgInvalid = "Invalid Quantity";
                this.numQty.Focus();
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
                this.cboClientAcc.Focus();
                return false;
            }

            return true;
        }

     
        /// <summary>
        /// Returning true marks a key as handled so the focused control never sees it; anything not
        /// matched falls through to the base class.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref System.Windows.Forms.Message msg,
                                                           Keys keyData)
        {

            if (keyData == Keys.Tab)
            {
                // Leaving the stock combo by keyboard loads the quote before focus moves, since no
                // Leave handler does it.
                if (this.ActiveControl == this.cboStock)
                {
                    ChangeStockOrBoard();
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                return true;
            }

            // LButton (1) plus Back (8) equals the Tab key code (9), so this matches Shift+Tab and
            // moves focus backwards.
            if (keyData == (Keys.LButton | Keys.Back | Keys.Shift))
            {
                if (this.ActiveControl == cboStock)
                {
                    ChangeStockOrBoard();
                    this.SelectNextControl(this.ActiveControl, false, true, true, false);
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, false, true, true, false);
                }

                return true;
            }

            // Masking with KeyCode drops modifiers, so Shift+Enter or Ctrl+Enter are handled here
            // too.
            if ((keyData & Keys.KeyCode) == Keys.Enter)
            {
                if (this.ActiveControl == cboStock)
                {
                    ChangeStockOrBoard();
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                else
                {
                    // An exact type match: only a plain Button is clicked by Enter, not a
                    // subclass; any other control just passes focus on.
                    if (this.ActiveControl.GetType() == typeof(Button))
                    {
                        Button btnCurr = (Button)this.ActiveControl;

                        btnCurr.PerformClick();
                    }
                    else
                    {
                        this.SelectNextControl(this.ActiveControl, true, true, true, false);
                    }
                }
                return true;
            }

            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }

            // Function keys match the hints in the labels: F5 stock, F7 price, F8 quantity, F6
            // client.
            if ((keyData & Keys.KeyCode) == Keys.F5)
            {
                cboStock.Focus();
                return true;
            }

            if ((keyData & Keys.KeyCode) == Keys.F7)
            {
                this.numPrice.Focus();
                return true;
            }

            if ((keyData & Keys.KeyCode) == Keys.F8)
            {
                this.numQty.Focus();
                return true;
            }

            if ((keyData & Keys.KeyCode) == Keys.F6)
            {
                cboClient.Focus();
                return true;
            }

            // Alt shortcuts match the ampersand mnemonics in the designer texts (Security, Price,
            // Quantity, Client, Trading Acc., Session, Day Order, OK).
            if (keyData == (Keys.E | Keys.Alt))
            {
                cboStock.Focus();
                return true;
            }

            if (keyData == (Keys.P | Keys.Alt))
            {
                this.numPrice.Focus();
                return true;
            }

            if (keyData == (Keys.Q | Keys.Alt))
            {
                this.numQty.Focus();
                return true;
            }

            if (keyData == (Keys.C | Keys.Alt))
            {
                cboClient.Focus();
                return true;
            }

            if (keyData == (Keys.T | Keys.Alt))
            {
                this.cboTradingAccount.Focus();
                return true;
            }

            if (keyData == (Keys.N | Keys.Alt))
            {
                this.rbSession.Focus();
                return true;
            }

            if (keyData == (Keys.Y | Keys.Alt))
            {
                this.rbDayOrder.Focus();
                return true;
            }

            if (keyData == (Keys.O | Keys.Alt))
            {
                this.btnSend.Focus();
                // Alt+O sends at once, through the same path as clicking OK.
                this.btnSend.PerformClick();
                return true;
            }

            // Page Up and Page Down step the price by its Increment, set to 50 in the designer, so
            // 1,000 becomes 1,050 or 950.
            if ((keyData & Keys.KeyCode) == Keys.Prior)
            {
                this.numPrice.UpButton();
                return true;
            }

            if ((keyData & Keys.KeyCode) == Keys.Next)
            {
                this.numPrice.DownButton();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);

        }

        private void FrmAdvertisingOrder_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees KeyDown first; a plain Enter here is turned into a
            // Tab keystroke.
            if (e.KeyData == Keys.Enter)
                System.Windows.Forms.SendKeys.Send("{TAB}");
        }

        /// <summary>
        /// Returns true once the request has been handed to WriteSocketData; no reply is awaited
        /// here, so true means sent, not accepted.
        /// </summary>
        private Boolean SendOrderRequest()
        {
            Boolean success = false;

            String msgInvalid = "";
            if (ValidateOrderData(ref msgInvalid) == false)
            {
                MessageBox.Show(msgInvalid, "Invalid");
                return success;
            }

            // Side 1 prints "BUY ", side 2 "SELL "; any other side leaves the confirmation line
            // blank.
            String buySell = "";
            if (ORDER_SIDE == 1)
            {
                buySell = "BUY ";
            }
            else if (ORDER_SIDE == 2)
            {
                buySell = "SELL ";
            }

            String msg = "Adv Order Data : " + Environment.NewLine + Environment.NewLine;
            msg += "--------------------------------" + Environment.NewLine;
            msg += "BUY/SELL \t\t : " + buySell + Environment.NewLine;
            msg += "Stock \t\t : " + cboStock.Text + Environment.NewLine;

            msg += "Quantity \t\t : " + this.numQty.Value.ToString("N0") + " Shares" + Environment.NewLine;
            msg += "Price \t\t : " + this.numPrice.Value.ToString("N0") + Environment.NewLine;
            msg += "Client \t\t : " + cboClient.Text + Environment.NewLine;
            // GetValue is the AccountID column and Text the AccountType, e.g. "(12345) Regular";
            // validation only ensured Text is not empty.
            msg += "User Account  \t : ("+ this.cboClientAcc.GetValue.ToString()+") " + this.cboClientAcc.Text + Environment.NewLine;
            msg += "--------------------------------";

            // The default button is Cancel (Button2), so pressing Enter on the dialog does not
            // send.
            DialogResult dialogResult = MessageBox.Show(msg, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Cancel)
            {
                // Cancel stops the send only when Shift is not held at that moment; with Shift
                // held the code goes on and sends the order.
                if (Control.ModifierKeys != Keys.Shift)
                {
                    return success;
                }
            }

            AdvertisingOrderRequest request = new AdvertisingOrderRequest();
            request.SetMsgRef(AppUtil.GenerateNumber());
            request.SetMsgCommand("odar");
            request.SetUserRequest(UserData.Instance.GetUserID());
            request.SetRequestType("r");

            AdvertisingOrderField field = new AdvertisingOrderField();
            field.SetOrderCode(cboStock.Text);
            field.SetOrderSide(ORDER_SIDE);
            // The decimal values pass through their string forms; a price of 1500 becomes 1500.0
            // and a quantity of 200 becomes 200L.
            field.SetOrderPrice(StringUtil.ToDouble(this.numPrice.Value.ToString()));
            field.SetOrderQuantity(StringUtil.ToLong(this.numQty.Value.ToString()));

            // Starts as "i"; only the selected text "ASING", compared in upper case, switches it
            // to "a".
            String account = "i";
            if (cboTradingAccount.SelectedItem.ToString().ToUpper() == "INDONESIA")
            {
                account = "i";
            }
            else if (cboTradingAccount.SelectedItem.ToString().ToUpper() == "ASING")
            {
                account = "a";
            }

            field.SetAccount(account);
            field.SetUserID(this.cboClient.GetValue.ToString());

            // Order type 1 is a session order and 0 a day order; the form starts with day order
            // checked.
            if (rbSession.Checked == true)
            {
                field.SetOrderType(1);
            }
            else
            {
                field.SetOrderType(0);
            }

            field.SetUserAccount(this.cboClientAcc.GetValue.ToString());

            request.SetFieldData(field);

            String advOrderReqt = request.MsgToString();

            TransactionConnection.Instance.WriteSocketData(advOrderReqt);

            success = true;

            return success;
        }

     

        private void ChangeClient()
        {
            if (cboClient.GetValue != null)
            {
                UserMemberData u = UserMemberTable.Instance.GetUserMember(cboClient.GetValue.ToString());
                if (u != null)
                {
                    lblClientName.Text = u.GetFullname();

                    // Only account codes "i" and "a" move the trading account combo; any other
                    // code leaves its current choice.
                    if (u.GetAccount() == "i")
                    {
                        cboTradingAccount.SelectedItem = "INDONESIA";
                    }
                    else if (u.GetAccount() == "a")
                    {
                        cboTradingAccount.SelectedItem = "ASING";
                    }
                }
                // Accounts are reloaded even when the client row was not found, so the list always
                // follows the selected ID.
                RefreshComboBoxClientAcc(cboClient.GetValue.ToString());
            }
        }

        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.ChangeClient();
        }

        private void cboClient_Leave(object sender, EventArgs e)
        {

        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (SendOrderRequest() == true)
            {
                // After a send the order list window is opened if it is hidden, so the user can
                // follow the new order.
                if (this.mdiParent.IsFormOrderListVisible() == false)
                {
                    this.mdiParent.ShowOrderList();
                }
            }
        }

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();
        }

        private void FrmAdvertisingOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the quote feed for the last chosen stock; the listener and form attributes are
            // then released or stored in that order.
            if (bestBidOffer != null)
                bestBidOffer.BidOfferRequestUnSubscribe();


            SocketEvent.Instance.RemoveEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.TRANSACTION, this);

            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();
        }

        public void OnConnected(Object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        /// <summary>
        /// Dispatches by the exact runtime type of data: bid/offer updates, list replies and stock
        /// summary updates; anything else, or null, is ignored.
        /// </summary>
        public void OnMessage(Object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            if (data.GetType() == typeof(BidOfferRespond))
            {
                BidOfferRespond msg = (BidOfferRespond)data;

                // Quotes may arrive before any stock has been picked; they are dropped until
                // bestBidOffer exists.
                if (this.bestBidOffer == null)
                {
                    return;
                }

                this.bestBidOffer.UpdateBestBidOfferByBidOffer(msg);

                // Repaints only after the list for the current stock has completed; earlier
                // updates still change bestBidOffer and are painted once the list reply arrives.
                if (listDone == true)
                {
                    this.InvokeDelBestBidOffer();
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond))
            {
                TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond msg = (TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond)data;
                // Matching the reference ties the reply to the most recent list request, so a slow
                // reply for a previous stock cannot subscribe or set listDone.
                if (msg.GetMsgRef() == this.lastMsgRef)
                {
                    if (msg.GetStatus_list() == "1")
                    {
                        // Status "1" means the list loaded: subscribe to live updates, paint the
                        // grid once, then allow later BidOfferRespond messages to repaint.
                        this.bestBidOffer.BidOfferRequestSubscribe();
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
                StockSummaryRespond msg = (StockSummaryRespond)data;
                // Summary updates repaint at once, with no wait on listDone.
                if (this.bestBidOffer != null)
                {
                    this.bestBidOffer.UpdateBestBidOfferByStockSummary(msg);
                    this.InvokeDelBestBidOffer();
                }
            }
        }

        public void OnDisconnected(Object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        public void OnError(Object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        /// <summary>
        /// Also reached from Tab, Shift+Tab and Enter on the stock combo, from
        /// SelectionChangeCommitted and from DropDownClosed, so one pick can run it more than once;
        /// each run unsubscribes and builds a fresh quote.
        /// </summary>
        private void ChangeStockOrBoard()
        {
            if (this.cboStock.GetValue != null)
            {
                if (bestBidOffer != null)
                {
                    bestBidOffer.BidOfferRequestUnSubscribe();
                }

                // The board is fixed at "NG", the same value txtBoard shows.
                this.bestBidOffer = new BestBidOffer(this.cboStock.GetValue.ToString(), "NG");
                // lastMsgRef must be set here, before any reply arrives, because OnMessage
                // compares list replies against it.
                this.bestBidOffer.BidOfferRequestList(out this.lastMsgRef);

                this.UpdateGridWithBestBidOffer();

                // The best price is taken for this form's side; setting numPrice then fires
                // ValueChanged, which recomputes the amount.
                double bestPrice = StockSummaryTable.Instance.GetBestPrice(this.cboStock.GetValue.ToString(),"NG" , this.ORDER_SIDE);
                decimal harga = Convert.ToDecimal(bestPrice);
                this.numPrice.Value = harga;
            }
            else
            {
                // With no stock, the price drops to 0 and the grid is reset, so validation will
                // reject the order until a stock is chosen.
                this.numPrice.Value = 0;
                this.ClearBestBidOffer();
            }

            this.ChangeStock();
        }

        private void ChangeStock()
        {
            if (this.cboStock.GetValue != null)
            {
                lblStockName.Text = StockTable.Instance.GetTSStockNameFromStockCode(this.cboStock.GetValue.ToString());
            }
        }

        private void cboStock_Leave(object sender, EventArgs e)
        {

        }

        private void UpdateGridWithBestBidOffer()
        {
            // Shows the stock code in the header of the first column, above the row labels.
            this.gridBestBidOffer.Header.Cells[0, 0].Value = this.bestBidOffer.Stock;

            // Rows follow the designer's order: 0 Bid, 1 Offer, 2 Last, 3 Open, 4 High, 5 Low;
            // only the first three rows get a Lot value.
            this.gridBestBidOffer.Rows[0].Cells["Price"].Value = this.bestBidOffer.BidPrice;
            this.gridBestBidOffer.Rows[1].Cells["Price"].Value = this.bestBidOffer.OfferPrice;
            this.gridBestBidOffer.Rows[2].Cells["Price"].Value = this.bestBidOffer.Last;
            this.gridBestBidOffer.Rows[3].Cells["Price"].Value = this.bestBidOffer.Open;
            this.gridBestBidOffer.Rows[4].Cells["Price"].Value = this.bestBidOffer.High;
            this.gridBestBidOffer.Rows[5].Cells["Price"].Value = this.bestBidOffer.Low;

            this.gridBestBidOffer.Rows[0].Cells["Lot"].Value = this.bestBidOffer.BidVol;
            this.gridBestBidOffer.Rows[1].Cells["Lot"].Value = this.bestBidOffer.OfferVol;
            this.gridBestBidOffer.Rows[2].Cells["Lot"].Value = this.bestBidOffer.Volume;
        }

        private void InvokeDelBestBidOffer()
        {
            this.delBestBidOffer = new DelBestBidOffer(this.UpdateGridWithBestBidOffer);
            // BeginInvoke queues the repaint on the thread that owns the form and returns at once,
            // so the grid is only written from that thread.
            this.BeginInvoke(this.delBestBidOffer);
        }

        private void ClearBestBidOffer()
        {
            // Resets the same cells UpdateGridWithBestBidOffer writes, so no stale quote remains.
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
            this.ChangeStockOrBoard();
        }

        /// <summary>
        /// Amount is price times quantity as shown, e.g. 1,500 × 200 = 300,000; runs whenever
        /// either control changes.
        /// </summary>
        private void CalcAmount()
        {
            decimal amount = 0;

            decimal price = this.numPrice.Value;
            decimal lot = this.numQty.Value;

            amount = price * lot;

            this.txtAmount.Text = amount.ToString("N0");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rbSession_CheckedChanged(object sender, EventArgs e)
        {
            // Either radio changing turns off Tab stops on both, so Tab moves past the Expire
            // group.
            this.rbSession.TabStop = false;
            this.rbDayOrder.TabStop = false;
        }

        private void rbDayOrder_CheckedChanged(object sender, EventArgs e)
        {
            this.rbSession.TabStop = false;
            this.rbDayOrder.TabStop = false;
        }

        private void FrmAdvertisingOrder_LocationChanged(object sender, EventArgs e)
        {
            // Runs only when the FormMagnify order setting is on; the form and its MDI parent are
            // passed to FormUtil.MagnifyFormLocation.
            if (SettingOrder.FormMagnify == true)
            {
                TraderVersion.Code.Utility.FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            this.ChangeStockOrBoard();
        }

        private void cboClient_DropDownClosed(object sender, EventArgs e)
        {
            this.ChangeClient();
        }
    }
}
