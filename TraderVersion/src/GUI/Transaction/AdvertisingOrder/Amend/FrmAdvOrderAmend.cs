/*
 * Lets the user change the price and quantity of one existing advertising order taken from a grid
 * row, shows live quotes for its stock, and sends an amend request. The constructor records the
 * side and the row. Load registers this form as a STOCK socket listener, fills the controls from
 * the row in PrepareForm, and then calls ChangeStockOrBoard to create a BestBidOffer and send a
 * list request. OnMessage updates that BestBidOffer from incoming replies and repaints the grid
 * through BeginInvoke, with lastMsgRef and listDone deciding which replies count and when
 * bid/offer changes repaint. The Amend button runs validation, a confirmation box and the socket
 * write, then closes the form, and FormClosed drops the subscription and the listener.
 */
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.BestBidOffer;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls.Custom;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using LiteVersion.Properties;
using System;
using System.Globalization;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Utililty;

namespace TraderVersion.GUI.Transaction.AdvertisingOrder.Amend
{
    /// <summary>
    /// This is the amend dialog for one existing order row. It shows that row's values, live quotes
    /// for the stock on the board in txtBoard, and the computed amount, and it sends a
    /// price/quantity amend after confirmation.
    /// </summary>
    public class FrmAdvOrderAmend : Form, IGeneralSocket
    {
        /// <summary>
        /// Holds the delegate most recently handed to BeginInvoke. InvokeDelBestBidOffer replaces
        /// it on every call.
        /// </summary>
        private DelBestBidOffer delBestBidOffer;
        /// <summary>
        /// Quote state for the stock and board currently shown. It stays null until
        /// ChangeStockOrBoard first finds both a selected stock and a board text, and while it is
        /// null OnMessage skips bid/offer and stock-summary updates.
        /// </summary>
        private BestBidOffer bestBidOffer;
        /// <summary>
        /// This is set only after a successful list reply for the current request. It gates
        /// repaints on bid/offer updates.
        /// </summary>
        private bool listDone = false;
        /// <summary>
        /// Set once in the constructor and read for the caption, the background colour and the
        /// BUY/SELL line of the confirmation text.
        /// </summary>
        private int ORDER_SIDE = 0;
        /// <summary>
        /// Message reference of the latest list request, written through the out parameter of
        /// BidOfferRequestList. OnMessage compares list replies against it.
        /// </summary>
        private string lastMsgRef = "";

        /// <summary>
        /// The form that opened this dialog. Only the constructor reads it, to find the MDI parent.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// Grid row of the order being amended. PrepareForm reads its cells to fill the form,
        /// ValidateOrderData compares the new values against its Price and Volume, and
        /// SendOrderRequest takes OrderNo from it.
        /// </summary>
        private iGRow selectedRow;
        /// <summary>
        /// These hold the row's values before the amend, both for the confirmation text and for the
        /// initial price and quantity. They stay 0 when a cell is missing or unreadable.
        /// </summary>
        private decimal beforeAmendPrice = 0;
        private decimal beforeAmendQty = 0;

        /// <summary>
        /// Container for designer components. Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DateTimePicker dtpSendingTime;
        private System.Windows.Forms.CheckBox chkSendingTime;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numSplitTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkPutInBasket;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTradingLimit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblClientName;
        private System.Windows.Forms.Label lblDescBoard;
        /// <summary>
        /// Quantity editor. Its ValueChanged event recomputes txtAmount.
        /// </summary>
        private NumericUpDownQty numQty;
        /// <summary>
        /// Bound to the active client table with UserID as its value. Its selection drives the
        /// client name label, the trading account and the client account list.
        /// </summary>
        private MultiColumnComboBox cboClient;
        /// <summary>
        /// Bound to the stock table with StockCode as both display and value. Its selection or
        /// leaving it triggers a new quote request.
        /// </summary>
        private MultiColumnComboBox cboStock;
        /// <summary>
        /// Bound per client to that client's account table with AccountID as its value.
        /// ValidateOrderData requires a non-empty selection.
        /// </summary>
        private MultiColumnComboBox cboClientAcc;
        /// <summary>
        /// Price editor. Its ValueChanged event recomputes txtAmount, and PageUp/PageDown step it
        /// from anywhere on the form.
        /// </summary>
        private NumericUpDownPrice numPrice;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblClientAccount;
        private System.Windows.Forms.TextBox txtAmount;
        /// <summary>
        /// Holds INDONESIA or ASING. It is set from the row's Account cell and from the selected
        /// client's account type.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTradingAccount;
        /// <summary>
        /// Six-row quote grid, filled by UpdateGridWithBestBidOffer and reset by ClearBestBidOffer.
        /// </summary>
        private EvteRio.Windows.iGridLib.iGrid gridBestBidOffer;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Checked when the row's Session cell holds anything other than "Day".
        /// </summary>
        private System.Windows.Forms.RadioButton rbSession;
        private System.Windows.Forms.RadioButton rbDayOrder;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign1;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign2;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign2;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign3;
        private System.Windows.Forms.Label lblStockName;
        /// <summary>
        /// Supplies the board code passed to BestBidOffer. ChangeStockOrBoard needs it to be
        /// non-empty before it requests quotes.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoard;
        private System.Windows.Forms.Label lblShare;

        /// <summary>
        /// Only stores the inputs and sets the caption and colour. The row's cells are read later,
        /// in Load and on send.
        /// </summary>
        public FrmAdvOrderAmend(Form mdiParent, int orderSide, iGRow selectedRow)
        {
            // InitializeComponent sets Text to the form's name, so it has to run first for the
            // caption set below to take effect.
            InitializeComponent();

            this.Icon = Resources.Icon;

            this.mdiParent = mdiParent;
            // mdiParent must itself be an MDI child; the form joins the ParentForm of mdiParent's
            // own MdiParent.
            this.MdiParent = this.mdiParent.MdiParent.ParentForm;

            ORDER_SIDE = orderSide;
            this.selectedRow = selectedRow;

            // The side word is appended to this base text, giving for example "Advertising Order
            // Amend Buy".
            string formText = "Advertising Order Amend";

            // Side 1 is Buy and any other value gets the Sell caption and colour. The confirmation
            // text, however, labels only 1 and 2.
            if (ORDER_SIDE == 1)
            {
                this.Text = formText + " Buy";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;
            }
            else
            {
                this.Text = formText + " Sell";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_SELL_COLOR;
            }
        }

