/*
 * Builds and sends a rule-based regular order for one side, buy or sell, which is fixed when the
 * form is constructed. Choosing a client, account, stock or board runs through ChangeClient,
 * ChangeClientAcc and ChangeStockOrBoard. These load the best price, keep the amount and linked
 * price boxes in step, and write trading-limit requests to the transaction socket. Replies arrive
 * through OnMessage, are matched against the last message reference, and are moved onto the UI
 * thread before they fill buying power or stock balance. On OK the form validates, optionally asks
 * for confirmation, writes one RegularOrderRequest and closes.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Config;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls.Custom;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using TraderVersion.Utililty;

#endregion

namespace TraderVersion.GUI.Transaction.RegularOrder
{
    /// <summary>
    /// Implementing IGeneralSocket lets the form register with SocketEvent and receive transaction
    /// gateway messages in OnMessage while it is open.
    /// </summary>
    public class FrmRegularOrderRule : Form, IGeneralSocket
    {
        /// <summary>
        /// Signature used by FillTradingLimitAndOverLimit to call itself again through Invoke when
        /// it is reached from a non-UI thread.
        /// </summary>
        private delegate void ControlFillTradingLimitAndOverLimitConsumer(
            PortfolioTradingLimitRespond portfolioTradingLimitRespond);

        /// <summary>
        /// Same role as the delegate above, for FillStockInfoBalance.
        /// </summary>
        private delegate void ControlFillStockInfoBalanceConsumer(
            PortfolioStockInfoRespond portStockInfoRespond);

        /// <summary>
        /// Static, so every instance of this form shares the same attribute object. It is applied
        /// in the constructor and updated on close.
        /// </summary>
        private static TraderVersion.Code.Utililty.FormAttribute formAttribute = new TraderVersion.Code.Utililty.FormAttribute();
                
        /// <summary>
        /// Holds the reference of the latest trading-limit request.
        /// ProcessRequestPortfolioTradingLimit replaces it before each send, and OnMessage compares
        /// each trading-limit reply against it.
        /// </summary>
        private string lastMsgRefPortfolioDetail = "";
        /// <summary>
        /// Passed by ref into the stock-info message builder in ProcessRequestPortfolioInfoStock,
        /// which sets it while building the request.
        /// </summary>
        private string lastMsgRefPortfolioStockInfo = "";
        /// <summary>
        /// Each New/Old pair holds the current selection and the one last requested, so unchanged
        /// selections do not send repeat requests.
        /// </summary>
        private string clientIDNew = "", clientIDOld = "";
        /// <summary>
        /// The account pair. The New value is read from cboClientAcc in PrepareForm and
        /// ChangeClientAcc. The Old value is written by both request methods, so they share one
        /// record of what was last sent.
        /// </summary>
        private string clientAccIDNew = "", clientAccIDOld = "";
        /// <summary>
        /// The New value is read from cboStock in PrepareForm and ChangeStock. The Old value is
        /// written only by ProcessRequestPortfolioInfoStock.
        /// </summary>
        private string zStockNew = "", zStockOld = "";
        /// <summary>
        /// Each form has its own requester. It is given the client, account and stock through
        /// SetClientID, SetClientAcc and SetStock, and its LastMessageRef is what OnMessage matches
        /// stock-info replies against.
        /// </summary>
        private PortfolioStockInfoRequester portStockInfoReq = new PortfolioStockInfoRequester();

        /// <summary>
        /// Set once from the constructor argument. 1 is buy and 2 is sell throughout the form. Any
        /// other value gets the sell layout, but no side text and no price-bound syncing.
        /// </summary>
        private int ORDER_SIDE;
        /// <summary>
        /// Kept so btnOK_Click can ask the main window to open the rule order list after a send.
        /// </summary>
        private FrmMain mdiParent;

        public FrmRegularOrderRule(FrmMain mdiParent, int orderSide)
        {
            // Must run first, because every later line touches controls that this call creates.
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            ORDER_SIDE = orderSide;
            // The side-specific BackColor below is assigned after this call, so it is the colour
            // the form keeps.
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.LIGHT);

            // Side 1 is buy, and anything else gets the sell layout. Only sells show the stock
            // balance.
            if (ORDER_SIDE == 1)
            {
                Text = "Regular Order Buy - Add When";
                BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;
                this.lblStockBalance.Visible = false;
                this.txtStockBalance.Visible = false;
            }
            else
            {
                Text = "Regular Order Sell - Add When";
                BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_SELL_COLOR;
                this.lblStockBalance.Visible = true;
                this.txtStockBalance.Visible = true;
            }

            // Removing the Expire radio buttons from the Tab order has to be repeated in their
            // CheckedChanged handlers, since checking a radio button sets its TabStop again.
            rbDayOrder.TabStop = false;
            rbSession.TabStop = false;

            // Applied last, once the title, colour and visibility for the side are already set.
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        #region FORM_EVENTS

        private void FrmRegularOrderRule_Load(object sender, EventArgs e)
        {
            // Starts on the first rule, "=".
            cboRule.SelectedIndex = 0;

            // PrepareForm fills the lists and defaults. Through ChangeClient it can already write
            // the first trading-limit request.
            PrepareForm();
            // Subscribes to transaction socket messages. FormClosed removes the same listener.
            SocketEvent.Instance.AddEventListener(SocketConnType.GATEWAY_TRANSACTION, this);

            // Starts keyboard entry on the stock box, where F5 and Alt+E also return focus.
            cboStock.Focus();
        }

        #endregion

        #region PRIVATE_METHOD

        /// <summary>
        /// Order matters here. The client list and its default are loaded before the account list
        /// is filled for that client. The account list must exist before ChangeClient reads it.
        /// </summary>
        private void PrepareForm()
        {
            // The initial state comes from the application's order setting. Alt+F or a click
            // changes only this checkbox.
            chkConfirm.Checked  = AppSetting.SettingOrder.OrderConfirmation;
            //refresh client combo box
            RefreshComboBoxClient();
            // With basket unchecked from the designer, this hides the sending-time checkbox and
            // clears it before anything else runs.
            ChangePutInBasket();
            // Sets the default expiry. The board handler fired on the next line sets it again for
            // RG.
            rbDayOrder.Checked = true;
            // Selecting index 0 picks the first board, RG, and raises
            // cboBoard_SelectedIndexChanged. That handler runs ChangeStockOrBoard before the stock
            // list is bound.
            cboBoard.SelectedIndex = 0;
            // Index 0 is INDONESIA. ChangeClient may switch it to ASING from the member's account
            // code.
            cboTradingAccount.SelectedIndex = 0;
            // Shows a zero amount until CalcAmount runs on the first price or lot change.
            txtAmount.Text = "0";
            // The current user ID is selected as the client.
            cboClient.SelectedValue = UserData.Instance.GetUserID();

            // The stock list starts with nothing selected, so the stock stays empty until the user
            // picks one.
            RefreshComboStockList();
            // GetValue can be null when the user ID matches no row in the client table. In that
            // case the client name and clientIDNew stay unset.
            if (cboClient.GetValue != null)
            {
                clientIDNew = cboClient.GetValue.ToString();
                lblClientName.Text = UserMemberTable.Instance.GetUserFullName(clientIDNew);
            }
            // Binds the account list for the chosen client. ChangeClient rebinds it with the same
            // ID on the next line.
            RefreshComboBoxClientAcc(clientIDNew);
            // Sets the trading account from the member's account code. It also resets the stock
            // balance and, through ChangeClientAcc, requests buying power.
            ChangeClient();
            if (cboClientAcc.GetValue != null)
            {
                // Read again after ChangeClient, so it reflects the rebound account list.
                clientAccIDNew = cboClientAcc.GetValue.ToString();
            }
            if (cboStock.GetValue != null)
            {
                // After RefreshComboStockList cleared the selection this is normally skipped, so
                // zStockNew stays empty until a stock is chosen.
                zStockNew = cboStock.GetValue.ToString();
            }

            // The expiry can be picked from now up to 90 days ahead.
            dtpExpDate.MinDate = DateTime.Now;
            // MinDate is set before MaxDate. The window runs from now to 90 days ahead, so an
            // expiry picked on the 1st can reach the 31st of the following month or so.
            dtpExpDate.MaxDate = DateTime.Now.AddDays(90);
        }

        /// <summary>
        /// Any exception while binding the stock table is caught and ignored, and the form
        /// continues with whatever the combo already held.
        /// </summary>
        private void RefreshComboStockList()
        {
            try
            {
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";
                // DisplayMember and ValueMember are set before DataSource, so the binding uses the
                // StockCode column for both text and value.
                cboStock.DataSource = StockTable.Instance.GetTSStockDataTable();
                // Binding selects a row by default, and -1 clears it.
                cboStock.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Binds the active client table with UserName shown and UserID as the value. An exception
        /// during binding is caught and ignored.
        /// </summary>
        private void RefreshComboBoxClient()
        {
            try
            {
                cboClient.DisplayMember = "UserName";
                cboClient.ValueMember = "UserID";
                cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();

                // Looks up the logged-in user's own member record to decide whether to preselect
                // it.
                UserMemberData userMember = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());
                if (userMember != null)
                {
                    // Only a user whose type is "c" (any case) is preselected here. PrepareForm
                    // later sets SelectedValue to the logged-in user ID anyway.
                    if (userMember.GetUserType() != null && userMember.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase))//if client user then set as default value
                        cboClient.SelectedValue = userMember.GetUserid();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Binds the accounts of the given user, showing AccountType and keeping AccountID as the
        /// value that is sent. Exceptions are caught and ignored.
        /// </summary>
        private void RefreshComboBoxClientAcc(string userID)
        {
            try
            {
                cboClientAcc.DisplayMember = "AccountType";
                cboClientAcc.ValueMember = "AccountID";
                cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(userID);
            }
            catch (Exception)
            {
            }
        }

        private void cboBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The board picks the expiry default: RG uses Day Order and TN uses Session.
            // ChangeStock may override this for RGHI stocks.
            if (cboBoard.Text.Equals("RG"))
            {
                // Description label for the board. The radio button on the next line raises
                // rbDayOrder_CheckedChanged.
                lblDescBoard.Text = "Pasar Reguler";
                rbDayOrder.Checked = true;
            }
            else if (cboBoard.Text.Equals("TN"))
            {
                lblDescBoard.Text = "Pasar Tunai";
                rbSession.Checked = true;
            }
            // A board change re-reads the best price for the current stock, so the price, rule
            // price and range bounds all follow the new board.
            ChangeStockOrBoard();
        }

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            // Quantity is entered in lots. The shares box shows lots × shares per lot, for example
            // 10 lots at 100 shares per lot is 1,000 shares.
            int sharePerLot = StockTable.Instance.GetSharePerLotFromStock(cboStock.Text);
            // Uses the stock box text, so a typed but unknown code gets whatever share-per-lot
            // StockTable returns for it.
            txtShares.Text = (numQty.Value * sharePerLot).ToString("N0");
            // In Random mode the per-split range is recomputed whenever the lots change.
            if (!rbNormal.Checked)
            {
                // Random mode only. In Normal mode both range boxes stay at 0.
                numRangeFrom.Value = GetRangeFrom(numQty.Value, numSplitTime.Value);
                numRangeTo.Value = GetRangeTo(numQty.Value, numSplitTime.Value);
            }
            // Recalculates the amount from the new lot count.
            CalcAmount();
        }

        private void numSplitTime_ValueChanged(object sender, EventArgs e)
        {
            // The split options appear only when there is more than one split.
            if (numSplitTime.Value > 1)
            {
                // The designer starts this group hidden. Only a split count above 1 shows it.
                gbxSplitTime.Visible = true;
            }
            else
            {
                gbxSplitTime.Visible = false;
            }
            // The range is recomputed here too, because the per-split count depends on both lots
            // and splits.
            if (!rbNormal.Checked)
            {
                numRangeFrom.Value = GetRangeFrom(numQty.Value, numSplitTime.Value);
                numRangeTo.Value = GetRangeTo(numQty.Value, numSplitTime.Value);
            }
        }

        /// <summary>
        /// Radio buttons in one container uncheck each other, so this handler also runs when Random
        /// becomes checked and Normal is unchecked. That is why it has a branch for each mode.
        /// </summary>
        private void rbNormal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNormal.Checked)
            {
                lblRangeFrom.Visible = false;
                numRangeFrom.Visible = false;
                lblTo.Visible = false;
                numRangeTo.Visible = false;
                // Normal mode clears the range to 0, which is what gets sent as split start and
                // stop.
                numRangeFrom.Value = 0;
                // These zeros are what SendOrderRuleReq sends as split start and stop.
                numRangeTo.Value = 0;
            }
            else
            {
                lblRangeFrom.Visible = true;
                numRangeFrom.Visible = true;
                lblTo.Visible = true;
                numRangeTo.Visible = true;
                // For example, 100 lots over 4 splits fills the boxes with 15 to 35.
                numRangeFrom.Value = GetRangeFrom(numQty.Value, numSplitTime.Value);
                numRangeTo.Value = GetRangeTo(numQty.Value, numSplitTime.Value);
            }
            // Clears TabStop on both buttons, because a checked radio button turns its own TabStop
            // back on.
            rbRandom.TabStop = false;
            rbNormal.TabStop = false;
        }

        /// <summary>
        /// Lower bound of the random per-split lot range. Take the per-split lot count and subtract
        /// 10, 5, 2 or 1, depending on its size. For example, 100 lots over 4 splits is 25 per
        /// split, so the result is 15. 9 over 3 is 3, so the result is 1. A per-split count of 1 or
        /// 0 is returned unchanged.
        /// </summary>
        private int GetRangeFrom(decimal lot, decimal splitTime)
        {
            // A split count of zero returns 0, so the division below never divides by zero.
            if (splitTime <= 0)
                return 0;
            // Convert.ToInt32 on a decimal rounds to the nearest whole number, with halves going
            // to the even neighbour. So 7 lots over 2 splits gives 3.5, which becomes 4, while 5
            // over 2 gives 2.5, which becomes 2.
            int perSplit = Convert.ToInt32(lot / splitTime);
            // A per-split count of 0 or 1 falls through every branch, so the lower bound equals
            // it.
            int result = perSplit;
            if (perSplit > 10)
                result = perSplit - 10;
            else if (perSplit > 5)
                result = perSplit - 5;
            else if (perSplit > 2)
                result = perSplit - 2;
            else if (perSplit > 1)
                result = perSplit - 1;
            // A count of 2 gives 1 and a count of 6 gives 1, so the lower bound never drops below
            // 1 once the per-split count is at least 1.
            return result;
        }

        /// <summary>
        /// Upper bound, mirroring GetRangeFrom: add 10, 5, 2 or 1 instead. 100 lots over 4 splits
        /// gives 35, and 9 over 3 gives 5. Keep the thresholds in step with GetRangeFrom so the
        /// range stays centred on the per-split count.
        /// </summary>
        private int GetRangeTo(decimal lot, decimal splitTime)
        {
            // Same zero-split guard as GetRangeFrom.
            if (splitTime <= 0)
                return 0;
            // Uses the same rounding as GetRangeFrom, so both bounds are built around the same
            // per-split number.
            int perSplit = Convert.ToInt32(lot / splitTime);
            int result = perSplit;
            if (perSplit > 10)
                result = perSplit + 10;
            else if (perSplit > 5)
                result = perSplit + 5;
            else if (perSplit > 2)
                result = perSplit + 2;
            else if (perSplit > 1)
                result = perSplit + 1;
            // For example, 7 lots over 2 gives 4, which lands in the "greater than 2" band, so the
            // result is 6.
            return result;
        }

        /// <summary>
        /// Checks the fields in screen order and focuses the first bad one. msgInvalid receives the
        /// text to show.
        /// </summary>
        private bool ValidateOrderData(ref string msgInvalid)
        {
            //validasi stock
            if (cboStock.Text == "")
            {
                msgInvalid = "Please fill stock code";
                cboStock.Focus();
                return false;
            }
            //validasi ada ga stock list-nya
            TSStockData stock = StockTable.Instance.GetTSStock(cboStock.Text);
            // The stock must exist in the stock table, so text typed into the combo that matches
            // no code fails here.
            if (stock == null)
            {
                msgInvalid = "Invalid stock code";
                cboStock.Focus();
                return false;
            }
            //validasi price
            if (numPrice.Value <= 0)
            {
                // Zero is rejected. On the range tab the price follows a bound, so a zero bound
                // also fails here.
                msgInvalid = "Invalid price";
                numPrice.Focus();
                return false;
            }
            //validasi qty
            if (numQty.Value <= 0)
            {
                msgInvalid = "Invalid Quantity";
                numQty.Focus();
                return false;
            }

            // Only the visible rule tab is checked. Fields on the other tab are ignored.
            if (tcOrderRule.SelectedTab == tcOrderRule.TabPages["tpConditional"])
            {
                if (numPriceRule.Value <= 0)
                {
                    msgInvalid = "Invalid Conditional price";
                    numPriceRule.Focus();
                    return false;
                }
            }
            else if (tcOrderRule.SelectedTab == tcOrderRule.TabPages["tpPriceRange"])
            {
                // The low bound may be 0 while the high bound must be positive, and high may equal
                // low.
                if (numLoPrice.Value < 0)
                {
                    msgInvalid = "Invalid low price range";
                    numLoPrice.Focus();
                    return false;
                }
                // For example, low 1450 and high 1500 pass. High 1400 with low 1450 fails the next
                // check.
                if (numHiPrice.Value <= 0)
                {
                    msgInvalid = "Invalid high price range";
                    numHiPrice.Focus();
                    return false;
                }
                // Equal bounds pass this check.
                if (numHiPrice.Value < numLoPrice.Value)
                {
                    msgInvalid = "Invalid price range";
                    numHiPrice.Focus();
                    return false;
                }
                // On the price-range tab, a buy must have its high bound equal to the order price
                // and a sell its low bound. The ValueChanged handlers keep these in step, and this
                // check rejects any mismatch that gets through.
                if (ORDER_SIDE == 1)
                {
                    if (numHiPrice.Value != numPrice.Value )//kalo price range tidak sama dengan price tidak bisa execute order
                    {
                        msgInvalid = "Invalid price range";
                        return false;
                    }
                }
                else if (ORDER_SIDE == 2)
                {
                    if (numLoPrice.Value != numPrice.Value)//kalo price range tidak sama dengan price tidak bisa execute order
                    {
                        msgInvalid = "Invalid price range";
                        return false;
                    }
                }
            }

            //validasi client
            if (cboClient.Text == "")
            {
                msgInvalid = "Please select client";
                cboClient.Focus();
                return false;
            }
            // Client and account are checked last, so price and stock errors are reported first.
            if (cboClientAcc.Text == "")
            {
                msgInvalid = "Please select client acc";
                cboClientAcc.Focus();
                return false;
            }
            // Reached only when every check for the selected tab has passed.
            return true;
        }

        /// <summary>
        /// After a successful send, the rule order list opens and this form closes. If sending
        /// throws, the error is shown in a message box and the form stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns false when validation fails or the user cancels. The form then stays
                // open for corrections.
                if (SendOrderRuleReq())
                {
                    // Opening the rule order list happens before Close, so the list window is
                    // created while this form is still the active child.
                    mdiParent.GetFormStart(typeof(GUI.Transaction.RuleOrder.FrmRuleOrderList), null, -1, -1, true, -1, -1);
                    Close();
                }
            }
            catch (Exception err)
            {
                // Any exception from building or writing the request ends up here. The form stays
                // open, so the user can retry.
                Console.WriteLine(err.Message);
                MessageBox.Show(err.Message, "Error");
            }
        }

        private bool SendOrderRuleReq()
        {
            // Returns false when validation fails or the confirmation is cancelled without Shift.
            // Otherwise it builds and writes the order request.
            string msgInvalid = "";
            // ValidateOrderData has already moved focus to the offending field before this message
            // box appears.
            if (!ValidateOrderData(ref msgInvalid))
            {
                MessageBox.Show(msgInvalid, "Invalid");
                return false;
            }

            // Used only in the confirmation text. A side other than 1 or 2 leaves it empty.
            string orderSide = "";
            if (ORDER_SIDE == 1)
            {
                orderSide = "BUY ";
            }
            else if (ORDER_SIDE == 2)
            {
                orderSide = "SELL ";
            }


            // Stays empty if neither tab is selected, and would then be sent as an empty rule.
            string orderRule = "";
            // The rule text is sent as-is. For the conditional tab it looks like ">= 1500". For
            // the range tab it looks like "1450~1500".
            if (tcOrderRule.SelectedTab == tcOrderRule.TabPages["tpConditional"])
            {
                // cboRule was set to index 0 in Load, so SelectedItem is set here. A buy at 1500
                // with ">=" yields ">= 1500".
                orderRule = cboRule.SelectedItem.ToString() + " " + numPriceRule.Value.ToString();
            }
            else if (tcOrderRule.SelectedTab == tcOrderRule.TabPages["tpPriceRange"])
            {
                // Both bounds use decimal formatting with no thousands separator, for example
                // "1450~1500".
                orderRule = numLoPrice.Value.ToString() + "~" + numHiPrice.Value.ToString();
            }

            // The same text serves as the confirmation dialog body. It does not affect what is
            // sent.
            string info;
            info = "Order Data : " + Environment.NewLine + Environment.NewLine;
            info += "--------------------------------" + Environment.NewLine;
            info += "BUY/SELL \t\t : " + orderSide + Environment.NewLine;
            info += "Stock \t\t : " + cboStock.Text + Environment.NewLine;
            info += "Board \t\t : " + cboBoard.Text + Environment.NewLine;
            info += "Quantity \t\t : " + numQty.Value.ToString("N0") + " Lot" + Environment.NewLine;
            info += "Price \t\t : " + numPrice.Value.ToString("N0") + Environment.NewLine;
            info += Environment.NewLine;
            info += "Client \t\t : " + cboClient.Text + Environment.NewLine;
            // The value in parentheses is the account ID that is sent, followed by the shown
            // account type.
            info += "User Account  \t : (" + cboClientAcc.GetValue.ToString() + ") " + cboClientAcc.Text + Environment.NewLine;
            // Split lines appear only when more than one split is set. The range line appears only
            // in Random mode.
            if (numSplitTime.Value > 1)
            {
                info += "Split \t\t : " + numSplitTime.Value.ToString("N0") + Environment.NewLine;
                if (rbRandom.Checked)
                {
                    info += "Range \t\t : " + numRangeFrom.Value.ToString("N0") + " - " + numRangeTo.Value.ToString("N0") + Environment.NewLine;
                }
            }
            info += "Order Rule \t : " + orderRule + Environment.NewLine;
            // Shown in the same dd-MM-yyyy form as the picker's custom format.
            info += "Order Exp\t\t : " + dtpExpDate.Value.ToString("dd-MM-yyyy") + Environment.NewLine;
            info += "--------------------------------";

            // With Confirm unchecked, the order goes out with no prompt at all.
            if (chkConfirm.Checked)
            {
                // Cancel is the default button, so pressing Enter on this dialog does not send.
                DialogResult dr = MessageBox.Show(info, "Confirmation", MessageBoxButtons.OKCancel,
                                                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2);

                // Holding Shift while pressing Cancel still sends the order. Only a plain Cancel
                // aborts.
                if (dr == DialogResult.Cancel)
                {
                    //send order rule jika pada saat confirmasi ditekan shift
                    if (!(Control.ModifierKeys == Keys.Shift))
                    {
                        return false;
                    }
                }
            }

            // Envelope for the order. It carries a freshly generated message reference, the
            // logged-in user as the requester, and request type "r".
            RegularOrderRequest ro = new RegularOrderRequest();
            ro.SetMsgRef(AppUtil.GenerateNumber());
            ro.SetUserRequest(UserData.Instance.GetUserID());
            ro.SetRequestType("r");

            RegularOrderField roField = new RegularOrderField();
            // The stock code is taken from the combo text, which ValidateOrderData has checked
            // against StockTable.
            roField.SetOrderCode(cboStock.Text);

            // Board codes on the wire: RG is 0 and TN is 1. Any other board text stays 0.
            int orderBoard = 0;
            if (cboBoard.SelectedItem.ToString() == "RG")
            {
                orderBoard = 0;
            }
            else if (cboBoard.SelectedItem.ToString() == "TN")
            {
                orderBoard = 1;
            }

            roField.SetOrderBoard(orderBoard);
            // The numeric side goes out unchanged, 1 for buy and 2 for sell.
            roField.SetOrderSide(ORDER_SIDE);
            // The decimal price is converted to double through its string form by StringUtil.
            roField.SetOrderPrice(StringUtil.ToDouble(numPrice.Value.ToString()));
            // Quantity is sent in lots as shown in numQty, not in shares.
            roField.SetOrderQuantity(StringUtil.ToLong(numQty.Value.ToString()));
            // Account code on the wire: "i" for INDONESIA and "a" for ASING. It defaults to "i".
            string tempAcc = "i";
            if (cboTradingAccount.SelectedItem.ToString().ToUpper() == "INDONESIA")
            {
                tempAcc = "i";
            }
            else if (cboTradingAccount.SelectedItem.ToString().ToUpper() == "ASING")
            {
                tempAcc = "a";
            }
            // cboTradingAccount is disabled in the designer, so its value only comes from
            // ChangeClient or the PrepareForm default.
            roField.SetAccount(tempAcc);
            // This is the UserID value of the selected client row, not the displayed user name.
            roField.SetUserID(cboClient.GetValue.ToString());
            if (chkPutInBasket.Checked)
            {
                // 1 sends the order to the basket. 0 below sends it without the basket.
                roField.SetSendTo(1);
                // When the basket is used without a sending time, an empty string is sent as the
                // time.
                if (chkSendingTime.Checked)
                    roField.SetSendToTime(dtpSendingTime.Text);
                else
                    roField.SetSendToTime("");
            }
            else
            {
                roField.SetSendTo(0);
            }
            // Order type on the wire: Session is 1 and Day Order is 0.
            if (rbSession.Checked)
            {
                // This follows whatever the Expire radio buttons show at send time, including any
                // override by the board or security type.
                roField.SetOrderType(1);
            }
            else
            {
                roField.SetOrderType(0);
            }
            // The split count from the numeric box. Designer defaults leave it at 0, so start and
            // stop are then skipped.
            roField.SetSplit(StringUtil.ToInt(numSplitTime.Value.ToString()));
            // Split start and stop are sent whenever split is above 0. In Normal mode both values
            // are 0, because rbNormal_CheckedChanged clears them.
            if (roField.GetSplit() > 0)
            {
                roField.SetSplitStart(StringUtil.ToLong(numRangeFrom.Value.ToString()));
                roField.SetSplitStop(StringUtil.ToLong(numRangeTo.Value.ToString()));
            }
            // The AccountID value of the chosen client account row.
            roField.SetUserAccount(cboClientAcc.GetValue.ToString());
            // The server gets the expiry as yyyy-MM-dd, while the confirmation shows dd-MM-yyyy.
            roField.SetOrderRuleExprDate(dtpExpDate.Value.ToString("yyyy-MM-dd"));
            // The same rule string that was shown in the confirmation dialog.
            roField.SetOrderRule(orderRule);
            ro.SetFieldData(roField);
            // The request is written to the socket and true is returned without waiting for any
            // reply, so the form closes straight after sending.
            string msg = ro.MsgToString();
            // Written through the shared TransactionConnection. Nothing here waits for or checks a
            // reply.
            TransactionConnection.Instance.WriteSocketData(msg);

            return true;
        }


        #endregion

        /// <summary>
        /// Keys handled here never reach the focused control. Alt combinations not listed fall
        /// through to the base class and normal mnemonics.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Tab, Shift+Tab and Enter are handled here. Returning true keeps the key away from
            // the focused control.
            if (keyData == Keys.Tab)
            {
                // Leaving the stock box by keyboard loads the best price and balances first, so a
                // stock code that was typed rather than picked is applied too.
                if (ActiveControl == cboStock)
                {
                    // The best price and balances load before focus moves on, so the next field
                    // already holds values for the typed stock.
                    ChangeStockOrBoard();
                    // Moves forward through tab-stop controls, including nested ones. With wrap
                    // false, focus stops at the last control.
                    this.SelectNextControl(ActiveControl, true, true, true, false);
                }
                else
                {
                    this.SelectNextControl(ActiveControl, true, true, true, false);
                }
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Shift | Keys.Tab))
            {
                if (ActiveControl == cboStock)
                {
                    ChangeStockOrBoard();
                    // Same as Tab, but moves backward.
                    this.SelectNextControl(ActiveControl, false, true, true, false);
                }
                else
                {
                    this.SelectNextControl(ActiveControl, false, true, true, false);
                }
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if ((keyData & Keys.KeyCode) == Keys.Return)
            {
                // Enter acts like Tab everywhere except on buttons.
                if (ActiveControl == cboStock)
                {
                    ChangeStockOrBoard();
                    this.SelectNextControl(ActiveControl, true, true, true, false);
                }
                else if (ActiveControl.GetType() == typeof(Button))
                {
                    // Enter on a button clicks it. Anywhere else, Enter moves to the next control
                    // like Tab.
                    Button temp = this.ActiveControl as Button;
                    // Clicking OK this way runs the full validate, confirm and send path.
                    temp.PerformClick();
                }
                else
                {
                    this.SelectNextControl(ActiveControl, true, true, true, false);
                }
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if ((keyData & Keys.KeyCode) == Keys.Escape) //close saat tekan escape
            {
                // Closing raises FormClosed, which removes the socket listener and saves the form
                // attributes.
                Close();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if ((keyData & Keys.KeyCode) == Keys.F5)//focus to stock on F5 
            {
                // The function keys F5 to F8 jump to stock, client, price and quantity. They match
                // the labels Security(F5), Client(F6), Price(F7) and Quantity(F8).
                cboStock.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if ((keyData & Keys.KeyCode) == Keys.F6)
            {
                cboClient.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if ((keyData & Keys.KeyCode) == Keys.F7)
            {
                numPrice.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if ((keyData & Keys.KeyCode) == Keys.F8)
            {
                numQty.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if ((keyData & Keys.KeyCode) == Keys.PageUp)
            {
                // PageUp and PageDown step the price, because the price box does not intercept
                // arrow keys.
                numPrice.UpButton();
                // Steps by numPrice's increment, which the designer sets to 50. The ValueChanged
                // handler then syncs the rule price and bound.
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if ((keyData & Keys.KeyCode) == Keys.PageDown)
            {
                numPrice.DownButton();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Alt | Keys.E))//focus to stock on Alt + E
            {
                cboStock.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Alt | Keys.P))
            {
                numPrice.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Alt | Keys.Q))
            {
                numQty.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Alt | Keys.C))
            {
                cboClient.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Alt | Keys.K)) //Checked/Uncheck Put In Basket
            {
                // Toggling the checkbox raises its CheckedChanged handler, which shows or hides
                // the sending-time option.
                chkPutInBasket.Checked = !chkPutInBasket.Checked;
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Alt | Keys.G)) //Checked/Uncheck Sending Time
            {
                // Alt+G, Alt+L and Alt+R are consumed only when their target is visible. Otherwise
                // they fall through to base handling.
                if (chkSendingTime.Visible)
                {
                    // The sending-time checkbox is visible only while basket is checked, so Alt+G
                    // does nothing unless basket is on.
                    chkSendingTime.Checked = !chkSendingTime.Checked;
                    return true;//untuk tidak menampilkan keyData diatas ini.
                }

            }
            else if (keyData == (Keys.Alt | Keys.T))
            {
                numSplitTime.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Alt | Keys.L))
            {
                if (gbxSplitTime.Visible)
                {
                    // Checking Normal raises rbNormal_CheckedChanged, which hides and zeroes the
                    // range.
                    rbNormal.Checked = true;
                    return true;//untuk tidak menampilkan keyData diatas ini.
                }

            }
            else if (keyData == (Keys.Alt | Keys.R))
            {
                if (gbxSplitTime.Visible)
                {
                    rbRandom.Checked = true;
                    return true;//untuk tidak menampilkan keyData diatas ini.
                }

            }
            else if (keyData == (Keys.Alt | Keys.N)) //Checked/Uncheck Order Session
            {
                // Alt+N and Alt+Y set the expiry directly. A later stock or board change can
                // override them.
                rbSession.Checked = true;
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Alt | Keys.Y)) //Checked/Uncheck Order Day Order
            {
                rbDayOrder.Checked = true;
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            else if (keyData == (Keys.Alt | Keys.O))//OK
            {
                // Focusing the button first moves focus off the field being edited before the
                // click handler reads values.
                btnOK.Focus();
                btnOK.PerformClick();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            //confirm
            else if (keyData == (Keys.Alt | Keys.F))
            {
                // Changes only this form's checkbox. SendOrderRuleReq reads it at send time.
                chkConfirm.Checked = !chkConfirm.Checked;
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            //board
            else if (keyData == (Keys.Alt | Keys.D))
            {
                cboBoard.Focus();
                return true;//untuk tidak menampilkan keyData diatas ini.
            }
            // Keys not handled above go to the default processing.
            return base.ProcessCmdKey(ref msg, keyData);//kalo false maka keyDatanya ikut ditampilkan
        }

        /// <summary>
        /// Each time the picker is shown, it resets to the current time.
        /// </summary>
        private void chkSendingTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpSendingTime.Visible = chkSendingTime.Checked;
            if (dtpSendingTime.Visible)
            {
                dtpSendingTime.Value = DateTime.Now;
            }
        }


        /// <summary>
        /// Unchecking basket also unchecks sending time, which through its handler hides the time
        /// picker. This way no stale time is sent.
        /// </summary>
        private void ChangePutInBasket()
        {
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
        /// Changing the client sets the trading account from the member's account code. It then
        /// reloads the account list and re-runs the account logic, which also refreshes buying
        /// power.
        /// </summary>
        private void ChangeClient()
        {
            // Does nothing when no client row is selected.
            if (cboClient.GetValue != null)
            {
                //change user account
                UserMemberData userMember = UserMemberTable.Instance.GetUserMember(cboClient.GetValue.ToString());
                if (userMember != null)
                {
                    lblClientName.Text = userMember.GetFullname();
                    // Only codes "i" and "a" (any case) change the trading account. Any other code
                    // leaves the current selection.
                    if (userMember.GetAccount().Equals("i", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboTradingAccount.SelectedItem = "INDONESIA";
                    }
                    else if (userMember.GetAccount().Equals("a", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboTradingAccount.SelectedItem = "ASING";
                    }
                }


                // Rebinds the account list for the new client before ChangeClientAcc reads the
                // selected account.
                RefreshComboBoxClientAcc(cboClient.GetValue.ToString());
                if (cboClient.GetValue != null)
                {
                    clientIDNew = cboClient.GetValue.ToString();
                    // When SetClientID returns true, the shown balance is reset to 0.
                    if (portStockInfoReq.SetClientID(clientIDNew))
                    {
                        FillStockInfoBalanceByRespond(null);
                    }
                }
                // Runs the account logic for whatever account the rebound list now selects.
                ChangeClientAcc();
            }
        }

        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // ChangeClient also runs when the client drop-down closes, through
            // cboClient_DropDownClosed.
            ChangeClient();
        }

        private void cboClient_Leave(object sender, EventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            // The amount is recalculated before the linked boxes are updated.
            CalcAmount();
            // Entering a price copies it to the conditional price and to the high bound for a buy,
            // or the low bound for a sell. This keeps the equality that ValidateOrderData
            // requires.
            if (ORDER_SIDE == 1)
            {
                // Setting numHiPrice raises numHiPrice_ValueChanged. That sets numPrice to the
                // value it already has, so no further event follows.
                numPriceRule.Value = numPrice.Value;
                numHiPrice.Value = numPrice.Value;
            }
            else if (ORDER_SIDE == 2)
            {
                numPriceRule.Value = numPrice.Value;
                numLoPrice.Value = numPrice.Value;
            }
        }

        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }
        /// <summary>
        /// The socket layer calls this for every transaction gateway message. Only the two
        /// portfolio reply types are acted on here.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
                return;
            // Matches the exact runtime type, so a subclass of the reply type would not be
            // handled.
            if (data.GetType() == typeof(PortfolioTradingLimitRespond))
            {
                PortfolioTradingLimitRespond portfolioTradingLimitRespond = (PortfolioTradingLimitRespond)data;
                // Replies are matched against the message reference of the latest request. Replies
                // to earlier requests, or to other windows, are ignored.
                if (lastMsgRefPortfolioDetail == portfolioTradingLimitRespond.GetMsgRef())
                {
                    // Goes through the Invoke wrapper, because this method may be running on the
                    // socket thread.
                    FillTradingLimitAndOverLimit(portfolioTradingLimitRespond);
                }
            }
            else if (data.GetType() == typeof(PortfolioStockInfoRespond))
            {
                PortfolioStockInfoRespond portfolioStockInfoRes = (PortfolioStockInfoRespond)data;
                // Stock balance replies are used only on the sell side, where the balance box is
                // visible.
                if (((ORDER_SIDE == 2))
                    && (portStockInfoReq.LastMessageRef == portfolioStockInfoRes.GetMsgRef()))
                {
                    // Balance updates also go through the Invoke wrapper.
                    FillStockInfoBalance(portfolioStockInfoRes);
                }

            }
        }

        /// <summary>
        /// Socket replies can arrive off the UI thread, so the update is marshalled with Invoke
        /// before it touches controls.
        /// </summary>
        private void FillStockInfoBalance(PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (InvokeRequired)
            {
                // Invoke is synchronous, so the socket thread waits until the UI thread has run
                // the update.
                this.Invoke(new ControlFillStockInfoBalanceConsumer(FillStockInfoBalance), new object[] { portfolioStockInfoRes });
                return;
            }
            FillStockInfoBalanceByRespond(portfolioStockInfoRes);
        }

        /// <summary>
        /// A null reply clears the balance to 0. Callers pass null to blank out stale data.
        /// </summary>
        private void FillStockInfoBalanceByRespond(PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (portfolioStockInfoRes != null)
            {
                // Shows the ending balance in shares with thousands separators, for example
                // 12,500.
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

        /// <summary>
        /// The amount is an estimate from the on-screen price, lots and share-per-lot. It is shown
        /// only and is not sent.
        /// </summary>
        private void CalcAmount()
        {
            decimal val = 0;
            decimal price = numPrice.Value;
            decimal qty = numQty.Value;
            // The share-per-lot value depends on the stock code text at the moment of the call.
            int sharePerLot = StockTable.Instance.GetSharePerLotFromStock(cboStock.Text);

            // Amount = price × lots × shares per lot. For example, price 1,500, 10 lots and 100
            // shares per lot give 1,500,000.
            val = price * qty * sharePerLot;
            txtAmount.Text = val.ToString("N0");
        }

       
        /// <summary>
        /// Does nothing when no account is selected.
        /// </summary>
        private void ChangeClientAcc()
        {

            if (cboClientAcc.GetValue != null)
            {
                clientAccIDNew = cboClientAcc.GetValue.ToString();
                // Buying power is requested before the balance reset below, so the request uses
                // the freshly read account.
                ProcessRequestPortfolioTradingLimit();
                // Buying power is requested first, then the balance is cleared if SetClientAcc
                // returns true.
                if (portStockInfoReq.SetClientAcc(clientAccIDNew))
                {
                    FillStockInfoBalanceByRespond(null);
                }
            }
        }

        private void cboClientAcc_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // ChangeClientAcc also runs when the account drop-down closes.
            ChangeClientAcc();
        }

        private void ProcessRequestPortfolioTradingLimit()
        {
                // Nothing is requested until both the client and the account are known.
                if ((clientAccIDNew != "") && (clientIDNew != ""))
                {
                    // The request is sent again whenever the client or account changed, or
                    // whenever any stock text is present. With a stock entered, every call sends a
                    // new request.
                    if (!clientIDNew.Equals(clientIDOld) || !clientAccIDNew.Equals(clientAccIDOld) || !string.IsNullOrEmpty(cboStock.Text))
                    {
                        // A fresh reference is stored before sending, so only the reply to this
                        // request is shown.
                        lastMsgRefPortfolioDetail = AppUtil.GenerateNumber();
                        // The current stock text goes into the request and may be empty when no
                        // stock has been chosen yet.
                        string msg = TransMessageWrapper.GetPortfolioTradingLimitRequestMessage(clientIDNew, clientAccIDNew, cboStock.Text, lastMsgRefPortfolioDetail);
                        // Written to the shared transaction socket, and the reply comes back
                        // through OnMessage.
                        TransactionConnection.Instance.WriteSocketData(msg);
                        // Buying power is blanked until the matching reply arrives.
                        FillTradingLimitAndOverLimit(null);

                        // The Old values are updated only after a send, so an unchanged client and
                        // account with no stock is not requested twice.
                        clientAccIDOld = clientAccIDNew;
                        clientIDOld = clientIDNew;
                    }
                }
        }

        /// <summary>
        /// Sell side only. It needs client, account and stock, and sends when any of them differs
        /// from the Old values. ProcessRequestPortfolioTradingLimit also updates clientIDOld and
        /// clientAccIDOld, so after that method has sent, only a stock change still counts here.
        /// </summary>
        private void ProcessRequestPortfolioInfoStock()
        {
            if ((ORDER_SIDE == 2)
                && (clientAccIDNew != "") && (clientIDNew != "") && (zStockNew != ""))
            {
                if (!clientIDNew.Equals(clientIDOld) || !clientAccIDNew.Equals(clientAccIDOld) || !zStockNew.Equals(zStockOld))
                {
                    // The reference variable is passed by ref, so the builder can write the
                    // reference into it.
                    string msg = TransMessageWrapper.GetPortfolioStockInfoRequestMessage(clientIDNew, clientAccIDNew, zStockNew, ref lastMsgRefPortfolioStockInfo);

                    TransactionConnection.Instance.WriteSocketData(msg);
                    // Blanks the shown balance to 0 until a reply fills it.
                    FillStockInfoBalance(null);
                    clientAccIDOld = clientAccIDNew;
                    clientIDOld = clientIDNew;
                    zStockOld = zStockNew;
                }
            }
        }


        /// <summary>
        /// Same thread marshalling as FillStockInfoBalance.
        /// </summary>
        private void FillTradingLimitAndOverLimit(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (InvokeRequired)
            {
                this.Invoke(new ControlFillTradingLimitAndOverLimitConsumer(FillTradingLimitAndOverLimit), new object[] { portfolioTradingLimitRespond });
                return;
            }
            FillTradingLimitAndOverLimitByRespond(portfolioTradingLimitRespond);
        }

        /// <summary>
        /// A null reply empties the buying-power box. The stock balance box shows "0" instead.
        /// </summary>
        private void FillTradingLimitAndOverLimitByRespond(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (portfolioTradingLimitRespond != null)
            {
                // Shows the trading limit with thousands separators.
                txtTradingLimit.Text = portfolioTradingLimitRespond.GetFieldData().TradingLimit.ToString("N0");
            }
            else
            {
                txtTradingLimit.Text = "";
            }
        }


        private void cboClientAcc_Leave(object sender, System.EventArgs e)
        {
        }

        private void numPrice_Enter(object sender, EventArgs e)
        {
            // The cast uses the sender, so the handler works for any NumericUpDown it is attached
            // to.
            NumericUpDown nud = sender as NumericUpDown;
            nud.Select(0, nud.ToString().Length);
        }

        /// <summary>
        /// Checking a radio button turns its TabStop back on, so it is cleared again to keep the
        /// group out of the Tab order.
        /// </summary>
        private void rbDayOrder_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for both the newly checked and the unchecked Expire button, since both raise
            // CheckedChanged.
            this.rbDayOrder.TabStop = false;
            this.rbSession.TabStop = false;
        }

        private void rbRandom_CheckedChanged(object sender, EventArgs e)
        {
            // Same Tab-order reset for the Normal and Random pair.
            this.rbNormal.TabStop = false;
            this.rbRandom.TabStop = false;
        }

        private void rbSession_CheckedChanged(object sender, EventArgs e)
        {
            this.rbDayOrder.TabStop = false;
            this.rbSession.TabStop = false;
        }

        private void FrmRegularOrderRule_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribes so a closed form no longer receives socket replies.
            SocketEvent.Instance.RemoveEventListener(SocketConnType.GATEWAY_TRANSACTION, this);
            // The attribute object is static, so what is saved here is what the next instance
            // applies in its constructor.
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // ChangeStockOrBoard also runs from DropDownClosed, Tab, Shift+Tab and Enter on the
            // stock box.
            ChangeStockOrBoard();
        }

        /// <summary>
        /// Sets the price to the best price for this stock, board and side, or to 0 when either is
        /// missing. The price change then cascades to the rule price and the range bounds.
        /// </summary>
        private void ChangeStockOrBoard()
        {
            if (cboStock.GetValue != null && cboBoard.SelectedItem != null)
            {

                // The side is passed in, so a buy and a sell for the same stock and board can get
                // different best prices.
                double bestPrice = Code.Data.StockSummary.StockSummaryTable.Instance.GetBestPrice(cboStock.GetValue.ToString(), cboBoard.SelectedItem.ToString(), ORDER_SIDE);
                decimal tempPrice = Convert.ToDecimal(bestPrice);
                // This raises numPrice_ValueChanged, which updates the amount, the rule price and
                // the side's range bound.
                numPrice.Value = tempPrice;
            }
            else
            {
                numPrice.Value = 0;
            }
            // Runs whether or not a price was found, so the stock name, balance and expiry type
            // still update.
            ChangeStock();
        }

        private void ChangeStock()
        {
            if (cboStock.GetValue != null)
            {
                // Recorded before the requests below, which read zStockNew.
                zStockNew = cboStock.GetValue.ToString();
                // With a stock now set, this always writes a fresh trading-limit request.
                ProcessRequestPortfolioTradingLimit();
                // When SetStock returns true, the shown balance is reset to 0.
                if (portStockInfoReq.SetStock(zStockNew))
                {
                    FillStockInfoBalanceByRespond(null);
                }
                // A code missing from StockTable leaves the stock name label and the expiry choice
                // unchanged.
                if (StockTable.Instance.GetTSStock(zStockNew) != null)
                {
                    lblStockName.Text = StockTable.Instance.GetTSStockNameFromStockCode(zStockNew);
                    // On the RG board, a security type of RGHI forces Session. Any other type
                    // forces Day Order.
                    if (cboBoard.SelectedItem != null && cboBoard.SelectedItem.ToString().Equals("RG"))//if regular board
                    {
                        string securityType = StockTable.Instance.GetTSStock(zStockNew).GetSecurityType();
                        if (securityType.Equals("RGHI", StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Only on the RG board. On any other board the expiry stays as the
                            // board handler set it.
                            rbSession.Checked = true;
                        }
                        else
                        {
                            rbDayOrder.Checked = true;
                        }
                    }
                }
            }
        }

        private void tcOrderRule_Selected(object sender, TabControlEventArgs e)
        {
            if (e.TabPage.Equals(this.tpConditional))
            {
                // Back on the conditional tab the price box is editable again, and the bounds keep
                // their last values.
                numPrice.Enabled = true;
            }
            else
            {
                // On the range tab, the price box is locked so it follows the bound. Both bounds
                // restart at the current price.
                numPrice.Enabled = false;
                // For example, a price of 1500 sets both bounds to 1500. The side's own bound then
                // writes 1500 back to numPrice with no change.
                numHiPrice.Value = numPrice.Value;
                numLoPrice.Value = numPrice.Value;
            }
        }

        /// <summary>
        /// Buy side only: the high bound drives the order price. This is the reverse of
        /// numPrice_ValueChanged. NumericUpDown raises ValueChanged only when the value really
        /// changes, so the two handlers do not loop.
        /// </summary>
        private void numHiPrice_ValueChanged(object sender, EventArgs e)
        {
            if(ORDER_SIDE == 1)
            {
                // Raises numPrice_ValueChanged, which copies the value back to numHiPrice. It is
                // already equal, so no further event follows.
                numPrice.Value = numHiPrice.Value;
            }
        }

        /// <summary>
        /// Sell side only: the low bound drives the order price.
        /// </summary>
        private void numLoPrice_ValueChanged(object sender, EventArgs e)
        {
            if(ORDER_SIDE == 2)
            {
                // The sell-side mirror. The low bound sets the price, and numPrice_ValueChanged
                // copies it back to numLoPrice.
                numPrice.Value = numLoPrice.Value;
            }
        }

        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            // Closing the list after a pick can run this as well as the SelectionChangeCommitted
            // handler. With a stock set, each run writes a trading-limit request.
            ChangeStockOrBoard();
        }

        private void cboClient_DropDownClosed(object sender, EventArgs e)
        {
            // Can run together with cboClient_SelectionChangeCommitted for one pick, repeating
            // ChangeClient.
            ChangeClient();
        }

        private void cboClientAcc_DropDownClosed(object sender, EventArgs e)
        {
            // Can run together with cboClientAcc_SelectionChangeCommitted for one pick, repeating
            // ChangeClientAcc.
            ChangeClientAcc();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components. It is disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then defers to Form for
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the event handlers that the logic above
        /// relies on. It must run before any control is used.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.dtpExpDate = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tcOrderRule = new System.Windows.Forms.TabControl();
            this.tpConditional = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.cboRule = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblRule = new System.Windows.Forms.Label();
            this.numPriceRule = new NumericUpDownPrice();
            this.tpPriceRange = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numLoPrice = new NumericUpDownPrice();
            this.numHiPrice = new NumericUpDownPrice();
            this.pnlOrderRule = new System.Windows.Forms.Panel();
            this.panelOrder = new System.Windows.Forms.Panel();
            this.lblStockName = new System.Windows.Forms.Label();
            this.txtStockBalance = new System.Windows.Forms.TextBox();
            this.lblStockBalance = new System.Windows.Forms.Label();
            this.chkSendingTime = new System.Windows.Forms.CheckBox();
            this.dtpSendingTime = new System.Windows.Forms.DateTimePicker();
            this.gbxSplitTime = new System.Windows.Forms.GroupBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblRangeFrom = new System.Windows.Forms.Label();
            this.numRangeTo = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbRandom = new System.Windows.Forms.RadioButton();
            this.numRangeFrom = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.numSplitTime = new System.Windows.Forms.NumericUpDown();
            this.txtShares = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkPutInBasket = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDescBoard = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cboBoard = new System.Windows.Forms.ComboBox();
            this.cboClient = new MultiColumnComboBox();
            this.lblClientName = new System.Windows.Forms.Label();
            this.cboClientAcc = new MultiColumnComboBox();
            this.numQty = new NumericUpDownQty();
            this.label14 = new System.Windows.Forms.Label();
            this.cboStock = new MultiColumnComboBox();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.numPrice = new NumericUpDownPrice();
            this.cboTradingAccount = new System.Windows.Forms.ComboBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTradingLimit = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.gboxExpire = new System.Windows.Forms.GroupBox();
            this.rbSession = new System.Windows.Forms.RadioButton();
            this.rbDayOrder = new System.Windows.Forms.RadioButton();
            this.chkConfirm = new System.Windows.Forms.CheckBox();
            this.tcOrderRule.SuspendLayout();
            this.tpConditional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceRule)).BeginInit();
            this.tpPriceRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLoPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHiPrice)).BeginInit();
            this.pnlOrderRule.SuspendLayout();
            this.panelOrder.SuspendLayout();
            this.gbxSplitTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeTo)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.gboxExpire.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 112);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Expire Date";
            // 
            // dtpExpDate
            // 
            this.dtpExpDate.CustomFormat = "dd-MM-yyyy";
            this.dtpExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpDate.Location = new System.Drawing.Point(101, 109);
            this.dtpExpDate.Name = "dtpExpDate";
            this.dtpExpDate.Size = new System.Drawing.Size(75, 20);
            this.dtpExpDate.TabIndex = 2;
            this.dtpExpDate.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(34, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(111, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tcOrderRule
            // 
            this.tcOrderRule.Controls.Add(this.tpConditional);
            this.tcOrderRule.Controls.Add(this.tpPriceRange);
            this.tcOrderRule.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcOrderRule.Location = new System.Drawing.Point(0, 0);
            this.tcOrderRule.Name = "tcOrderRule";
            this.tcOrderRule.SelectedIndex = 0;
            this.tcOrderRule.Size = new System.Drawing.Size(234, 100);
            this.tcOrderRule.TabIndex = 0;
            this.tcOrderRule.Selected += new System.Windows.Forms.TabControlEventHandler(this.tcOrderRule_Selected);
            // 
            // tpConditional
            // 
            this.tpConditional.Controls.Add(this.label4);
            this.tpConditional.Controls.Add(this.cboRule);
            this.tpConditional.Controls.Add(this.lblPrice);
            this.tpConditional.Controls.Add(this.lblRule);
            this.tpConditional.Controls.Add(this.numPriceRule);
            this.tpConditional.Location = new System.Drawing.Point(4, 22);
            this.tpConditional.Name = "tpConditional";
            this.tpConditional.Padding = new System.Windows.Forms.Padding(3);
            this.tpConditional.Size = new System.Drawing.Size(226, 74);
            this.tpConditional.TabIndex = 0;
            this.tpConditional.Text = "Conditional";
            this.tpConditional.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Execute order when :";
            // 
            // cboRule
            // 
            this.cboRule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRule.FormattingEnabled = true;
            this.cboRule.Items.AddRange(new object[] {
            "=",
            ">",
            ">=",
            "<",
            "<="});
            this.cboRule.Location = new System.Drawing.Point(41, 47);
            this.cboRule.Name = "cboRule";
            this.cboRule.Size = new System.Drawing.Size(48, 21);
            this.cboRule.TabIndex = 2;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(95, 50);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(31, 13);
            this.lblPrice.TabIndex = 3;
            this.lblPrice.Text = "Price";
            // 
            // lblRule
            // 
            this.lblRule.AutoSize = true;
            this.lblRule.Location = new System.Drawing.Point(6, 50);
            this.lblRule.Name = "lblRule";
            this.lblRule.Size = new System.Drawing.Size(29, 13);
            this.lblRule.TabIndex = 1;
            this.lblRule.Text = "Rule";
            // 
            // numPriceRule
            // 
            this.numPriceRule.InterceptArrowKeys = false;
            this.numPriceRule.Location = new System.Drawing.Point(132, 48);
            this.numPriceRule.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPriceRule.Name = "numPriceRule";
            this.numPriceRule.Size = new System.Drawing.Size(75, 20);
            this.numPriceRule.TabIndex = 4;
            this.numPriceRule.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPriceRule.ThousandsSeparator = true;
            // 
            // tpPriceRange
            // 
            this.tpPriceRange.Controls.Add(this.label5);
            this.tpPriceRange.Controls.Add(this.label1);
            this.tpPriceRange.Controls.Add(this.label2);
            this.tpPriceRange.Controls.Add(this.numLoPrice);
            this.tpPriceRange.Controls.Add(this.numHiPrice);
            this.tpPriceRange.Location = new System.Drawing.Point(4, 22);
            this.tpPriceRange.Name = "tpPriceRange";
            this.tpPriceRange.Padding = new System.Windows.Forms.Padding(3);
            this.tpPriceRange.Size = new System.Drawing.Size(226, 74);
            this.tpPriceRange.TabIndex = 1;
            this.tpPriceRange.Text = "Price Range";
            this.tpPriceRange.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 13);
            this.label5.TabIndex = 16;
            this.label5.Text = "Execute order when :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Lo";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(113, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Hi";
            // 
            // numLoPrice
            // 
            this.numLoPrice.InterceptArrowKeys = false;
            this.numLoPrice.Location = new System.Drawing.Point(32, 48);
            this.numLoPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numLoPrice.Name = "numLoPrice";
            this.numLoPrice.Size = new System.Drawing.Size(75, 20);
            this.numLoPrice.TabIndex = 13;
            this.numLoPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numLoPrice.ThousandsSeparator = true;
            this.numLoPrice.ValueChanged += new System.EventHandler(this.numLoPrice_ValueChanged);
            // 
            // numHiPrice
            // 
            this.numHiPrice.InterceptArrowKeys = false;
            this.numHiPrice.Location = new System.Drawing.Point(136, 48);
            this.numHiPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numHiPrice.Name = "numHiPrice";
            this.numHiPrice.Size = new System.Drawing.Size(75, 20);
            this.numHiPrice.TabIndex = 15;
            this.numHiPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numHiPrice.ThousandsSeparator = true;
            this.numHiPrice.ValueChanged += new System.EventHandler(this.numHiPrice_ValueChanged);
            // 
            // pnlOrderRule
            // 
            this.pnlOrderRule.Controls.Add(this.tcOrderRule);
            this.pnlOrderRule.Controls.Add(this.btnCancel);
            this.pnlOrderRule.Controls.Add(this.dtpExpDate);
            this.pnlOrderRule.Controls.Add(this.btnOK);
            this.pnlOrderRule.Controls.Add(this.label3);
            this.pnlOrderRule.Location = new System.Drawing.Point(320, 128);
            this.pnlOrderRule.Name = "pnlOrderRule";
            this.pnlOrderRule.Size = new System.Drawing.Size(234, 171);
            this.pnlOrderRule.TabIndex = 11;
            // 
            // panelOrder
            // 
            this.panelOrder.Controls.Add(this.lblStockName);
            this.panelOrder.Controls.Add(this.txtStockBalance);
            this.panelOrder.Controls.Add(this.lblStockBalance);
            this.panelOrder.Controls.Add(this.chkSendingTime);
            this.panelOrder.Controls.Add(this.dtpSendingTime);
            this.panelOrder.Controls.Add(this.gbxSplitTime);
            this.panelOrder.Controls.Add(this.label10);
            this.panelOrder.Controls.Add(this.label25);
            this.panelOrder.Controls.Add(this.numSplitTime);
            this.panelOrder.Controls.Add(this.txtShares);
            this.panelOrder.Controls.Add(this.label11);
            this.panelOrder.Controls.Add(this.label12);
            this.panelOrder.Controls.Add(this.chkPutInBasket);
            this.panelOrder.Controls.Add(this.label6);
            this.panelOrder.Controls.Add(this.label7);
            this.panelOrder.Controls.Add(this.label8);
            this.panelOrder.Controls.Add(this.label9);
            this.panelOrder.Controls.Add(this.lblDescBoard);
            this.panelOrder.Controls.Add(this.label13);
            this.panelOrder.Controls.Add(this.cboBoard);
            this.panelOrder.Controls.Add(this.cboClient);
            this.panelOrder.Controls.Add(this.lblClientName);
            this.panelOrder.Controls.Add(this.cboClientAcc);
            this.panelOrder.Controls.Add(this.numQty);
            this.panelOrder.Controls.Add(this.label14);
            this.panelOrder.Controls.Add(this.cboStock);
            this.panelOrder.Controls.Add(this.lblClientAccount);
            this.panelOrder.Controls.Add(this.numPrice);
            this.panelOrder.Controls.Add(this.cboTradingAccount);
            this.panelOrder.Controls.Add(this.txtAmount);
            this.panelOrder.Controls.Add(this.label15);
            this.panelOrder.Controls.Add(this.txtTradingLimit);
            this.panelOrder.Controls.Add(this.label16);
            this.panelOrder.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOrder.Location = new System.Drawing.Point(0, 0);
            this.panelOrder.Name = "panelOrder";
            this.panelOrder.Size = new System.Drawing.Size(317, 325);
            this.panelOrder.TabIndex = 0;
            // 
            // lblStockName
            // 
            this.lblStockName.AutoSize = true;
            this.lblStockName.Location = new System.Drawing.Point(154, 28);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(157, 13);
            this.lblStockName.TabIndex = 5;
            this.lblStockName.Text = "                                                  ";
            // 
            // txtStockBalance
            // 
            this.txtStockBalance.Enabled = false;
            this.txtStockBalance.Location = new System.Drawing.Point(209, 184);
            this.txtStockBalance.Name = "txtStockBalance";
            this.txtStockBalance.ReadOnly = true;
            this.txtStockBalance.Size = new System.Drawing.Size(98, 20);
            this.txtStockBalance.TabIndex = 25;
            this.txtStockBalance.TabStop = false;
            this.txtStockBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStockBalance
            // 
            this.lblStockBalance.AutoSize = true;
            this.lblStockBalance.Location = new System.Drawing.Point(150, 187);
            this.lblStockBalance.Name = "lblStockBalance";
            this.lblStockBalance.Size = new System.Drawing.Size(53, 13);
            this.lblStockBalance.TabIndex = 24;
            this.lblStockBalance.Text = "Stock Bal";
            // 
            // chkSendingTime
            // 
            this.chkSendingTime.AutoSize = true;
            this.chkSendingTime.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSendingTime.Location = new System.Drawing.Point(149, 208);
            this.chkSendingTime.Margin = new System.Windows.Forms.Padding(0);
            this.chkSendingTime.Name = "chkSendingTime";
            this.chkSendingTime.Size = new System.Drawing.Size(91, 17);
            this.chkSendingTime.TabIndex = 28;
            this.chkSendingTime.TabStop = false;
            this.chkSendingTime.Text = "Sending Time";
            this.chkSendingTime.UseVisualStyleBackColor = true;
            this.chkSendingTime.CheckedChanged += new System.EventHandler(this.chkSendingTime_CheckedChanged);
            // 
            // dtpSendingTime
            // 
            this.dtpSendingTime.CustomFormat = "HH:mm:ss";
            this.dtpSendingTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendingTime.Location = new System.Drawing.Point(244, 205);
            this.dtpSendingTime.Name = "dtpSendingTime";
            this.dtpSendingTime.ShowUpDown = true;
            this.dtpSendingTime.Size = new System.Drawing.Size(64, 20);
            this.dtpSendingTime.TabIndex = 29;
            this.dtpSendingTime.TabStop = false;
            this.dtpSendingTime.Visible = false;
            // 
            // gbxSplitTime
            // 
            this.gbxSplitTime.Controls.Add(this.lblTo);
            this.gbxSplitTime.Controls.Add(this.lblRangeFrom);
            this.gbxSplitTime.Controls.Add(this.numRangeTo);
            this.gbxSplitTime.Controls.Add(this.tableLayoutPanel8);
            this.gbxSplitTime.Controls.Add(this.numRangeFrom);
            this.gbxSplitTime.Location = new System.Drawing.Point(6, 249);
            this.gbxSplitTime.Name = "gbxSplitTime";
            this.gbxSplitTime.Size = new System.Drawing.Size(301, 45);
            this.gbxSplitTime.TabIndex = 32;
            this.gbxSplitTime.TabStop = false;
            this.gbxSplitTime.Text = "Split Time";
            this.gbxSplitTime.Visible = false;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(226, 23);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "To";
            this.lblTo.Visible = false;
            // 
            // lblRangeFrom
            // 
            this.lblRangeFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRangeFrom.AutoSize = true;
            this.lblRangeFrom.Location = new System.Drawing.Point(144, 23);
            this.lblRangeFrom.Name = "lblRangeFrom";
            this.lblRangeFrom.Size = new System.Drawing.Size(30, 13);
            this.lblRangeFrom.TabIndex = 0;
            this.lblRangeFrom.Text = "From";
            this.lblRangeFrom.Visible = false;
            // 
            // numRangeTo
            // 
            this.numRangeTo.Location = new System.Drawing.Point(252, 17);
            this.numRangeTo.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRangeTo.Name = "numRangeTo";
            this.numRangeTo.Size = new System.Drawing.Size(43, 20);
            this.numRangeTo.TabIndex = 3;
            this.numRangeTo.TabStop = false;
            this.numRangeTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRangeTo.Visible = false;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.44526F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.55474F));
            this.tableLayoutPanel8.Controls.Add(this.rbNormal, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.rbRandom, 1, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(6, 17);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(137, 22);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Checked = true;
            this.rbNormal.Location = new System.Drawing.Point(3, 3);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(58, 16);
            this.rbNormal.TabIndex = 0;
            this.rbNormal.TabStop = true;
            this.rbNormal.Text = "Norma&l";
            this.rbNormal.UseVisualStyleBackColor = true;
            this.rbNormal.CheckedChanged += new System.EventHandler(this.rbNormal_CheckedChanged);
            // 
            // rbRandom
            // 
            this.rbRandom.AutoSize = true;
            this.rbRandom.Location = new System.Drawing.Point(68, 3);
            this.rbRandom.Name = "rbRandom";
            this.rbRandom.Size = new System.Drawing.Size(65, 16);
            this.rbRandom.TabIndex = 1;
            this.rbRandom.Text = "&Random";
            this.rbRandom.UseVisualStyleBackColor = true;
            this.rbRandom.CheckedChanged += new System.EventHandler(this.rbRandom_CheckedChanged);
            // 
            // numRangeFrom
            // 
            this.numRangeFrom.Location = new System.Drawing.Point(180, 18);
            this.numRangeFrom.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numRangeFrom.Name = "numRangeFrom";
            this.numRangeFrom.Size = new System.Drawing.Size(40, 20);
            this.numRangeFrom.TabIndex = 1;
            this.numRangeFrom.TabStop = false;
            this.numRangeFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRangeFrom.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(150, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Lot(s)";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 229);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 30;
            this.label25.Text = "Split &Time";
            this.label25.Visible = false;
            // 
            // numSplitTime
            // 
            this.numSplitTime.Location = new System.Drawing.Point(75, 227);
            this.numSplitTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numSplitTime.Name = "numSplitTime";
            this.numSplitTime.Size = new System.Drawing.Size(74, 20);
            this.numSplitTime.TabIndex = 31;
            this.numSplitTime.TabStop = false;
            this.numSplitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSplitTime.Visible = false;
            this.numSplitTime.ValueChanged += new System.EventHandler(this.numSplitTime_ValueChanged);
            // 
            // txtShares
            // 
            this.txtShares.BackColor = System.Drawing.SystemColors.Window;
            this.txtShares.Enabled = false;
            this.txtShares.Location = new System.Drawing.Point(195, 71);
            this.txtShares.Name = "txtShares";
            this.txtShares.Size = new System.Drawing.Size(76, 20);
            this.txtShares.TabIndex = 11;
            this.txtShares.TabStop = false;
            this.txtShares.Text = "0";
            this.txtShares.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(269, 73);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 12;
            this.label11.Text = "Share(s)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 209);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Put In Bas&ket";
            // 
            // chkPutInBasket
            // 
            this.chkPutInBasket.AutoSize = true;
            this.chkPutInBasket.Location = new System.Drawing.Point(75, 208);
            this.chkPutInBasket.Name = "chkPutInBasket";
            this.chkPutInBasket.Size = new System.Drawing.Size(15, 14);
            this.chkPutInBasket.TabIndex = 27;
            this.chkPutInBasket.TabStop = false;
            this.chkPutInBasket.UseVisualStyleBackColor = true;
            this.chkPutInBasket.CheckedChanged += new System.EventHandler(this.chkPutInBasket_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "S&ecurity(F5)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "&Price(F7)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "Boar&d";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 73);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "&Quantity(F8)";
            // 
            // lblDescBoard
            // 
            this.lblDescBoard.Location = new System.Drawing.Point(150, 3);
            this.lblDescBoard.Name = "lblDescBoard";
            this.lblDescBoard.Size = new System.Drawing.Size(165, 20);
            this.lblDescBoard.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "&Client(F6)";
            // 
            // cboBoard
            // 
            this.cboBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoard.FormattingEnabled = true;
            this.cboBoard.Items.AddRange(new object[] {
            "RG"});
            this.cboBoard.Location = new System.Drawing.Point(75, 3);
            this.cboBoard.Name = "cboBoard";
            this.cboBoard.Size = new System.Drawing.Size(74, 21);
            this.cboBoard.TabIndex = 1;
            this.cboBoard.TabStop = false;
            this.cboBoard.SelectedIndexChanged += new System.EventHandler(this.cboBoard_SelectedIndexChanged);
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
            this.cboClient.FormattingEnabled = true;
            this.cboClient.LinkedColumnIndex = 0;
            this.cboClient.LinkedTextBox = null;
            this.cboClient.Location = new System.Drawing.Point(75, 93);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(74, 21);
            this.cboClient.TabIndex = 14;
            this.cboClient.SelectionChangeCommitted += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
            this.cboClient.DropDownClosed += new System.EventHandler(this.cboClient_DropDownClosed);
            this.cboClient.Leave += new System.EventHandler(this.cboClient_Leave);
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Location = new System.Drawing.Point(150, 97);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(79, 13);
            this.lblClientName.TabIndex = 15;
            this.lblClientName.Text = "CLIENT NAME";
            // 
            // cboClientAcc
            // 
            this.cboClientAcc.AutoComplete = true;
            this.cboClientAcc.AutoDropdown = true;
            this.cboClientAcc.BackColorEven = System.Drawing.Color.White;
            this.cboClientAcc.BackColorOdd = System.Drawing.Color.White;
            this.cboClientAcc.ColumnNames = "";
            this.cboClientAcc.ColumnWidthDefault = 75;
            this.cboClientAcc.ColumnWidths = "0;100;80";
            this.cboClientAcc.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboClientAcc.FormattingEnabled = true;
            this.cboClientAcc.LinkedColumnIndex = 0;
            this.cboClientAcc.LinkedTextBox = null;
            this.cboClientAcc.Location = new System.Drawing.Point(75, 116);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(74, 21);
            this.cboClientAcc.TabIndex = 17;
            this.cboClientAcc.SelectionChangeCommitted += new System.EventHandler(this.cboClientAcc_SelectionChangeCommitted);
            this.cboClientAcc.DropDownClosed += new System.EventHandler(this.cboClientAcc_DropDownClosed);
            this.cboClientAcc.Leave += new System.EventHandler(this.cboClientAcc_Leave);
            // 
            // numQty
            // 
            this.numQty.Location = new System.Drawing.Point(75, 71);
            this.numQty.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(75, 20);
            this.numQty.TabIndex = 9;
            this.numQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numQty.ThousandsSeparator = true;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 142);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "Trading Acc.";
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
            this.cboStock.FormattingEnabled = true;
            this.cboStock.LinkedColumnIndex = 0;
            this.cboStock.LinkedTextBox = null;
            this.cboStock.Location = new System.Drawing.Point(75, 26);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(75, 21);
            this.cboStock.TabIndex = 4;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(3, 119);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 16;
            this.lblClientAccount.Text = "Client Acc.";
            // 
            // numPrice
            // 
            this.numPrice.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numPrice.InterceptArrowKeys = false;
            this.numPrice.Location = new System.Drawing.Point(75, 49);
            this.numPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(75, 20);
            this.numPrice.TabIndex = 7;
            this.numPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPrice.ThousandsSeparator = true;
            this.numPrice.ValueChanged += new System.EventHandler(this.numPrice_ValueChanged);
            // 
            // cboTradingAccount
            // 
            this.cboTradingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTradingAccount.Enabled = false;
            this.cboTradingAccount.FormattingEnabled = true;
            this.cboTradingAccount.Items.AddRange(new object[] {
            "INDONESIA",
            "ASING"});
            this.cboTradingAccount.Location = new System.Drawing.Point(75, 139);
            this.cboTradingAccount.Name = "cboTradingAccount";
            this.cboTradingAccount.Size = new System.Drawing.Size(74, 21);
            this.cboTradingAccount.TabIndex = 19;
            this.cboTradingAccount.TabStop = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(75, 162);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(74, 20);
            this.txtAmount.TabIndex = 21;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(3, 165);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "Amount";
            // 
            // txtTradingLimit
            // 
            this.txtTradingLimit.Enabled = false;
            this.txtTradingLimit.Location = new System.Drawing.Point(75, 184);
            this.txtTradingLimit.Name = "txtTradingLimit";
            this.txtTradingLimit.ReadOnly = true;
            this.txtTradingLimit.Size = new System.Drawing.Size(74, 20);
            this.txtTradingLimit.TabIndex = 23;
            this.txtTradingLimit.TabStop = false;
            this.txtTradingLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 187);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(72, 13);
            this.label16.TabIndex = 22;
            this.label16.Text = "Buying Power";
            // 
            // gboxExpire
            // 
            this.gboxExpire.BackColor = System.Drawing.Color.Transparent;
            this.gboxExpire.Controls.Add(this.rbSession);
            this.gboxExpire.Controls.Add(this.rbDayOrder);
            this.gboxExpire.Location = new System.Drawing.Point(324, 8);
            this.gboxExpire.Name = "gboxExpire";
            this.gboxExpire.Size = new System.Drawing.Size(230, 59);
            this.gboxExpire.TabIndex = 1;
            this.gboxExpire.TabStop = false;
            this.gboxExpire.Text = "Expire";
            // 
            // rbSession
            // 
            this.rbSession.AutoSize = true;
            this.rbSession.Location = new System.Drawing.Point(27, 22);
            this.rbSession.Name = "rbSession";
            this.rbSession.Size = new System.Drawing.Size(62, 17);
            this.rbSession.TabIndex = 0;
            this.rbSession.Text = "Sessio&n";
            this.rbSession.UseVisualStyleBackColor = true;
            this.rbSession.CheckedChanged += new System.EventHandler(this.rbSession_CheckedChanged);
            // 
            // rbDayOrder
            // 
            this.rbDayOrder.AutoSize = true;
            this.rbDayOrder.Location = new System.Drawing.Point(119, 22);
            this.rbDayOrder.Name = "rbDayOrder";
            this.rbDayOrder.Size = new System.Drawing.Size(73, 17);
            this.rbDayOrder.TabIndex = 1;
            this.rbDayOrder.Text = "Da&y Order";
            this.rbDayOrder.UseVisualStyleBackColor = true;
            this.rbDayOrder.CheckedChanged += new System.EventHandler(this.rbDayOrder_CheckedChanged);
            // 
            // chkConfirm
            // 
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkConfirm.Location = new System.Drawing.Point(485, 71);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new System.Drawing.Size(61, 17);
            this.chkConfirm.TabIndex = 2;
            this.chkConfirm.Text = "Confirm";
            this.chkConfirm.UseVisualStyleBackColor = true;
            // 
            // FrmRegularOrderRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 325);
            this.Controls.Add(this.gboxExpire);
            this.Controls.Add(this.chkConfirm);
            this.Controls.Add(this.panelOrder);
            this.Controls.Add(this.pnlOrderRule);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegularOrderRule";
            this.ShowInTaskbar = false;
            this.Text = "Execute Event";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRegularOrderRule_FormClosed);
            this.Load += new System.EventHandler(this.FrmRegularOrderRule_Load);
            this.tcOrderRule.ResumeLayout(false);
            this.tpConditional.ResumeLayout(false);
            this.tpConditional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPriceRule)).EndInit();
            this.tpPriceRange.ResumeLayout(false);
            this.tpPriceRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLoPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHiPrice)).EndInit();
            this.pnlOrderRule.ResumeLayout(false);
            this.pnlOrderRule.PerformLayout();
            this.panelOrder.ResumeLayout(false);
            this.panelOrder.PerformLayout();
            this.gbxSplitTime.ResumeLayout(false);
            this.gbxSplitTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeTo)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.gboxExpire.ResumeLayout(false);
            this.gboxExpire.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Custom dd-MM-yyyy format. PrepareForm limits the choice to now through 90 days ahead,
        /// and the value is sent as yyyy-MM-dd.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpExpDate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl tcOrderRule;
        private System.Windows.Forms.TabPage tpConditional;
        /// <summary>
        /// Holds the operators =, &gt;, &gt;=, &lt; and &lt;=. Load selects index 0, and the chosen
        /// item starts the conditional rule string.
        /// </summary>
        private System.Windows.Forms.ComboBox cboRule;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblRule;
        /// <summary>
        /// Conditional price, with a maximum of 10,000,000. numPrice_ValueChanged copies the order
        /// price into it for both sides.
        /// </summary>
        private NumericUpDownPrice numPriceRule;
        private System.Windows.Forms.TabPage tpPriceRange;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Low bound of the range tab. On the sell side it is tied both ways to numPrice.
        /// </summary>
        private NumericUpDownPrice numLoPrice;
        /// <summary>
        /// High bound of the range tab. On the buy side it is tied both ways to numPrice.
        /// </summary>
        private NumericUpDownPrice numHiPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlOrderRule;
        private System.Windows.Forms.Panel panelOrder;
        private System.Windows.Forms.Label lblStockName;
        private System.Windows.Forms.TextBox txtStockBalance;
        private System.Windows.Forms.Label lblStockBalance;
        private System.Windows.Forms.CheckBox chkSendingTime;
        /// <summary>
        /// HH:mm:ss picker shown with up/down arrows. Its Text is sent as the send time when basket
        /// and sending time are both checked.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpSendingTime;
        /// <summary>
        /// Hidden until the split count exceeds 1. It holds the Normal and Random choice and the
        /// per-split range boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox gbxSplitTime;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblRangeFrom;
        /// <summary>
        /// Upper per-split range, with a maximum of 1,000,000. It is filled by GetRangeTo in Random
        /// mode and zeroed in Normal mode.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numRangeTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbRandom;
        /// <summary>
        /// Lower per-split range, with a maximum of 1,000,000. It is filled by GetRangeFrom in
        /// Random mode.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numRangeFrom;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// Split count, with a maximum of 10,000. It starts hidden, and its value decides whether
        /// the split group and split fields are used.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numSplitTime;
        private System.Windows.Forms.TextBox txtShares;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkPutInBasket;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDescBoard;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Drop-down list whose designer items hold RG only. Its text decides the board code sent
        /// and the best-price lookup.
        /// </summary>
        private System.Windows.Forms.ComboBox cboBoard;
        private MultiColumnComboBox cboClient;
        private System.Windows.Forms.Label lblClientName;
        private MultiColumnComboBox cboClientAcc;
        /// <summary>
        /// Lot quantity, with a maximum of 10,000,000. Each change refreshes the shares, the random
        /// range and the amount.
        /// </summary>
        private NumericUpDownQty numQty;
        private System.Windows.Forms.Label label14;
        private MultiColumnComboBox cboStock;
        private System.Windows.Forms.Label lblClientAccount;
        /// <summary>
        /// Order price, with an increment of 50 and a maximum of 10,000,000. It is disabled on the
        /// range tab, where a bound drives it.
        /// </summary>
        private NumericUpDownPrice numPrice;
        /// <summary>
        /// Disabled, so only ChangeClient and the PrepareForm default set it. INDONESIA maps to "i"
        /// and ASING to "a" when sent.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTradingAccount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Read-only box labelled Buying Power. It shows the trading limit from the latest matching
        /// reply, or is empty while a request is pending.
        /// </summary>
        private System.Windows.Forms.TextBox txtTradingLimit;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox gboxExpire;
        private System.Windows.Forms.RadioButton rbSession;
        private System.Windows.Forms.RadioButton rbDayOrder;
        /// <summary>
        /// When checked, the send path shows the confirmation dialog, where Cancel without Shift
        /// aborts the send.
        /// </summary>
        private System.Windows.Forms.CheckBox chkConfirm;

        #endregion

    }
}
