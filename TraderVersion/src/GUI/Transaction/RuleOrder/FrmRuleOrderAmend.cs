/*
 * Lets a user amend an existing rule order for one side, buy or sell, starting from a selected
 * rule-order row and sending an amend request over the transaction socket. PrepareForm copies the
 * row into the controls in a set order, because several value-change handlers push values into
 * each other. Picking a client or account sends trading-limit and, for sells, stock-balance
 * requests, and repeats are held back by the old/new id fields. Replies reach OnMessage on the
 * socket's thread, are matched by message reference, and are marshalled onto the UI thread before
 * filling text boxes. OK validates the form, can show a before/after confirmation, and writes the
 * request.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TraderVersion.Code.Utililty.Controls.Custom;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Code.Utililty;
using TraderVersion.Utililty;
using LiteVersion.Properties;

using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Config;

namespace TraderVersion.GUI.Transaction.RuleOrder
{
    public partial class FrmRuleOrderAmend : Form, IGeneralSocket
    {
        #region Private Variable
        /// <summary>
        /// Order side constant compared with OrdSideConst.ORDER_BUY and ORDER_SELL everywhere; the
        /// constructor overwrites this default.
        /// </summary>
        private int ORDER_SIDE = 1;
        private Form mdiParent;
        /// <summary>
        /// Rule-order row being amended; it supplies the initial field values, the "before" half of
        /// the confirmation text and the rule id sent in the request.
        /// </summary>
        private RuleOrderListRespond selectedRow;
        /// <summary>
        /// Static, so one FormAttribute instance is shared by every open amend form.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// Message reference of the latest trading-limit request; OnMessage ignores any
        /// PortfolioTradingLimitRespond whose reference differs, so replies to older requests are
        /// dropped.
        /// </summary>
        private string lastMsgRefPortfolioDetail = "";
        /// <summary>
        /// Message reference of the latest stock-info request, filled through a ref parameter by
        /// the request wrapper and matched in OnMessage.
        /// </summary>
        private String lastMsgRefPortfolioStockInfo = "";
        /// <summary>
        /// The New/Old pairs hold the ids currently chosen and the ids last sent in a portfolio
        /// request. A request goes out only when a New value differs from its Old value, and the
        /// Old values are updated once it has been written.
        /// </summary>
        private String clientIDNew = "";
        private String clientIDOld = "";
        private String clientAccIDNew = "";
        private String clientAccIDOld = "";

        /// <summary>
        /// Stock code for the stock-balance request; it only takes part in
        /// ProcessRequestPortfolioInfoStock.
        /// </summary>
        private String zStockNew = "";
        private String zStockOld = "";

        #endregion
        #region Constructor
        /// <summary>
        /// orderSide picks the title, the background colour and whether the stock balance shows
        /// (sell only). selectedRow must not be null, because PrepareForm reads it with no check.
        /// </summary>
        public FrmRuleOrderAmend(Form mdiParent, int orderSide, RuleOrderListRespond selectedRow)
        {
            InitializeComponent();
            this.Icon = Resources.Icon;
            this.mdiParent = mdiParent;
            this.ORDER_SIDE = orderSide;
            this.selectedRow = selectedRow;

            // The generic colour scheme is applied first so the side-specific BackColor set below
            // is the one that stays.
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.COLOR_MODE_2);
            if (ORDER_SIDE == OrdSideConst.ORDER_BUY)
            {
                this.Text = "Rule Order Amend Buy";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;
                lblStockBalance.Visible = false;
                txtStockBalance.Visible = false;
            }
            else
            {
                this.Text = "Rule Order Amend Sell";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_SELL_COLOR;
                lblStockBalance.Visible = true;
                txtStockBalance.Visible = true;
            }

            // Applied after the side-specific setup, so any attribute it sets takes precedence
            // over the lines above.
            formAttribute.ApplyAttributeOnConstructor(this);
        }
        #endregion

        #region Event Handler
        private void FrmRuleOrderAmend_Load(object sender, EventArgs e)
        {
            // An operator is selected before the row is loaded, so cboRule.SelectedItem is never
            // null when the send path calls ToString on it, even if the stored rule is a price
            // range.
            cboRule.SelectedIndex = 0;
            // Loading the row fills controls whose change handlers send portfolio requests.
            // SocketEvent registration then routes later transaction messages to OnMessage.
            PrepareForm();

            SocketEvent.Instance.AddEventListener(SocketConnType.SOCK_TRANSACTION, this);

            cboStock.Focus();

        }

        /// <summary>
        /// Fills the form from selectedRow. The order matters: data sources are bound before any
        /// SelectedValue is set, the board is set before the stored session so the session wins,
        /// the client is resolved before its accounts, and price and quantity are set before the
        /// stored rule so the rule bounds are not replaced by the price-sync handler.
        /// </summary>
        private void PrepareForm()
        {
            // Both combos must be bound first. Setting SelectedValue on an unbound combo would
            // find no matching item.
            RefreshComboStockList();
            RefreshComboBoxClient();

            chkConfirm.Checked = AppSetting.SettingOrder.OrderConfirmation;

            // Setting the board fires cboBoard_SelectedIndexChanged, which checks a default expiry
            // button. The stored session below then overrides it.
            cboBoard.SelectedItem = selectedRow.GetFieldData().GetBoardCode();
            if (selectedRow.GetFieldData().GetCustomerName() != null)
            {
                // The client is found through the customer name on the row, then mapped back to a
                // user id for the combo's ValueMember.
                String id = UserMemberTable.Instance.GetUserIDByName(selectedRow.GetFieldData().GetCustomerName());
                cboClient.SelectedValue = id;
            }

            // A stored session of "0" means day order, and any other non-null value means session.
            // A null leaves whatever the board handler chose.
            if (selectedRow.GetFieldData().GetOrderSession() != null)
            {
                String orderExp = selectedRow.GetFieldData().GetOrderSession();
                if (orderExp == "0")
                {
                    rbDayOrder.Checked = true;
                }
                else
                {
                    rbSession.Checked = true;
                }
            }


            // Price and lots are captured now and applied after the stock and client are set, so
            // the amount and shares calculations see the stock code.
            decimal price = (decimal)selectedRow.GetFieldData().GetPrice();
            decimal qty = (decimal)selectedRow.GetFieldData().GetQtyLot();

            // If the code is not in the stock table the combo selects nothing, SelectedValue stays
            // null and zStockNew stays empty, which stops the stock-balance request.
            cboStock.SelectedValue = selectedRow.GetFieldData().GetSecurityCode();
            if (cboStock.SelectedValue != null)
            {
                zStockNew = cboStock.SelectedValue.ToString();
            }

            // Resolves the client's name and trading account, rebinds the account combo and
            // records clientIDNew, so the stored account id below can be matched against the
            // freshly bound accounts.
            ChangeClient();

            if (selectedRow.GetFieldData().GetClientAccountID() != null)
            {
                String id = selectedRow.GetFieldData().GetClientAccountID();
                cboClientAcc.SelectedValue = id;

                if (cboClientAcc.SelectedValue != null)
                {
                    clientAccIDNew = cboClientAcc.SelectedValue.ToString();
                }
            }

            // ChangeClient has usually sent these already. The calls resend only if the stored
            // account id differs from the account that the rebinding selected.
            ProcessRequestPortfolioTradingLimit();
            ProcessRequestPortfolioInfoStock();
            // Setting the price fires numPrice_ValueChanged, which copies it into the conditional
            // price and into the high bound (buy) or low bound (sell). The stored rule parsed
            // below must overwrite those copies.
            numPrice.Value = price;
            numQty.Value = qty;

            if (!String.IsNullOrEmpty(selectedRow.GetFieldData().GetPriceRule()))
            {
                
                // cek apakah konditional atau price range
                String priceRule = selectedRow.GetFieldData().GetPriceRule();
                // Stored rules take two shapes. "lo~hi" splits into two parts and selects the
                // Price Range tab; "op price" splits into one part and selects the Conditional
                // tab. For example, "900~1000" gives Lo 900 and Hi 1000, and "> 1200" gives
                // operator ">" and price 1200.
                string[] arrPriceRule = priceRule.Split('~');

                if (arrPriceRule.Length == 2)
                {
                    // priceRange
                    tcOrderRule.SelectedTab = tcOrderRule.TabPages["tpPriceRange"];

                    decimal loPrice = 0;
                    decimal hiPrice = 0;
                    // Invariant culture with NumberStyles.Any accepts a dot decimal separator. A
                    // part that does not parse leaves that bound unchanged.
                    if (decimal.TryParse(arrPriceRule[0], System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out loPrice))
                    {
                        // On a sell this handler chain also sets numPrice to the low bound, and on
                        // a buy the high bound below does the same through
                        // numHiPrice_ValueChanged.
                        numLoPrice.Value = loPrice;
                    }
                    if (decimal.TryParse(arrPriceRule[1], System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out hiPrice))
                    {
                        numHiPrice.Value = hiPrice;
                    }
                }
                else if (arrPriceRule.Length == 1)
                {
                    // Konditional
                    tcOrderRule.SelectedTab = tcOrderRule.TabPages["tpConditional"];
                    // The operator and price are separated by a single space. Any other count of
                    // space-separated parts leaves the conditional controls at their defaults.
                    string[] arr = arrPriceRule[0].Split(' ');

                    if (arr.Length == 2)
                    {
                        // The operator text must equal one of the cboRule items exactly, or the
                        // selection stays as set in Load.
                        cboRule.SelectedItem = arr[0];
                        decimal priceCon = 0;
                        if (decimal.TryParse(arr[1], System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out priceCon))
                        {
                            numPriceRule.Value = priceCon;
                        }
                    }
                }
            }

            // The value must lie between 0 and the designer's maximum of 10000, or the
            // NumericUpDown setter throws.
            numSplitTime.Value = selectedRow.GetFieldData().GetSplitQty();
            try
            {
                // A missing or unparseable expiry string is swallowed, and the picker keeps its
                // current value.
                dtpExpDate.Value = DateTime.Parse(selectedRow.GetFieldData().GetRuleExpDate(), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                
            }

            // Recomputed explicitly, because the quantity handler only runs when the loaded
            // quantity differs from the control's previous value.
            CalcAmount();

        }

        /// <summary>
        /// Binds the stock combo to the stock table with the code as both display and value, then
        /// clears the selection so no stock is preselected before PrepareForm sets one.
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
        /// Binds the active client table. If the logged-in user is of type "c", that user is
        /// preselected, and PrepareForm may later replace the selection with the row's customer.
        /// </summary>
        private void RefreshComboBoxClient()
        {
            try
            {
                cboClient.DisplayMember = "UserName";
                cboClient.ValueMember = "UserID";
                cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();

                UserMemberData umd = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());
                if (umd != null && umd.GetUserType() != null)
                {
                    if (umd.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboClient.SelectedValue = umd.GetUserid();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Rebinds the account combo to the given user's accounts. Any failure is swallowed and
        /// leaves the previous binding.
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
        /// The board is the only input to the expiry buttons here: "RG" checks Day Order and "TN"
        /// checks Session. Any other text changes nothing.
        /// </summary>
        private void cboBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cboBoard.Text.Equals("RG")){
                lblDescBoard.Text = "Pasar Reguler";
                rbDayOrder.Checked = true;
            }
            else if (cboBoard.Text.Equals("TN"))
            {
                lblDescBoard.Text = "Pasar Tunai";
                rbSession.Checked = true;
            }
        }

        private void numQty_ValueChanged(object sender, EventArgs e)
        {

            // Shares = lots × shares per lot for the current stock code. With 100 shares per lot,
            // 5 lots shows "500".
            int sharesPerLot = StockTable.Instance.GetSharePerLotFromStock(cboStock.Text);

            txtShares.Text = ((numQty.Value) * sharesPerLot).ToString("N0");

            CalcAmount();

        }

        private void numSplitTime_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Lower bound around the per-split lot count. lot/splitTime is rounded by Convert.ToInt32
        /// (half to even), then reduced by 10, 5, 2 or 1 depending on which threshold it passes.
        /// For example, 25 lots over 2 splits gives 12.5, which rounds to 12, and 12 &gt; 10 gives
        /// 2; 7 lots over 1 split gives 7, and 7 &gt; 5 gives 2. A split count of zero or less
        /// returns 0.
        /// </summary>
        private int GetRangeFrom(decimal lot, decimal splitTime)
        {
            if (splitTime <= 0)
            {
                return 0;
            }

            int calcRange = Convert.ToInt32((lot / splitTime));

            int returnRange = calcRange;

            if (calcRange > 10)
            {
                returnRange = calcRange - 10;
            }
            else if (calcRange > 5)
            {
                returnRange = calcRange - 5;
            }
            else if (calcRange > 2)
            {
                returnRange = calcRange - 2;
            }
            else if (calcRange > 1)
            {
                returnRange = calcRange - 1;
            }

            return returnRange;

        }

        /// <summary>
        /// Upper counterpart of GetRangeFrom: the same rounded quotient plus 10, 5, 2 or 1. For
        /// example, 25 lots over 2 splits gives 12 + 10 = 22, and 3 lots over 1 split gives 3 + 2 =
        /// 5. A quotient of 1 or less is returned unchanged.
        /// </summary>
        private int GetRangeTo(decimal lot, decimal splitTime)
        {
            if (splitTime <= 0)
            {
                return 0;
            }

            int calcRange = Convert.ToInt32(lot / splitTime);
            int returnRange = calcRange;

            if (calcRange > 10)
            {
                returnRange = calcRange + 10;
            }
            else if (calcRange > 5)
            {
                returnRange = calcRange + 5;
            }
            else if (calcRange > 2)
            {
                returnRange = calcRange + 2;
            }
            else if (calcRange > 1)
            {
                returnRange = calcRange + 1;
            }

            return returnRange;

        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure sets msgInvalid, usually moves focus
        /// to the offending control, and returns false. The range tab needs lo ≥ 0, hi &gt; 0 and
        /// hi ≥ lo, and the bound that is tied to the price must equal the price.
        /// </summary>
        private bool ValidateOrderData(ref String msgInvalid)
        {
            // CEK Parameter yg diperlukan utk add order
            if (cboStock.Text == "")
            {
                msgInvalid = "Please fill stock code";
                cboStock.Focus();
                return false;
            }

            // The text must match a stock table entry, not just be non-empty.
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

            if (tcOrderRule.SelectedTab == tcOrderRule.TabPages["tpConditional"])
            {
                //konditonal

                if (numPriceRule.Value <= 0)
                {
                    msgInvalid = "Invalid Conditional price";
                    numPriceRule.Focus();
                    return false;
                }
            }
            else if (tcOrderRule.SelectedTab == tcOrderRule.TabPages["tpPriceRange"])
            {
                if (numLoPrice.Value < 0)
                {
                    msgInvalid = "Invalid low price range";
                    numLoPrice.Focus();
                    return false;
                }

                if (numHiPrice.Value <= 0)
                {
                    msgInvalid = "Invalid high price range";
                    numHiPrice.Focus();
                    return false;
                }

                if (numHiPrice.Value < numLoPrice.Value)
                {
                    msgInvalid = "Invalid price range";
                    numHiPrice.Focus();
                    return false;
                }

                // On a buy the high bound must equal the order price, and on a sell the low bound
                // must. For example, a buy at 1000 accepts 900~1000 and rejects 900~1100. These
                // two failures leave focus where it was.
                if (ORDER_SIDE == OrdSideConst.ORDER_BUY)
                {
                    if (numHiPrice.Value != numPrice.Value)
                    {
                        msgInvalid = "Invalid price range";
                        return false;
                    }
                }
                else if (ORDER_SIDE == OrdSideConst.ORDER_SELL)
                {
                    if (numLoPrice.Value != numPrice.Value)
                    {
                        msgInvalid = "Invalid price range";
                        return false;
                    }
                }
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

            return true;

        }
        #endregion

        #region Form Handler

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The form closes only when the request was written. A validation failure or a
            // cancelled confirmation keeps it open.
            if (SendOrderRuleAmendReq())
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns true once the amend message has been written to the transaction socket. Only the
        /// rule id, price, quantity, expiry date and price rule are sent, so the client, board and
        /// session shown in the form are not part of the amend.
        /// </summary>
        private bool SendOrderRuleAmendReq()
        {

            //validasi semua field yg harus dikirim
            String msgInvalid = "";
            if (!ValidateOrderData(ref msgInvalid))
            {
                MessageBox.Show(msgInvalid, "Invalid");
                return false;
            }

            // SEND ONLY ORDER RULE FIELD

            //cek buy sell
            String orderSideText = "";

            if (ORDER_SIDE == OrdSideConst.ORDER_BUY)
            {
                orderSideText = "BUY ";
            }
            else if (ORDER_SIDE == OrdSideConst.ORDER_SELL)
            {
                orderSideText = "SELL ";
            }

            //cek conditional atau pricerange
            String priceRule = "";
            String confirmationText;
            // Builds the rule in the same shapes PrepareForm parses: "op price" for Conditional
            // and "lo~hi" for Price Range. For example, ">= 1200" or "900~1000".
            if (tcOrderRule.SelectedTab == tcOrderRule.TabPages["tpConditional"])
            {
                //konditonal
                priceRule = cboRule.SelectedItem.ToString() + " " + numPriceRule.Value.ToString();
            }
            else if (tcOrderRule.SelectedTab == tcOrderRule.TabPages["tpPriceRange"])
            {
                priceRule = numLoPrice.Value.ToString() + "~" + numHiPrice.Value.ToString();
            }

            // The "before" block reads the original row values, and the "after" block reads the
            // edited controls.
            confirmationText = "Amend Add When Confirmation : " + Environment.NewLine + Environment.NewLine;
            confirmationText += "--------------------------------" + Environment.NewLine;
            confirmationText += "Add When Before Ammend" + Environment.NewLine;
            confirmationText += "BUY/SELL \t\t : " + orderSideText + Environment.NewLine;
            confirmationText += "Stock \t\t : " + cboStock.Text + Environment.NewLine;

            confirmationText += "Board \t\t : " + cboBoard.Text + Environment.NewLine;
            confirmationText += "Quantity \t\t : " + selectedRow.GetFieldData().GetQtyLot().ToString("N0") + " Lot" + Environment.NewLine;
            confirmationText += "Price \t\t : " + selectedRow.GetFieldData().GetPrice().ToString("N0") + Environment.NewLine;

            if (rbSession.Checked)
            {
                confirmationText += "Session \t\t : Session" + Environment.NewLine;
            }
            else
            {
                confirmationText += "Session \t\t : Day" + Environment.NewLine;
            }

            confirmationText += Environment.NewLine; // br krn ada 2 grup param

            confirmationText += "Client \t\t : " + cboClient.Text + Environment.NewLine;
            // Assumes an account is selected. ValidateOrderData has already rejected an empty
            // account combo text.
            confirmationText += "User Account  \t : (" + cboClientAcc.SelectedValue.ToString() + ") " + cboClientAcc.Text + Environment.NewLine;
            if (numSplitTime.Value > 1)
            {
                confirmationText += "Split \t\t : " + numSplitTime.Value.ToString("N0") + Environment.NewLine;
            }

            confirmationText += "OrderRule \t : " + selectedRow.GetFieldData().GetPriceRule() + Environment.NewLine;
            confirmationText += "Order Exp\t\t : " + selectedRow.GetFieldData().GetRuleExpDate() + Environment.NewLine;

            confirmationText += "--------------------------------" + Environment.NewLine;
            confirmationText += "Add When After Ammend" + Environment.NewLine;
            confirmationText += "Quantity \t\t : " + numQty.Value.ToString("N0") + " Lot" + Environment.NewLine;
            confirmationText += "Price \t\t : " + numPrice.Value.ToString("N0") + Environment.NewLine;
            confirmationText += "OrderRule \t : " + priceRule + Environment.NewLine;
            confirmationText += "--------------------------------" + Environment.NewLine;

            DialogResult userConfirmation;

            if (chkConfirm.Checked)
            {
                // Cancel is the default button, so pressing Enter at the prompt does not send.
                userConfirmation = MessageBox.Show(confirmationText, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                // Cancel aborts only when Shift is not held. With Shift held the request is sent
                // even after Cancel.
                if (userConfirmation == DialogResult.Cancel && ModifierKeys != Keys.Shift)
                {
                    return false;
                }
            }

            OrderRuleAmendRequest request = new OrderRuleAmendRequest();
            // A new message reference is created for each amend request. Nothing in this form
            // waits for a reply to it.
            request.SetMsgRef(AppUtil.GenerateNumber());
            request.SetUserRequest(UserData.Instance.GetUserID());
            request.SetRequestType("r");

            OrderRuleAmendRequestField field = new OrderRuleAmendRequestField();
            field.SetOrderRuleId(selectedRow.GetFieldData().GetOrderRuleID());
            field.SetOrderPrice(StringUtil.ToDouble(numPrice.Value.ToString()));
            field.SetOrderQuantity(StringUtil.ToLong(numQty.Value.ToString()));
            // The expiry date is sent as yyyy-MM-dd, regardless of the picker's dd-MM-yyyy display
            // format.
            field.SetExpiredDate(dtpExpDate.Value.ToString("yyyy-MM-dd"));
            field.SetPriceRule(priceRule);

            request.SetFieldData(field);

            String sendMessage = request.MsgToString();

            TransactionConnection.Instance.WriteSocketData(sendMessage);

            return true;

        }

        /// <summary>
        /// Keyboard handling for the whole form. Returning true consumes the key before the focused
        /// control sees it. Tab and Shift+Tab move through controls, Enter clicks a focused button
        /// or else advances, Escape closes, and function keys and Alt shortcuts jump to fields.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
                return true;
            }
            else if (keyData == (Keys.Tab | Keys.Shift))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, false);
                return true;
            }

            else if ((keyData & Keys.KeyCode) == Keys.Enter)
            {
                // An exact type test, so a control derived from Button is treated like any other
                // control and Enter only advances focus.
                if (this.ActiveControl.GetType() == typeof(Button))
                {
                    Button btn = this.ActiveControl as Button;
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
                Close();

                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F5)
            {
                cboStock.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F6)
            {
                cboClient.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F7)
            {
                numPriceRule.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F8)
            {
                numQty.Focus();
                return true;
            }
            else if (keyData == (Keys.E | Keys.Alt))
            {
                cboStock.Focus();
                return true;
            }
            else if (keyData == (Keys.P | Keys.Alt))
            {
                numPriceRule.Focus();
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
            else if (keyData == (Keys.K | Keys.Alt))
            {
                chkPutInBasket.Focus();
                return true;
            }
            else if (keyData == (Keys.T | Keys.Alt))
            {
                numSplitTime.Focus();
                return true;
            }
            else if (keyData == (Keys.N | Keys.Alt))
            {
                rbSession.Focus();
                return true;
            }
            else if (keyData == (Keys.Y | Keys.Alt))
            {
                rbDayOrder.Focus();
                return true;
            }
            else if (keyData == (Keys.D | Keys.Alt))
            {
                cboBoard.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.PageUp)
            {
                // PageUp and PageDown step the order price from anywhere in the form, which also
                // drives the rule-price sync in numPrice_ValueChanged.
                numPrice.UpButton();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.PageDown)
            {
                numPrice.DownButton();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void chkSendingTime_CheckedChanged(object sender, EventArgs e)
        {
            // The time picker shows only while the box is ticked, and it resets to the current
            // time each time it appears.
            dtpSendingTime.Visible = chkSendingTime.Checked;
            if (dtpSendingTime.Visible)
            {
                dtpSendingTime.Value = DateTime.Now;
            }
        }

        private void ChangePutInBasket()
        {
            // Unticking Put In Basket hides Sending Time and unticks it, which in turn hides the
            // time picker through chkSendingTime_CheckedChanged.
            chkSendingTime.Visible = chkPutInBasket.Checked;
            if (!chkSendingTime.Visible)
            {
                chkSendingTime.Checked = false;
            }
        }
        private void chkPutInBasket_CheckedChanged(object sender, EventArgs e)
        {
            ChangePutInBasket();
        }

        /// <summary>
        /// Refreshes everything that depends on the selected client: the name label, the trading
        /// account (for "i" or "a"), the account list, the recorded ids and the portfolio requests.
        /// A null SelectedValue does nothing.
        /// </summary>
        private void ChangeClient()
        {
            if (cboClient.SelectedValue != null)
            {
                UserMemberData umd = UserMemberTable.Instance.GetUserMember(cboClient.SelectedValue.ToString());
                if (umd != null)
                {
                    lblClientName.Text = umd.GetFullname();
                    if (umd.GetAccount().Equals("i", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboTradingAccount.SelectedItem = "INDONESIA";
                    }
                    else if (umd.GetAccount().Equals("a", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboTradingAccount.SelectedItem = "ASING";
                    }
                }

                RefreshComboBoxClientAcc(cboClient.SelectedValue.ToString());

                clientIDNew = cboClient.SelectedValue.ToString();
                // Rebinding the account combo normally selects a first row. If there is none, the
                // empty id blocks both portfolio requests.
                clientAccIDNew = cboClientAcc.SelectedValue != null ? cboClientAcc.SelectedValue.ToString() : "";
                // Trading limit must run first. It sends the stock-info request itself before
                // updating the Old ids, while a stock-info call made first would update the shared
                // client Old ids and stop the trading-limit request.
                ProcessRequestPortfolioTradingLimit();
                ProcessRequestPortfolioInfoStock();
            }
        }

        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void cboClient_Leave(object sender, EventArgs e)
        {
            // This runs on every Leave as well as on a committed selection. The Old/New id
            // comparison keeps repeated visits from resending requests.
            ChangeClient();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keeps the rule prices tied to the order price: the conditional price always, plus the
        /// high bound for a buy or the low bound for a sell. Together with the bound handlers
        /// below, a NumericUpDown raises ValueChanged only when the value really changes, so the
        /// two-way sync stops after one round.
        /// </summary>
        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();
            if (ORDER_SIDE == OrdSideConst.ORDER_BUY)
            {
                numPriceRule.Value = numPrice.Value;
                numHiPrice.Value = numPrice.Value;
            }
            else if (ORDER_SIDE == OrdSideConst.ORDER_SELL)
            {
                numPriceRule.Value = numPrice.Value;
                numLoPrice.Value = numPrice.Value;
            }
        }
        #endregion
        #region TransHandler

        public void OnConnected(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Called from the socket layer, so it can run off the UI thread. Only replies whose
        /// message reference matches the latest request are used, and stock info is handled only on
        /// the sell side.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }
            if (data.GetType() == typeof(PortfolioTradingLimitRespond))
			{
				PortfolioTradingLimitRespond portfolioTradingLimitRes = (PortfolioTradingLimitRespond)data;
				if (lastMsgRefPortfolioDetail == portfolioTradingLimitRes.GetMsgRef())
				{
					FillTradingLimitAndOverLimit(portfolioTradingLimitRes);
				}
			}
            else if (data.GetType() == typeof(PortfolioStockInfoRespond))
            {
                if (ORDER_SIDE == OrdSideConst.ORDER_SELL)
                {
                    PortfolioStockInfoRespond portStockInfo = (PortfolioStockInfoRespond)data;
                    if (lastMsgRefPortfolioStockInfo == portStockInfo.GetMsgRef())
                    {
                        FillStockInfoBalance(portStockInfo);
                    }
                }
                
            }

        }

        /// <summary>
        /// Matches FillStockInfoBalance so Invoke can call it again on the UI thread.
        /// </summary>
        private delegate void ControlFillStockInfoBalanceConsumer(PortfolioStockInfoRespond portStockInfoRespond);

        /// <summary>
        /// Marshals the fill onto the UI thread when called from the socket thread. A null response
        /// resets the balance to "0".
        /// </summary>
        private void FillStockInfoBalance(PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (this.InvokeRequired)
            {
                
                this.Invoke(new ControlFillStockInfoBalanceConsumer(FillStockInfoBalance), new Object[] { portfolioStockInfoRes });
                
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
                this.txtStockBalance.Text = portfolioStockInfoRes.GetFieldData().EndingBalanceShares.ToString("N0");
            }
            else
            {
                this.txtStockBalance.Text = "0";
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {

        }

        public void OnError(object data, SocketConnType sockType)
        {

        }
        #endregion
        #region Utilities
        /// <summary>
        /// Amount = price × lots × shares per lot. For example, price 1000, 5 lots and 100 shares
        /// per lot show 500,000. An unknown stock code gives whatever shares per lot the table
        /// returns for it.
        /// </summary>
        private void CalcAmount()
        {
            decimal orderValue = 0;

            decimal price = numPrice.Value;
            decimal lotQty = numQty.Value;

            int sharesPerLot = StockTable.Instance.GetSharePerLotFromStock(cboStock.Text);

            orderValue = price * lotQty * sharesPerLot;

            txtAmount.Text = orderValue.ToString("N0");

        }
        #endregion
        #region Financial Portfolio Request and Utility
        /// <summary>
        /// Matches FillTradingLimitAndOverLimit for re-invoking on the UI thread.
        /// </summary>
        private delegate void ControlFillTradingLimitAndOverLimitConsumer(PortfolioTradingLimitRespond portfolioTradingLimitRespond);

        private void cboClientAcc_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends a trading-limit request only when both ids are set and at least one differs from
        /// the last sent pair. It then blanks the buying-power box until the matching reply
        /// arrives.
        /// </summary>
        private void ProcessRequestPortfolioTradingLimit()
        {
            //Request Portfolio
            if (clientAccIDNew != "" && clientIDNew != "")
            {
                //jika berbeda kirim request baru
                if (!clientIDNew.Equals(clientIDOld) || !clientAccIDNew.Equals(clientAccIDOld))
                {
                    lastMsgRefPortfolioDetail = AppUtil.GenerateNumber();
                    // The request carries the current stock text along with the client and
                    // account.
                    String request = TransMessageWrapper.GetPortfolioTradingLimitRequestMessage(clientIDNew, clientAccIDNew, cboStock.Text, lastMsgRefPortfolioDetail);
                    TransactionConnection.Instance.WriteSocketData(request);

                    FillTradingLimitAndOverLimit(null);

                    // Called before the Old ids are updated, so the sell-side stock-info request
                    // still sees the client change and is sent too.
                    ProcessRequestPortfolioInfoStock();

                    clientAccIDOld = clientAccIDNew;
                    clientIDOld = clientIDNew;
                }
            }
        }

        /// <summary>
        /// Sell side only. This sends a stock-balance request when the client, account and stock
        /// are all set and any of them differs from the last request, then shows "0" until the
        /// matching reply.
        /// </summary>
        private void ProcessRequestPortfolioInfoStock()
        {
            if (ORDER_SIDE == OrdSideConst.ORDER_SELL)
            {
                //Request Portfolio
                if (clientAccIDNew != "" && clientIDNew != "" && zStockNew !="")
                {
                    //jika berbeda kirim request baru
                    if (!clientIDNew.Equals(clientIDOld) || !clientAccIDNew.Equals(clientAccIDOld) || !zStockNew.Equals(zStockOld))
                    {
                        // The wrapper sets lastMsgRefPortfolioStockInfo through the ref parameter,
                        // which OnMessage uses to match the reply.
                        String request = TransMessageWrapper.GetPortfolioStockInfoRequestMessage(clientIDNew, clientAccIDNew, zStockNew, ref lastMsgRefPortfolioStockInfo);
                        TransactionConnection.Instance.WriteSocketData(request);

                        FillStockInfoBalance(null);

                        // The client Old ids are shared with the trading-limit request, so after
                        // this the trading-limit request stays quiet until the client or account
                        // changes again.
                        clientAccIDOld = clientAccIDNew;
                        clientIDOld = clientIDNew;
                        zStockOld = zStockNew;
                    }
                }
            }
        }

        /// <summary>
        /// Marshals onto the UI thread when needed. A null response blanks the buying-power box.
        /// </summary>
        private void FillTradingLimitAndOverLimit(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ControlFillTradingLimitAndOverLimitConsumer(FillTradingLimitAndOverLimit), new Object[] { portfolioTradingLimitRespond });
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
                this.txtTradingLimit.Text = portfolioTradingLimitRespond.GetFieldData().TradingLimit.ToString("N0");
            }
            else
            {
                this.txtTradingLimit.Text = "";
            }
        }
        #endregion

        /// <summary>
        /// The account id is taken when focus leaves the account combo, and that triggers the
        /// portfolio requests. A committed selection alone does not.
        /// </summary>
        private void cboClientAcc_Leave(object sender, EventArgs e)
        {
            if (cboClientAcc.SelectedValue != null)
            {
                clientAccIDNew = cboClientAcc.SelectedValue.ToString();

                ProcessRequestPortfolioTradingLimit();
                ProcessRequestPortfolioInfoStock();
            }
        }

        private void numPrice_Enter(object sender, EventArgs e)
        {
            // The local sender hides the numPrice field. The selection starts at the first
            // character, with a length taken from the control's ToString.
            NumericUpDown numPrice = sender as NumericUpDown;
            numPrice.Select(0, numPrice.ToString().Length);
        }

        private void rbDayOrder_CheckedChanged(object sender, EventArgs e)
        {
            // Both expiry buttons are removed from the tab order whenever either one changes
            // state.
            rbDayOrder.TabStop = false;
            rbSession.TabStop = false;
        }

        private void rbSession_CheckedChanged(object sender, EventArgs e)
        {
            rbDayOrder.TabStop = false;
            rbSession.TabStop = false;
        }

        /// <summary>
        /// The order price can be edited only on the Conditional tab. On Price Range it follows the
        /// bound tied to the side, through the bound handlers.
        /// </summary>
        private void tcOrderRule_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage.Equals(tpConditional))
            {
                numPrice.Enabled = true;
            }
            else
            {
                numPrice.Enabled = false;
            }
        }


        /// <summary>
        /// On a buy the high bound is the order price, so editing it moves numPrice, whose handler
        /// writes the same value back without looping.
        /// </summary>
        private void numHiPrice_ValueChanged(object sender, EventArgs e)
        {
            if (ORDER_SIDE == OrdSideConst.ORDER_BUY)
            {
                numPrice.Value = numHiPrice.Value;
            }
        }

        /// <summary>
        /// On a sell the low bound is the order price, which mirrors the buy-side high-bound rule.
        /// </summary>
        private void numLoPrice_ValueChanged(object sender, EventArgs e)
        {
            if (ORDER_SIDE == OrdSideConst.ORDER_SELL)
            {
                numPrice.Value = numLoPrice.Value;
            }
        }

    }
}