        /// <summary>
        /// Runs once, when the form first loads. The steps go in this order: register the listener,
        /// set the grid formats, fill the form, request quotes, then focus the stock box.
        /// </summary>
        private void FrmAdvOrderAmend_Load(object sender, EventArgs e)
        {
            // The listener is registered before any list request goes out, so the first replies
            // reach OnMessage. FormClosed removes it.
            SocketEvent.Instance.AddEventListener(SocketConnType.STOCK, this);

            // With n0, values show thousands separators and no decimal places.
            gridBestBidOffer.Cols["Price"].CellStyle.FormatString = "{0:n0}";
            gridBestBidOffer.Cols["Lot"].CellStyle.FormatString = "{0:n0}";

            // Filling numPrice and numQty here raises their ValueChanged events whenever a value
            // differs from the current one, so txtAmount is also filled.
            PrepareForm();

            // This must run after PrepareForm, because it needs cboStock.SelectedValue already set
            // from the row. txtBoard comes from the designer as read-only "NG".
            this.ChangeStockOrBoard();

            cboStock.Focus();
        }

        /// <summary>
        /// The order of steps matters. The client list is bound before the row's ClientID can
        /// select in it, the client account list is loaded for that client before the row's
        /// UserAccount is selected, and the stock list is bound before the row's Stock is selected.
        /// Price and quantity start at the row's values, so the dialog opens with no change, and
        /// ValidateOrderData rejects a send until at least one of them differs.
        /// </summary>
        private void PrepareForm()
        {
            // Fallback key for GetUserFullName, used when no client is selected.
            string userID = "";
            this.RefreshComboBoxClient();

            // Each optional cell is null-checked, so a missing value leaves that control at its
            // default.
            if (selectedRow.Cells["ClientID"].Value != null)
            {
                cboClient.SelectedValue = selectedRow.Cells["ClientID"].Value.ToString();
            }

            if (selectedRow.Cells["Account"].Value != null)
            {
                string tempAccount = selectedRow.Cells["Account"].Value.ToString();

                // Any value other than "a", including an empty one, maps to INDONESIA.
                if (tempAccount == "a")
                {
                    cboTradingAccount.SelectedItem = "ASING";
                }
                else
                {
                    cboTradingAccount.SelectedItem = "INDONESIA";
                }
            }

            if (selectedRow.Cells["Session"].Value != null)
            {
                string order_expire_type = selectedRow.Cells["Session"].Value.ToString();

                // Any value other than "Day" selects Session.
                if (order_expire_type == "Day")
                {
                    rbDayOrder.Checked = true;
                }
                else
                {
                    rbSession.Checked = true;
                }
            }

            try
            {
                if (selectedRow.Cells["Price"].Value != null)
                {
                    // The unboxing cast only succeeds when the cell holds a boxed decimal.
                    // Otherwise the exception is swallowed and beforeAmendPrice stays 0.
                    this.beforeAmendPrice = (decimal)selectedRow.Cells["Price"].Value;
                }
            }
            catch { }

            try
            {
                if (selectedRow.Cells["Volume"].Value != null)
                {
                    // Volume is parsed from its text. If the cell is empty or can't be parsed,
                    // beforeAmendQty stays 0.
                    this.beforeAmendQty = decimal.Parse(selectedRow.Cells["Volume"].Value.ToString());
                }
            }
            catch { }

            // The name is looked up in the member table by the selected client's value, or by the
            // fallback when no client is selected.
            lblClientName.Text = UserMemberTable.Instance.GetUserFullName(cboClient.SelectedValue != null ? cboClient.SelectedValue.ToString() : userID);

            this.RefreshComboStockList();

            // The client account list is keyed by the selected client's value, as ChangeClient
            // does later.
            string userCode = "";
            if (cboClient.SelectedValue != null) {
                userCode = cboClient.SelectedValue.ToString();
            }

            // Dual acct Feature
            RefreshComboBoxClientAcc(userCode);
            if (selectedRow.Cells["UserAccount"].Value != null)
            {
                cboClientAcc.SelectedValue = selectedRow.Cells["UserAccount"].Value.ToString();
            }

            // Setting SelectedValue in code does not raise SelectionChangeCommitted, which fires
            // only on a user selection. The quote request therefore waits for the
            // ChangeStockOrBoard call in Load.
            cboStock.SelectedValue = selectedRow.Cells["Stock"].Value.ToString();

            // Get Price
            numPrice.Value = beforeAmendPrice;

            // Get Qty
            numQty.Value = beforeAmendQty;
        }

        // Action
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Clicking Amend, pressing Alt+A, and pressing Enter while the button has focus all
            // arrive here.
            SendOrderRequest();
        }

        /// <summary>
        /// Order of steps: validate, show the before/after confirmation, build and write the amend
        /// request, then close.
        /// </summary>
        private void SendOrderRequest()
        {
            // ValidateOrderData fills this with the message of the first failed check.
            string msgError = "";

            if (!ValidateOrderData(ref msgError))
            {
                MessageBox.Show(msgError, "Invalid");
                return;
            }

            string buySell = "";

            if (ORDER_SIDE == 1)
            {
                buySell = "BUY ";
            }
            else if (ORDER_SIDE == 2)
            {
                buySell = "SELL ";
            }

            // The before values come from the fields read in PrepareForm and the after values come
            // from the editors. N0 formats whole numbers with group separators, so 1250 shows as
            // 1,250 in a culture that groups with commas.
            string confirmationMsg = "Amend Confirmation : " + Environment.NewLine + Environment.NewLine;
            confirmationMsg += "--------------------------------" + Environment.NewLine;
            confirmationMsg += "Adv Order Before Ammend" + Environment.NewLine;
            confirmationMsg += "BUY/SELL \t\t : " + buySell + Environment.NewLine;
            confirmationMsg += "Stock \t\t : " + cboStock.Text + Environment.NewLine;
            confirmationMsg += "Board \t\t : " + txtBoard.Text + Environment.NewLine;
            confirmationMsg += "Quantity \t\t : " + beforeAmendQty.ToString("N0") + " Shares" + Environment.NewLine;
            confirmationMsg += "Price \t\t : " + beforeAmendPrice.ToString("N0") + Environment.NewLine;
            confirmationMsg += "Client \t\t : " + cboClient.Text + Environment.NewLine;
            // ValidateOrderData has already rejected a null or empty SelectedValue, so ToString
            // here has a value to work on.
            confirmationMsg += "User Account  \t : (" + cboClientAcc.SelectedValue.ToString() + ") " + cboClientAcc.Text + Environment.NewLine;
            confirmationMsg += "--------------------------------" + Environment.NewLine;
            confirmationMsg += "Adv Order After Ammend" + Environment.NewLine;
            confirmationMsg += "Quantity \t\t : " + numQty.Value.ToString("N0") + " Shares" + Environment.NewLine;
            confirmationMsg += "Price \t\t : " + numPrice.Value.ToString("N0") + Environment.NewLine;
            confirmationMsg += "--------------------------------" + Environment.NewLine;

            DialogResult iconResult =
                MessageBox.Show(confirmationMsg, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

            // Holding Shift while pressing Cancel still sends the amend; only a plain Cancel
            // returns. Cancel is the default button, so pressing Enter on the dialog without Shift
            // abandons the amend.
            if (iconResult == DialogResult.Cancel && ModifierKeys != Keys.Shift)
            {
                return;
            }

            // The request is built only after both validation and confirmation pass.
            RegularOrderAmendRequest orderRequest = new RegularOrderAmendRequest();
            // Each send gets a freshly generated message reference.
            orderRequest.SetMsgRef(AppUtil.GenerateNumber());
            orderRequest.SetUserRequest(UserData.Instance.GetUserID());
            // The message reference, user and request type go on the request itself, while the
            // order id, new price and new quantity go into the field object attached below.
            orderRequest.SetRequestType("r");

            RegularOrderAmendField field = new RegularOrderAmendField();
            // Only the order id, price and quantity are sent. Stock, board, client and account
            // appear only in the confirmation text.
            field.SetOrderId(StringUtil.ToLong(selectedRow.Cells["OrderNo"].Value.ToString()));
            // Invariant culture makes the string use '.' as the decimal separator, whatever the
            // Windows locale.
            field.SetOrderPrice(StringUtil.ToDouble(numPrice.Value.ToString(CultureInfo.InvariantCulture)));
            // The price is converted to a double and the quantity to a long before they go into
            // the field.
            field.SetOrderQuantity(StringUtil.ToLong(numQty.Value.ToString(CultureInfo.InvariantCulture)));

            orderRequest.SetFieldData(field);

            // MsgToString serialises the whole request, and it is written on the transaction
            // connection, not through the STOCK listener this form registered.
            String orderStr = orderRequest.MsgToString();
            TransactionConnection.Instance.WriteSocketData(orderStr);

            // The form closes as soon as the request is written; it does not wait for the server's
            // reply.
            this.Close();
        }

        /// <summary>
        /// Binds the stock list. Any exception from the table or from binding is swallowed, which
        /// leaves the box as it was.
        /// </summary>
        private void RefreshComboStockList()
        {
            try
            {
                this.cboStock.DisplayMember = "StockCode";
                this.cboStock.ValueMember = "StockCode";
                this.cboStock.DataSource = StockTable.Instance.GetTSStockDataTable();
                // No stock is left selected here. The row's Stock value is applied at the end of
                // PrepareForm.
                this.cboStock.SelectedIndex = -1;
            }
            catch (Exception e)
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Binds the active client list, then preselects the logged-in user when that user is a
        /// client. Errors are swallowed, as in the other refresh methods.
        /// </summary>
        private void RefreshComboBoxClient()
        {
            try
            {
                this.cboClient.DisplayMember = "UserName";
                this.cboClient.ValueMember = "UserID";
                this.cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();

                UserMemberData userData =
                    UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());

                if (userData != null && userData.GetUserType() != null &&
                    userData.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase))
                {
                    // A logged-in user of type "c" (any case) is preselected as the client.
                    // PrepareForm then overrides this with the row's ClientID when that cell is
                    // set.
                    cboClient.SelectedValue = userData.GetUserid();
                }
            }
            catch (Exception e)
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// Replaces the account list on each call, so the previous client's accounts are not kept.
        /// If the table lookup throws, the old binding remains.
        /// </summary>
        private void RefreshComboBoxClientAcc(string userID)
        {
            try
            {
                this.cboClientAcc.DisplayMember = "AccountType";
                this.cboClientAcc.ValueMember = "AccountID";
                this.cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(userID);
            }
            catch (Exception e)
            {
                // Nothing to do
            }
        }

        /// <summary>
        /// The amount follows every quantity change, including the ones PrepareForm makes in code.
        /// </summary>
        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            this.CalcAmount();
        }

        /**
         * 
         *  Validation
         * 
         * */
        private bool ValidateOrderData(ref string msgInvalid)
        {
            // Checks run in this order, and the first failure sets the message and moves focus to
            // the offending field.
            if (cboStock.Text == "")
            {
                msgInvalid = "Please fill stock code";
                cboStock.Focus();
                return false;
            }

            // The typed text must match a stock known to StockTable, so text that is not a stock
            // code fails here.
            TSStockData stockData = StockTable.Instance.GetTSStock(cboStock.Text);
            if (stockData == null)
            {
                msgInvalid = "Invalid stock code";
                cboStock.Focus();
                return false;
            }

            // Zero is rejected as well as negative values. The same holds for quantity below.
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

            // This check reparses the row's cells from their text instead of using the beforeAmend
            // fields, runs only when both cells are present, and moves no focus. For example, a
            // row of 1,250 × 400 with editors at 1,250 × 400 is rejected, while editors at 1,300 ×
            // 400 pass.
            if (selectedRow.Cells["Price"].Value != null && selectedRow.Cells["Volume"].Value != null)
            {
                decimal beforePrice = decimal.Parse(selectedRow.Cells["Price"].Value.ToString());
                decimal beforeQty = decimal.Parse(selectedRow.Cells["Volume"].Value.ToString());

                if (beforePrice.Equals(numPrice.Value) && beforeQty.Equals(numQty.Value))
                {
                    msgInvalid = "Price and Qty not change";
                    return false;
                }
            }


            // The client checks come after the price and quantity checks, so an unchanged order
            // reports that problem before a missing client.
            if (cboClient.SelectedValue == null)
            {
                msgInvalid = "Please select client";
                cboClient.Focus();
                return false;
            }

            // An account whose value converts to an empty string counts as unselected, just as
            // null does.
            if (cboClientAcc.SelectedValue == null || string.IsNullOrEmpty(cboClientAcc.SelectedValue.ToString()))
            {
                msgInvalid = "Please select client acc";
                cboClientAcc.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// The picker's visibility follows the checkbox.
        /// </summary>
        private void chkSendingTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpSendingTime.Visible = chkSendingTime.Checked;

            if (dtpSendingTime.Visible)
            {
                // Showing the picker seeds it with the current time.
                dtpSendingTime.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// The sending-time checkbox and its picker are both shown or hidden with the basket
        /// checkbox.
        /// </summary>
        private void chkPutInBasket_CheckedChanged(object sender, EventArgs e)
        {
            chkSendingTime.Visible = chkPutInBasket.Checked;
            dtpSendingTime.Visible = chkPutInBasket.Checked;

            // Hiding the sending-time controls also unticks the checkbox, so a hidden option never
            // stays selected.
            if (!chkSendingTime.Visible && !dtpSendingTime.Visible)
            {
                chkSendingTime.Checked = false;
            }
        }

        /// <summary>
        /// Refreshes the client name, trading account and client account list from the selected
        /// client. Nothing changes when no client is selected.
        /// </summary>
        private void ChangeClient()
        {
            if (cboClient.SelectedValue != null)
            {
                UserMemberData memberData = UserMemberTable.Instance.GetUserMember(cboClient.SelectedValue.ToString());

                if (memberData != null)
                {
                    lblClientName.Text = memberData.GetFullname();


                    // Only "i" and "a" change the trading account; other values leave the current
                    // selection.
                    if (memberData.GetAccount() == "i")
                    {
                        cboTradingAccount.SelectedItem = "INDONESIA";
                    }
                    else if (memberData.GetAccount() == "a")
                    {
                        cboTradingAccount.SelectedItem = "ASING";
                    }
                }

                // The account list is reloaded for the new client even when no member data was
                // found.
                RefreshComboBoxClientAcc(cboClient.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Runs on a user selection. Leave calls the same method, so the client fields are
        /// refreshed whenever focus leaves the box, whatever changed the selection.
        /// </summary>
        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void cboClient_Leave(object sender, EventArgs e)
        {
            ChangeClient();
        }

        // CLOSE button
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region ProcessCmdKey
        /// <summary>
        /// Sees keys before the focused control does. Returning true consumes a key, and any key
        /// not matched here goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                // The arguments mean forward, tab stops only, nested controls included, no wrap.
                // At the last tab stop, focus stays where it is.
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
                return true;
            }

            // Shift+Tab moves backward with the same options as Tab.
            if (keyData == (Keys.Tab | Keys.Shift))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, false);
                return true;
            }

            // Masking with KeyCode also catches Enter with modifiers. On a button Enter clicks it;
            // elsewhere it moves to the next control.
            if ((keyData & Keys.KeyCode) == Keys.Return)
            {
                // The exact-type check matches plain Button only. A control of a type derived from
                // Button takes the else branch and just moves focus.
                if (this.ActiveControl.GetType() == typeof(Button))
                {
                    Button tempButton = this.ActiveControl as Button;
                    tempButton.PerformClick();
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                return true;
            }

            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                // Escape closes the form without any confirmation.
                this.Close();
                return true;
            }

            // F5 to F8 jump to the fields named in the labels: F5 security, F6 client, F7 price,
            // F8 quantity. They are matched on KeyCode, so they also work with modifiers held.
            if ((keyData & Keys.KeyCode) == Keys.F5)
            {
                this.cboStock.Focus();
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
                this.cboClient.Focus();
                return true;
            }

            // Alt shortcuts must match exactly, so Alt+Shift+E falls through to the base handler.
            // The letters follow the & mnemonics in the labels.
            if (keyData == (Keys.Alt | Keys.E))
            {
                this.cboStock.Focus();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.P))
            {
                this.numPrice.Focus();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.Q))
            {
                this.numQty.Focus();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.C))
            {
                this.cboClient.Focus();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.T))
            {
                this.cboTradingAccount.Focus();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.K))
            {
                this.chkPutInBasket.Focus();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.N))
            {
                this.rbSession.Focus();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.Y))
            {
                this.rbDayOrder.Focus();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.A))
            {
                // Alt+A goes through the same validation and confirmation as clicking Amend.
                this.btnAdd.Focus();
                this.btnAdd.PerformClick();
                return true;
            }

            if ((keyData & Keys.KeyCode) == Keys.PageUp)
            {
                // PageUp and PageDown step the price through the control's own up and down
                // buttons, even when focus is elsewhere.
                this.numPrice.UpButton();
                return true;
            }
            if ((keyData & Keys.KeyCode) == Keys.PageDown)
            {
                this.numPrice.DownButton();
                return true;
            }
            // Alt+C is taken by the client branch above, so it never reaches the Cancel button's
            // mnemonic.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion ProcessCmdKey

        /// <summary>
        /// Turns a plain Enter, with no modifiers, into a simulated Tab keystroke.
        /// </summary>
        private void FrmAdvOrderAmend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// The amount follows every price change, including PageUp/PageDown steps.
        /// </summary>
        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();
        }

        #region OnMessage 
        /// <summary>
        /// The connect, disconnect and error callbacks of the socket interface are left empty, and
        /// only OnMessage acts.
        /// </summary>
        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Dispatches on the exact runtime type of data: bid/offer updates, list replies and stock
        /// summaries. Null and any other type are ignored.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {

            if (data != null)
            {
                if (data.GetType() == typeof(BidOfferRespond))
                {
                    BidOfferRespond bidOfferRespond = (BidOfferRespond)data;

                    if (bestBidOffer != null)
                    {
                        bestBidOffer.UpdateBestBidOfferByBidOffer(bidOfferRespond);

                        // Bid/offer updates change bestBidOffer at once but repaint the grid only
                        // after a list reply with status "1" for the current request.
                        if (listDone)
                        {
                            this.InvokeDelBestBidOffer();
                        }
                    }
                }
                else if (data.GetType() == typeof(ListIdentityRespond))
                {
                    ListIdentityRespond listIdentityRespond = (ListIdentityRespond)data;
                    // Only the reply to the latest list request counts. lastMsgRef is rewritten by
                    // BidOfferRequestList on every stock change, so replies to an earlier stock
                    // are ignored.
                    if (listIdentityRespond.GetMsgRef() == lastMsgRef)
                    {
                        if (listIdentityRespond.GetStatus_list() == "1")
                        {
                            // Once the list is confirmed, the form subscribes for live bid/offer
                            // updates and paints the current state.
                            bestBidOffer.BidOfferRequestSubscribe();

                            this.InvokeDelBestBidOffer();

                            listDone = true;
                        }
                        else
                        {
                            // Any other status clears listDone, which stops bid/offer repaints
                            // until a later list reply succeeds.
                            listDone = false;
                        }
                    }
                }

                else if (data.GetType() == typeof(StockSummaryRespond))
                {
                    StockSummaryRespond stockSummaryRespond = (StockSummaryRespond)data;

                    if (bestBidOffer != null)
                    {
                        bestBidOffer.UpdateBestBidOfferByStockSummary(stockSummaryRespond);
                        // Stock summary updates repaint whether or not listDone is set.
                        this.InvokeDelBestBidOffer();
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
        #endregion OnMessage

        /// <summary>
        /// Rebuilds the quote state from the selected stock and the board text, or clears the grid
        /// when either is missing. In both cases the stock name label is then refreshed.
        /// </summary>
        private void ChangeStockOrBoard()
        {
            if (cboStock.SelectedValue != null && !String.IsNullOrEmpty(this.txtBoard.Text))
            {
                if (bestBidOffer != null)
                {
                    // The previous subscription is dropped before the BestBidOffer is replaced, so
                    // quotes for the old stock stop arriving.
                    bestBidOffer.BidOfferRequestUnSubscribe();
                }

                bestBidOffer = new BestBidOffer(cboStock.SelectedValue.ToString(), this.txtBoard.Text);

                // This fills lastMsgRef with the reference that OnMessage matches list replies
                // against.
                bestBidOffer.BidOfferRequestList(out lastMsgRef);

                // The grid is painted from the new object right away, before any reply arrives.
                this.UpdateGridWithBestBidOffer();
            }
            else
            {
                this.ClearBestBidOffer();
            }

            this.ChangeStock();
        }

        /// <summary>
        /// Sets the name only when a stock is selected. Otherwise the label keeps its previous
        /// text.
        /// </summary>
        private void ChangeStock()
        {
            if (cboStock.SelectedValue != null)
            {
                lblStockName.Text = StockTable.Instance.GetTSStockNameFromStockCode(cboStock.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Every time focus leaves the stock box, a new BestBidOffer and list request are created,
        /// even if the stock has not changed.
        /// </summary>
        private void cboStock_Leave(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        /// <summary>
        /// The row order is fixed by the designer: 0 Bid, 1 Offer, 2 Last, 3 Open, 4 High, 5 Low.
        /// Only the first three rows carry a Lot value.
        /// </summary>
        private void UpdateGridWithBestBidOffer()
        {
            // Header cell 0,0 sits above the Label column and shows the stock code.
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
        /// Called from OnMessage. BeginInvoke needs the form's window handle to exist.
        /// </summary>
        private void InvokeDelBestBidOffer()
        {
            delBestBidOffer = new DelBestBidOffer(UpdateGridWithBestBidOffer);
            // BeginInvoke queues the grid refresh on the form's UI thread and returns without
            // waiting. A new delegate is created on every call.
            this.BeginInvoke(delBestBidOffer);
        }

        /// <summary>
        /// This uses the same row layout as UpdateGridWithBestBidOffer, with every value reset to 0
        /// and the stock header blanked.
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

        /// <summary>
        /// Amount is price times quantity, rounded to whole units for display. For example, 1,250 ×
        /// 400 gives "500,000"; the separators follow the current culture.
        /// </summary>
        private void CalcAmount()
        {
            decimal amount = 0;

            decimal price = numPrice.Value;
            decimal qty = numQty.Value;

            // Decimal multiplication keeps the exact product, and only the displayed text is
            // rounded.
            amount = price * qty;

            txtAmount.Text = amount.ToString("N0");
        }

        /// <summary>
        /// This parameterless signature matches UpdateGridWithBestBidOffer for use with
        /// BeginInvoke.
        /// </summary>
        private delegate void DelBestBidOffer();

        /// <summary>
        /// The subscription and the listener are both released so a closed form receives no more
        /// quote traffic.
        /// </summary>
        private void FrmAdvOrderAmend_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.bestBidOffer != null)
            {
                this.bestBidOffer.BidOfferRequestUnSubscribe();
            }

            SocketEvent.Instance.RemoveEventListener(SocketConnType.STOCK, this);
        }

        /// <summary>
        /// Standard designer Dispose. The components container is released only on explicit
        /// disposal, and then the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout and event wiring. Many input controls start disabled or hidden,
        /// txtBoard is read-only, numPrice steps by 50 up to 10,000,000 and ignores arrow keys, and
        /// the quote grid gets three columns (Label, Price, Lot) and six rows whose first cells
        /// read Bid, Offer, Last, Open, High and Low. Load, FormClosed and KeyDown are hooked here,
        /// along with the stock box's SelectionChangeCommitted and Leave events.
        /// </summary>
        private void InitializeComponent()
        {
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern5 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern6 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern6 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern7 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern8 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern9 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern10 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern11 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern12 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern13 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern14 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern15 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern16 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern17 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern18 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern19 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern20 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern21 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern22 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern23 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern24 = new EvteRio.Windows.iGridLib.iGCellPattern();
            this.iGColHdrStyleDesign1 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign2 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign2 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign1 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign3 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dtpSendingTime = new System.Windows.Forms.DateTimePicker();
            this.chkSendingTime = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numSplitTime = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.chkPutInBasket = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTradingLimit = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblClientName = new System.Windows.Forms.Label();
            this.lblDescBoard = new System.Windows.Forms.Label();
            this.numQty = new NumericUpDownQty();
            this.cboClient = new MultiColumnComboBox();
            this.cboStock = new MultiColumnComboBox();
            this.cboClientAcc = new MultiColumnComboBox();
            this.numPrice = new NumericUpDownPrice();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.cboTradingAccount = new System.Windows.Forms.ComboBox();
            this.gridBestBidOffer = new EvteRio.Windows.iGridLib.iGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbSession = new System.Windows.Forms.RadioButton();
            this.rbDayOrder = new System.Windows.Forms.RadioButton();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtBoard = new System.Windows.Forms.TextBox();
            this.lblShare = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBestBidOffer)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // iGColHdrStyleDesign1
            // 
            this.iGColHdrStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleDesign2
            // 
            this.iGCellStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign2
            // 
            this.iGColHdrStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleDesign1
            // 
            this.iGCellStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign3
            // 
            this.iGColHdrStyleDesign3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(420, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(48, 25);
            this.btnAdd.TabIndex = 27;
            this.btnAdd.Text = "&Amend";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(420, 29);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 25);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dtpSendingTime
            // 
            this.dtpSendingTime.CustomFormat = "HH:mm:ss";
            this.dtpSendingTime.Enabled = false;
            this.dtpSendingTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendingTime.Location = new System.Drawing.Point(247, 208);
            this.dtpSendingTime.Name = "dtpSendingTime";
            this.dtpSendingTime.ShowUpDown = true;
            this.dtpSendingTime.Size = new System.Drawing.Size(69, 20);
            this.dtpSendingTime.TabIndex = 23;
            this.dtpSendingTime.TabStop = false;
            this.dtpSendingTime.Visible = false;
            // 
            // chkSendingTime
            // 
            this.chkSendingTime.AutoSize = true;
            this.chkSendingTime.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSendingTime.Enabled = false;
            this.chkSendingTime.Location = new System.Drawing.Point(153, 210);
            this.chkSendingTime.Margin = new System.Windows.Forms.Padding(0);
            this.chkSendingTime.Name = "chkSendingTime";
            this.chkSendingTime.Size = new System.Drawing.Size(91, 17);
            this.chkSendingTime.TabIndex = 22;
            this.chkSendingTime.TabStop = false;
            this.chkSendingTime.Text = "Sending Time";
            this.chkSendingTime.UseVisualStyleBackColor = true;
            this.chkSendingTime.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 237);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 24;
            this.label25.Text = "Split Time";
            this.label25.Visible = false;
            // 
            // numSplitTime
            // 
            this.numSplitTime.Enabled = false;
            this.numSplitTime.Location = new System.Drawing.Point(71, 233);
            this.numSplitTime.Name = "numSplitTime";
            this.numSplitTime.Size = new System.Drawing.Size(74, 20);
            this.numSplitTime.TabIndex = 25;
            this.numSplitTime.TabStop = false;
            this.numSplitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSplitTime.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 212);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Put In Bas&ket";
            this.label12.Visible = false;
            // 
            // chkPutInBasket
            // 
            this.chkPutInBasket.AutoSize = true;
            this.chkPutInBasket.Enabled = false;
            this.chkPutInBasket.Location = new System.Drawing.Point(74, 213);
            this.chkPutInBasket.Name = "chkPutInBasket";
            this.chkPutInBasket.Size = new System.Drawing.Size(15, 14);
            this.chkPutInBasket.TabIndex = 21;
            this.chkPutInBasket.TabStop = false;
            this.chkPutInBasket.UseVisualStyleBackColor = true;
            this.chkPutInBasket.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 189);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "Trading Limit";
            this.label8.Visible = false;
            // 
            // txtTradingLimit
            // 
            this.txtTradingLimit.Enabled = false;
            this.txtTradingLimit.Location = new System.Drawing.Point(71, 186);
            this.txtTradingLimit.Name = "txtTradingLimit";
            this.txtTradingLimit.ReadOnly = true;
            this.txtTradingLimit.Size = new System.Drawing.Size(80, 20);
            this.txtTradingLimit.TabIndex = 19;
            this.txtTradingLimit.TabStop = false;
            this.txtTradingLimit.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "S&ecurity(F5)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "&Price(F7)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Board";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "&Quantity(F8)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "&Client(F6)";
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Location = new System.Drawing.Point(150, 96);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(79, 13);
            this.lblClientName.TabIndex = 11;
            this.lblClientName.Text = "CLIENT NAME";
            // 
            // lblDescBoard
            // 
            this.lblDescBoard.Location = new System.Drawing.Point(150, 1);
            this.lblDescBoard.Name = "lblDescBoard";
            this.lblDescBoard.Size = new System.Drawing.Size(137, 20);
            this.lblDescBoard.TabIndex = 2;
            this.lblDescBoard.Text = "NEGOTIATION BOARD";
            this.lblDescBoard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numQty
            // 
            this.numQty.Location = new System.Drawing.Point(71, 70);
            this.numQty.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(80, 20);
            this.numQty.TabIndex = 8;
            this.numQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numQty.ThousandsSeparator = true;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            // 
            // cboClient
            // 
            this.cboClient.AutoComplete = true;
            this.cboClient.AutoDropdown = true;
            this.cboClient.BackColorEven = System.Drawing.Color.White;
            this.cboClient.BackColorOdd = System.Drawing.Color.White;
            this.cboClient.ColumnNames = "";
            this.cboClient.ColumnWidthDefault = 75;
            this.cboClient.ColumnWidths = "0;75; 150";
            this.cboClient.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboClient.Enabled = false;
            this.cboClient.FormattingEnabled = true;
            this.cboClient.LinkedColumnIndex = 0;
            this.cboClient.LinkedTextBox = null;
            this.cboClient.Location = new System.Drawing.Point(71, 93);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(80, 21);
            this.cboClient.TabIndex = 10;
            // 
            // cboStock
            // 
            this.cboStock.AutoComplete = true;
            this.cboStock.AutoDropdown = true;
            this.cboStock.BackColorEven = System.Drawing.Color.White;
            this.cboStock.BackColorOdd = System.Drawing.Color.White;
            this.cboStock.ColumnNames = "";
            this.cboStock.ColumnWidthDefault = 75;
            this.cboStock.ColumnWidths = "75;150";
            this.cboStock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStock.Enabled = false;
            this.cboStock.FormattingEnabled = true;
            this.cboStock.LinkedColumnIndex = 0;
            this.cboStock.LinkedTextBox = null;
            this.cboStock.Location = new System.Drawing.Point(71, 24);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(80, 21);
            this.cboStock.TabIndex = 4;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // cboClientAcc
            // 
            this.cboClientAcc.AutoComplete = true;
            this.cboClientAcc.AutoDropdown = true;
            this.cboClientAcc.BackColorEven = System.Drawing.Color.White;
            this.cboClientAcc.BackColorOdd = System.Drawing.Color.White;
            this.cboClientAcc.ColumnNames = "";
            this.cboClientAcc.ColumnWidthDefault = 75;
            this.cboClientAcc.ColumnWidths = "50;150";
            this.cboClientAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboClientAcc.Enabled = false;
            this.cboClientAcc.FormattingEnabled = true;
            this.cboClientAcc.LinkedColumnIndex = 0;
            this.cboClientAcc.LinkedTextBox = null;
            this.cboClientAcc.Location = new System.Drawing.Point(71, 117);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(80, 21);
            this.cboClientAcc.TabIndex = 13;
            this.cboClientAcc.TabStop = false;
            // 
            // numPrice
            // 
            this.numPrice.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPrice.InterceptArrowKeys = false;
            this.numPrice.Location = new System.Drawing.Point(71, 48);
            this.numPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(80, 20);
            this.numPrice.TabIndex = 6;
            this.numPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPrice.ThousandsSeparator = true;
            this.numPrice.ValueChanged += new System.EventHandler(this.numPrice_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "&Trading Acc.";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Amount";
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(3, 120);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 12;
            this.lblClientAccount.Text = "Client Acc.";
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(71, 164);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(80, 20);
            this.txtAmount.TabIndex = 17;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cboTradingAccount
            // 
            this.cboTradingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTradingAccount.Enabled = false;
            this.cboTradingAccount.FormattingEnabled = true;
            this.cboTradingAccount.Items.AddRange(new object[] {
            "INDONESIA",
            "ASING"});
            this.cboTradingAccount.Location = new System.Drawing.Point(71, 141);
            this.cboTradingAccount.Name = "cboTradingAccount";
            this.cboTradingAccount.Size = new System.Drawing.Size(80, 21);
            this.cboTradingAccount.TabIndex = 15;
            this.cboTradingAccount.TabStop = false;
            // 
            // gridBestBidOffer
            // 
            this.gridBestBidOffer.AutoResizeCols = true;
            this.gridBestBidOffer.BackColor = System.Drawing.Color.Yellow;
            this.gridBestBidOffer.BorderColor = System.Drawing.Color.Black;
            iGColPattern1.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern1.Key = "Label";
            iGColPattern1.Width = 58;
            iGColPattern2.CellStyle = this.iGCellStyleDesign2;
            iGColPattern2.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern2.Key = "Price";
            iGColPattern2.Text = "Price";
            iGColPattern2.Width = 70;
            iGColPattern3.CellStyle = this.iGCellStyleDesign1;
            iGColPattern3.ColHdrStyle = this.iGColHdrStyleDesign3;
            iGColPattern3.Key = "Lot";
            iGColPattern3.Text = "Lot";
            iGColPattern3.Width = 78;
            this.gridBestBidOffer.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3});
            this.gridBestBidOffer.DefaultAutoGroupRow.Height = 16;
            this.gridBestBidOffer.DefaultRow.Height = 16;
            this.gridBestBidOffer.DefaultRow.NormalCellHeight = 16;
            this.gridBestBidOffer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridBestBidOffer.GridLines.Horizontal = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.Color.Black, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.GridLines.Vertical = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.Color.Black, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.Header.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.StyleFlat;
            this.gridBestBidOffer.Header.BackColor = System.Drawing.Color.Yellow;
            this.gridBestBidOffer.Header.Height = 17;
            this.gridBestBidOffer.Header.HGridLinesStyle = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.Color.Transparent, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.Header.SeparatingLine = new EvteRio.Windows.iGridLib.iGPenStyle(System.Drawing.Color.Transparent, 0, System.Drawing.Drawing2D.DashStyle.Solid);
            this.gridBestBidOffer.Location = new System.Drawing.Point(270, 60);
            this.gridBestBidOffer.Name = "gridBestBidOffer";
            this.gridBestBidOffer.ReadOnly = true;
            iGCellPattern2.Value = "Bid";
            iGCellPattern3.Value = "0";
            iGCellPattern4.Value = "0";
            iGCellPattern6.Value = "Offer";
            iGCellPattern7.Value = "0";
            iGCellPattern8.Value = "0";
            iGCellPattern10.Value = "Last";
            iGCellPattern11.Value = "0";
            iGCellPattern12.Value = "0";
            iGCellPattern14.Value = "Open";
            iGCellPattern15.Value = "0";
            iGCellPattern18.Value = "High";
            iGCellPattern19.Value = "0";
            iGCellPattern22.Value = "Low";
            iGCellPattern23.Value = "0";
            this.gridBestBidOffer.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3,
            iGRowPattern4,
            iGRowPattern5,
            iGRowPattern6}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGCellPattern1,
            iGCellPattern2,
            iGCellPattern3,
            iGCellPattern4,
            iGCellPattern5,
            iGCellPattern6,
            iGCellPattern7,
            iGCellPattern8,
            iGCellPattern9,
            iGCellPattern10,
            iGCellPattern11,
            iGCellPattern12,
            iGCellPattern13,
            iGCellPattern14,
            iGCellPattern15,
            iGCellPattern16,
            iGCellPattern17,
            iGCellPattern18,
            iGCellPattern19,
            iGCellPattern20,
            iGCellPattern21,
            iGCellPattern22,
            iGCellPattern23,
            iGCellPattern24});
            this.gridBestBidOffer.SelCellsBackColor = System.Drawing.Color.Transparent;
            this.gridBestBidOffer.Size = new System.Drawing.Size(210, 129);
            this.gridBestBidOffer.TabIndex = 29;
            this.gridBestBidOffer.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbSession);
            this.groupBox1.Controls.Add(this.rbDayOrder);
            this.groupBox1.Location = new System.Drawing.Point(270, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 52);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Expire";
            // 
            // rbSession
            // 
            this.rbSession.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbSession.AutoSize = true;
            this.rbSession.BackColor = System.Drawing.Color.Transparent;
            this.rbSession.Enabled = false;
            this.rbSession.Location = new System.Drawing.Point(5, 20);
            this.rbSession.Name = "rbSession";
            this.rbSession.Size = new System.Drawing.Size(62, 17);
            this.rbSession.TabIndex = 0;
            this.rbSession.Text = "Sessio&n";
            this.rbSession.UseVisualStyleBackColor = false;
            // 
            // rbDayOrder
            // 
            this.rbDayOrder.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbDayOrder.AutoSize = true;
            this.rbDayOrder.BackColor = System.Drawing.Color.Transparent;
            this.rbDayOrder.Enabled = false;
            this.rbDayOrder.Location = new System.Drawing.Point(67, 20);
            this.rbDayOrder.Name = "rbDayOrder";
            this.rbDayOrder.Size = new System.Drawing.Size(73, 17);
            this.rbDayOrder.TabIndex = 1;
            this.rbDayOrder.Text = "Da&y Order";
            this.rbDayOrder.UseVisualStyleBackColor = false;
            // 
            // lblStockName
            // 
            this.lblStockName.AutoSize = true;
            this.lblStockName.Location = new System.Drawing.Point(150, 27);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(115, 13);
            this.lblStockName.TabIndex = 42;
            this.lblStockName.Text = "                                    ";
            // 
            // txtBoard
            // 
            this.txtBoard.Location = new System.Drawing.Point(71, 2);
            this.txtBoard.Name = "txtBoard";
            this.txtBoard.ReadOnly = true;
            this.txtBoard.Size = new System.Drawing.Size(80, 20);
            this.txtBoard.TabIndex = 43;
            this.txtBoard.TabStop = false;
            this.txtBoard.Text = "NG";
            // 
            // lblShare
            // 
            this.lblShare.AutoSize = true;
            this.lblShare.Location = new System.Drawing.Point(150, 72);
            this.lblShare.Name = "lblShare";
            this.lblShare.Size = new System.Drawing.Size(46, 13);
            this.lblShare.TabIndex = 49;
            this.lblShare.Text = "Share(s)";
            // 
            // FrmAdvOrderAmend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 190);
            this.Controls.Add(this.numQty);
            this.Controls.Add(this.lblShare);
            this.Controls.Add(this.txtBoard);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblStockName);
            this.Controls.Add(this.dtpSendingTime);
            this.Controls.Add(this.chkSendingTime);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.numSplitTime);
            this.Controls.Add(this.gridBestBidOffer);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.chkPutInBasket);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTradingLimit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblClientName);
            this.Controls.Add(this.lblDescBoard);
            this.Controls.Add(this.cboClient);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.cboClientAcc);
            this.Controls.Add(this.numPrice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblClientAccount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.cboTradingAccount);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdvOrderAmend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmAdvOrderAmend";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAdvOrderAmend_FormClosed);
            this.Load += new System.EventHandler(this.FrmAdvOrderAmend_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAdvOrderAmend_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBestBidOffer)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
