/*
 * Runs one buy or sell regular-order window. It collects the stock, board, price, lots, client and
 * account, shows related market and portfolio figures, and writes order requests to the
 * transaction connection. A change of stock or board goes through ChangeStockOrBoard into
 * ChangeBoard, ChangeStock and ProcessCBO. ProcessCBO moves market requests from the old stock and
 * board pair to the new one and records that pair in zStockOld and zMTypeOld. Portfolio requests
 * carry a generated message reference, and OnMessage applies a reply only when its reference
 * matches the last one sent. On close the form stops listening and stores its stock and client in
 * static per-side memory for the next window of the same side.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LiteVersion.GUI.Quotes.RemarkInfo;
using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using TraderVersion.GUI.Transaction.RegularOrder;
using JalsaNor.Code.Data.TradingStatus;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Utililty;

#endregion

namespace TraderVersion.GUI.Transaction.RegularOrder
{
    public partial class FrmRegularOrder : Form, IGeneralSocket
    {
        /// <summary>
        /// Static, so one instance serves every regular-order window. It is used only in
        /// FrmRegularOrder_FormClosed to record this window's attributes.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        
        /// <summary>
        /// Static per-side memory of the last stock and client. A closing window writes it, and
        /// SetCboStockDefaultValue and SetCboClientDefaultValue read it when the next window of the
        /// same side opens, so buy and sell windows remember separately.
        /// </summary>
        private static MemoryOrder buyMemoryOrder = new MemoryOrder();
        private static MemoryOrder sellMemoryOrder = new MemoryOrder();

        /// <summary>
        /// New holds the board now selected. Old holds the board that market data was last
        /// requested for. ProcessCBO compares the two to decide whether to send requests again.
        /// </summary>
        private string zMTypeNew;
        private string zMTypeOld;
        /// <summary>
        /// Shared buffer for outgoing market request strings. Each request build overwrites it, so
        /// it never holds more than the last message written.
        /// </summary>
        private string msg;
        /// <summary>
        /// Filled through ref by GetRequestMsgBidOffer in ProcessCBO. OnMessage acts only on a
        /// ListIdentityRespond that carries this same reference.
        /// </summary>
        private string lstmsgRef;

        /// <summary>
        /// References of the latest portfolio detail, trading-limit and stock-info requests.
        /// Replies with any other reference are ignored, so a slow reply for a previous client or
        /// account cannot overwrite newer figures.
        /// </summary>
        private string lastMsgRefPortfolioDetail = "";
        private string lastMsgRefPortfolioTradeLimit = "";
        private string lastMsgRefPortfolioStockInfo = "";
        /// <summary>
        /// New and Old pairs: New is the current selection, Old is the selection a request was last
        /// sent for. zStockOld is written by ProcessCBO, ClearAdd and
        /// ProcessRequestPortfolioInfoStock, so all three affect when market data is requested
        /// again.
        /// </summary>
        private string clientIDNew = "";
        private string clientIDOld = "";
        private string clientAccIDNew = "";
        private string clientAccIDOld = "";
        private string zStockNew = "";
        private string zStockOld = "";
        
        /// <summary>
        /// The Buy or Sell value from EnumTrade.eSendOrder, fixed for the life of the window. It
        /// picks the labels, which limits and balances are filled, and which static memory is used.
        /// </summary>
        private int ORDER_SIDE;

        private FrmMain mdiParent;

        /// <summary>
        /// Reused for the theoretical bid and offer rows built from stock summaries. Each summary
        /// overwrites their fields before they are passed to the bid/offer control.
        /// </summary>
        private BidOfferRespond bidRespond = new BidOfferRespond();
        private BidOfferRespond offerRespond = new BidOfferRespond();

        /// <summary>
        /// Tracks the client, account and stock for the stock-balance request. Its Set methods
        /// return a flag, and when the flag is true the shown stock balance is reset to 0.
        /// Stock-info replies are matched against its LastMessageRef.
        /// </summary>
        private PortfolioStockInfoRequester portStockInfoReq = new PortfolioStockInfoRequester();

        /// <summary>
        /// Notation window opened from lblNotation. It is kept so that later clicks reuse it for as
        /// long as it is not disposed.
        /// </summary>
        private FrmRemarkInfo2 frmNotation;
        /// <summary>
        /// Kept so that socket callbacks in OnMessage can queue DelClearMethod onto the UI thread
        /// with BeginInvoke.
        /// </summary>
        private DelBidOfferClear delBidOffeClear;

        /// <summary>
        /// Trading limit left after subtracting the ending cash balance. For example, a limit of
        /// 10,000,000 and cash of 2,500,000 give 7,500,000. ChangeBoard shows this value in
        /// txtRemainTL for the RG board.
        /// </summary>
        public double RemainTradingLimit
        {
            get { return curTradingLimit - cashEndBalance; }
        }

        /// <summary>
        /// cashEndBalance and curTradingLimit come from portfolio replies and feed CalcMaxLot.
        /// tradingLimit is the RG figure that ChangeBoard shows; both limit fields are set from the
        /// same reply value.
        /// </summary>
        private double cashEndBalance;
        private double curTradingLimit;
        private double tradingLimit;

        /// <summary>
        /// Cash-board figures taken from the portfolio detail reply. ChangeBoard shows them in
        /// place of the RG limits when the board is TN.
        /// </summary>
        private double saldoT0;
        private double buyingPowerTN;

        /// <summary>
        /// Set by a ListIdentityRespond with status "0" and cleared by status "1". While it is set,
        /// post-trading bid/offer messages do not cause the grid to be cleared and redrawn.
        /// </summary>
        private bool bIsInListRespond = false;

        private delegate void DelBidOfferClear();

        /// <summary>
        /// Only sets up the look for the side and wires the parent. Data binding, defaults and the
        /// first requests wait for the Load event.
        /// </summary>
        public FrmRegularOrder(FrmMain mdiParent, int orderSide)
        {
            InitializeComponent();

            this.Icon = LiteVersion.Properties.Resources.Icon;

            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            ORDER_SIDE = orderSide;

            this.lblAccelBoardFlag.Visible = false;

            // Any side other than Buy gets the sell appearance. In a buy window the
            // txtStockBalance box is relabelled Max Lot, and CalcMaxLot fills it later.
            if (ORDER_SIDE == (int) EnumTrade.eSendOrder.Buy)
            {
                Text = "Regular Order Buy";
                lblRemark.Text = "BUY";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;
                lblStockBalance.Text = "Max Lot";
                this.BackgroundImage = LiteVersion.Properties.Resources.RLClogo_buy;
            }
            else
            {
                Text = "Regular Order Sell";
                lblRemark.Text = "SELL";
                this.BackColor = ColorConst.BACKGROUND_REGULAR_ORDER_SELL_COLOR;
                lblStockBalance.Visible = true;
                txtStockBalance.Visible = true;  
                lblStockBalance.Text = "Stock Bal";
                this.BackgroundImage = LiteVersion.Properties.Resources.RLClogo_sell;
            }

            // Gives the bid/offer control a reference to the main window.
            userControl.FormMain = this.mdiParent;


            // Keeps the expiry radio buttons out of the Tab sequence that ProcessCmdKey drives
            // with SelectNextControl.
            rbDayOrder.TabStop = false;
            rbSession.TabStop = false;
        }

        /// <summary>
        /// PrepareForm binds combos, picks defaults and sends the first portfolio requests. The
        /// form is then sized from the expand setting and registered for market socket events. Only
        /// after that does ProcessCBO write market requests for the starting stock and board.
        /// </summary>
        private void FrmRegularOrder_Load(object sender, EventArgs e)
        {
            // Replaces the designer interval of 600 ms with 700 ms.
            bidOfferTimer.Interval = 700;
            EvteRio.Windows.iGridLib.iGCellStyle iGBuyStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            iGBuyStyle.FormatString = "{0:n0}";
            iGBuyStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;

            PrepareForm();
            
            // Applies the saved expand or collapse state, which also sets the Hide or Expand text
            // on btnResize.
            ResizeTableLayoutPanelRegularOrder(AppSetting.SettingOrder.ExpandOrder);

            // PrepareForm already selected board index 0. Copying it here gives ProcessCBO a
            // non-empty board to request with.
            if (cboBoard.SelectedItem != null)
            {
                zMTypeNew = cboBoard.SelectedItem.ToString();
            }

            // The listener must be registered before ProcessCBO sends market requests, so that the
            // replies reach OnMessage.
            SocketEvent.Instance.AddEventListener(SocketConnType.Market, this);

            cboStock.Focus();
            ProcessCBO();
            userControl.GetGrid().AutoResizeCols = true;
        }

        /// <summary>
        /// Returns true only when stock and board both equal the filter pair exactly. Null and
        /// empty are treated alike, so a message with a null stock matches an empty filter.
        /// OnMessage uses this to drop market data for any pair other than the Old pair.
        /// </summary>
        private bool CheckFilter(string stock, string board, string filterStock, string filterBoard)
        {
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            if (stock == filterStock && board == filterBoard)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Sends market requests only when the board or stock has changed and both are non-empty.
        /// If an earlier pair was recorded, ClearBidOffer first sends "u" requests for it. Then two
        /// stock-summary requests ("l" and "s") and one bid/offer request ("l") go out for the new
        /// pair. Finally New is copied to Old, so calling this again for the same pair sends
        /// nothing.
        /// </summary>
        private void ProcessCBO()
        {
            if ((zMTypeNew != zMTypeOld) || (zStockNew != zStockOld))
            {
                if (!string.IsNullOrEmpty(zMTypeNew) && !string.IsNullOrEmpty(zStockNew))
                {
                    // On the first request neither Old value is set yet, so there is no earlier
                    // pair to release.
                    if (!string.IsNullOrEmpty(zMTypeOld) || !string.IsNullOrEmpty(zStockOld))
                    {
                        if (!zStockNew.Equals(zStockOld) || (!zMTypeNew.Equals(zMTypeOld)))
                        {
                            ClearBidOffer();
                        }
                    }
                    msg = MarketMessageWrapper.GetRequestMsgStockSummary("l",
                                                                            zStockNew, zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    msg = MarketMessageWrapper.GetRequestMsgStockSummary("s", zStockNew,
                                                                            zMTypeNew);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    // lstmsgRef receives the reference that the matching ListIdentityRespond must
                    // carry for OnMessage to act on it.
                    msg = MarketMessageWrapper.GetRequestMsgBidOffer("l",
                                                                        zStockNew, zMTypeNew, ref lstmsgRef);
                        
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    // This must come after ClearBidOffer, which reads the Old pair to know what to
                    // release.
                    zStockOld = zStockNew;
                    zMTypeOld = zMTypeNew;
                    // Tells the bid/offer control which pair it now shows.
                    userControl.SetBidOffer(zStockOld, zMTypeOld, true);
                }
            }
        }

        /// <summary>
        /// Sends "u" bid/offer and stock-summary requests for the Old pair. It must run before
        /// zStockOld and zMTypeOld are overwritten, which is why both ProcessCBO and ClearAdd call
        /// it first.
        /// </summary>
        private void ClearBidOffer()
        {
            msg = MarketMessageWrapper.GetRequestMsgBidOffer("u", zStockOld,
                                                             zMTypeOld);
            MarketInfoConnection.Instance.WriteSocketData(msg);

            msg = MarketMessageWrapper.GetRequestMsgStockSummary("u", zStockOld,
                                                                            zMTypeOld);
            MarketInfoConnection.Instance.WriteSocketData(msg);
        }

        /// <summary>
        /// Order matters here. The combos are bound before values are selected, and the default
        /// client is chosen before its name and accounts are read. clientIDNew and clientAccIDNew
        /// must be set before the three portfolio requests, which send nothing while either is
        /// empty.
        /// </summary>
        private void PrepareForm()
        {
            chkConfirm.Checked = AppSetting.SettingOrder.OrderConfirmation;

            // Brings the sending-time checkbox in line with the basket checkbox before any order
            // can be built.
            ChangePutInBasket();
            RefreshComboBoxClient();
            
            rbDayOrder.Checked = true;
            cboBoard.SelectedIndex = 0;

                cboTradingAccount.SelectedIndex = 0;

            txtAmount.Text = "0";

            // Preselects the logged-in user. SetCboClientDefaultValue may replace this with the
            // user's own id or the remembered client.
            cboClient.SelectedValue = UserData.Instance.GetUserID();

            RefreshComboStockList();

            SetCboClientDefaultValue();
            SetCboStockDefaultValue();

            if (cboClient.GetValue != null)
            {
                string userID = cboClient.GetValue.ToString();
                lblClientName.Text = UserMemberTable.Instance.GetUserFullName(userID);
                clientIDNew = cboClient.GetValue.ToString();
            }
            
            // Binds the accounts of the chosen client. ChangeClient then rebinds them, sets the
            // trading account, and calls ChangeClientAcc, which already sends limit and detail
            // requests for the first account.
            RefreshComboBoxClientAcc(clientIDNew);
            ChangeClient();
            
            if (cboClientAcc.GetValue != null)
            {
                clientAccIDNew = cboClientAcc.GetValue.ToString();    
            }
            

            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();
            }

            // The trading-limit request goes out for any non-empty stock. The detail and
            // stock-info requests are skipped when ChangeClientAcc already sent them for the same
            // client and account.
            ProcessRequestPortfolioTradingLimit(zStockNew);
            ProcessRequestPortfolioDetail();
            ProcessRequestPortfolioInfoStock();
        }

        /// <summary>
        /// After an order is sent, this shows the order list and resets stock, price and quantity.
        /// It also starts timerTradingLimit so limits are requested once more after its interval
        /// (2000 ms in the designer). Any exception is shown in a message box.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (SendOrderRequest())
                {
                    if (!mdiParent.IsFormOrderListVisible())
                    {
                        mdiParent.ShowOrderList();
                    }
                    ClearAdd();
                    timerTradingLimit.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Clearing the stock and emptying the Old pair makes the next ProcessCBO treat even the
        /// same stock as new and request its data again.
        /// </summary>
        private void ClearAdd()
        {
            
            cboStock.SelectedValue = "";

            lblStockName.Text = "";

            numPrice.Value = 0;
            numQty.Value = 0;
            cboStock.Focus();

            // ClearBidOffer reads the Old pair, so it has to run before that pair is emptied.
            ClearBidOffer();
            zStockOld = "";
            zMTypeOld = "";
        }

        /// <summary>
        /// The Add variants keep different fields. Add-Stock keeps the stock and clears price and
        /// quantity, Add-Price keeps stock and price, and Add-Same keeps everything.
        /// </summary>
        private void ClearAddStock()
        {
            numPrice.Value = 0;
            numQty.Value = 0;
            numPrice.Focus();
        }

        private void ClearAddPrice()
        {
            numQty.Value = 0;
            numQty.Focus();
        }

        private void ClearAddSame()
        {
            cboStock.Focus();
        }

        /// <summary>
        /// Validates the input, builds the confirmation text and asks for confirmation if
        /// chkConfirm is checked. It then writes one regular-order request, or one per piece when
        /// auto-split applies. It returns true only when at least one request was written.
        /// Quantities on the form and in requests are in lots.
        /// </summary>
        private bool SendOrderRequest()
        {
            string msgInvalid = "";
            if (!ValidateOrderData(ref msgInvalid))
            {
                MessageBox.Show(msgInvalid, "Invalid");
                return false;
            }

            string sOrder = "";
            if (ORDER_SIDE == (int) EnumTrade.eSendOrder.Buy)
                sOrder = "BUY ";
            else if (ORDER_SIDE == (int) EnumTrade.eSendOrder.Sell)
                sOrder = "SELL ";
                

            int iCountAutoSplit = 0;
            List<long> qtyAutoSplits = new List<long>();

            // Auto-split converts lots to shares at 100 per lot. Above MaxOrderAutoSplit the order
            // is refused. Above MaxOrderRG_Shares it is cut into full-size pieces plus a
            // remainder, each converted back to lots. For example, with a 50,000-share limit,
            // 1,200 lots is 120,000 shares, which gives pieces of 500, 500 and 200 lots. At or
            // below the limit the list stays empty and the single-order path runs.
            if (UserData.Instance.AllowAutoSplit)
            {
                long lAutoSplit = Convert.ToInt64(numQty.Value) * 100;

                if (lAutoSplit > UserData.Instance.MaxOrderAutoSplit)
                {
                    MessageBox.Show("Order quantity is greater than maximum order autosplit", "Invalid");
                    return false;
                }

                long tmp = lAutoSplit;
                if (lAutoSplit > UserData.Instance.MaxOrderRG_Shares)
                {
                    while (tmp > UserData.Instance.MaxOrderRG_Shares)
                    {
                        qtyAutoSplits.Add(UserData.Instance.MaxOrderRG_Shares / 100);
                        tmp = tmp - UserData.Instance.MaxOrderRG_Shares;
                    }
                    // Adds the remainder piece. The integer division by 100 drops any shares short
                    // of a whole lot.
                    if (tmp > 0)
                    {
                        qtyAutoSplits.Add(tmp / 100);
                    }
                }

                // Non-zero only when the quantity exceeded MaxOrderRG_Shares. This count selects
                // the multi-order branch below.
                iCountAutoSplit = qtyAutoSplits.Count;
            }

            // The summary is built whether or not it will be shown. Split and range lines appear
            // only for more than one split, and send-time lines only for basket orders.
            string msg = "Order Data : " + Environment.NewLine +
                            Environment.NewLine;

            msg += "--------------------------------" + Environment.NewLine;
            msg += "BUY/SELL " + "\t\t" + " : " + sOrder + Environment.NewLine;
            msg += "Stock " + "\t\t" + " : " + this.cboStock.Text + Environment.NewLine;
            msg += "Board " + "\t\t" + " : " + this.cboBoard.Text + Environment.NewLine;
            msg += "Quantity " + "\t\t" + " : " + this.numQty.Value.ToString("N0") + " Lot" + Environment.NewLine;
            msg += "Price " + "\t\t" + " : " + this.numPrice.Value.ToString("N0") + Environment.NewLine;
            msg += "Client " + "\t\t" + " : " + this.cboClient.Text + Environment.NewLine;
            msg += "User Account  " + "\t" + " : " + "(" + cboClientAcc.GetValue.ToString() + ") " + this.cboClientAcc.Text + Environment.NewLine;
            if (numSplitTime.Value > 1)
            {
                msg += "Split " + "\t\t" + " : " + numSplitTime.Value.ToString("N0") + Environment.NewLine;
                if (rbRandom.Checked)
                    msg += "Range " + "\t\t" + " : " + numRangeFrom.Value.ToString("N0") + " - " + numRangeTo.Value.ToString("N0") + Environment.NewLine;
            }
            if (iCountAutoSplit > 0)
            {
                msg += "Auto Split " + "\t\t" + " : " + iCountAutoSplit.ToString("N0") + Environment.NewLine;
            }
            if (chkPutInBasket.Checked)
            {
                msg += "Basket " + "\t\t" + " : " + "YES" + Environment.NewLine;
                if (chkSendingTime.Checked)
                    msg += "Send Time " + "\t" + " : " + dtpSendingTime.Text + Environment.NewLine;
                else
                    msg += "Send Time " + "\t" + " : " + "{not-set}" + Environment.NewLine;
            }
            msg += "--------------------------------";

            // Cancel is the default button, so pressing Enter on the box cancels. Choosing Cancel
            // while Shift is still held sends the order anyway.
            if (chkConfirm.Checked)
            {
                DialogResult dlg = MessageBox.Show(msg, "Confirmation",
                                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,
                                                    MessageBoxDefaultButton.Button2);
                if (dlg == DialogResult.Cancel)
                {
                    if (ModifierKeys != Keys.Shift)
                        return false;
                }
            }

            // Single-order path: the quantity is taken straight from numQty in lots.
            if (iCountAutoSplit <= 0)
            {
                RegularOrderRequest rgOrder = new RegularOrderRequest();
                rgOrder.SetMsgRef(AppUtil.GenerateNumber());
                rgOrder.SetUserRequest(UserData.Instance.GetUserID());
                rgOrder.SetRequestType("r");

                RegularOrderField orderData = new RegularOrderField();

                orderData.SetOrderCode(cboStock.Text);

                // Only RG and TN map to board codes. Any other board text leaves the value at 0.
                int board = 0;
                if (cboBoard.SelectedItem.ToString() == "RG")
                {
                    board = (int)EnumOrder.eBoard.RG;   
                }
                else if (cboBoard.SelectedItem.ToString() == "TN")
                {
                    board = (int)EnumOrder.eBoard.TN;
                }
                orderData.SetOrderBoard(board);

                orderData.SetOrderSide(ORDER_SIDE);
                orderData.SetOrderPrice(StringUtil.ToDouble(numPrice.Value.ToString()));
                orderData.SetOrderQuantity(StringUtil.ToLong(numQty.Value.ToString()));

                // Defaults to "i", and ASING maps to "a". This mirrors how ChangeClient selects
                // the trading account from the member's account code.
                string strAccount = "i";
               
                    if (cboTradingAccount.SelectedItem.ToString().ToUpper() == "INDONESIA")
                    {
                        strAccount = "i";
                    }
                    else if (cboTradingAccount.SelectedItem.ToString().ToUpper() == "ASING")
                    {
                        strAccount = "a";
                    }

                orderData.SetAccount(strAccount);

                orderData.SetUserID(cboClient.GetValue.ToString());

                // Basket orders carry the picker's text (HH:mm:ss in the designer), or an empty
                // string when no sending time is checked. All other orders go to the market.
                if (chkPutInBasket.Checked)
                {
                    orderData.SetSendTo((int)EnumOrder.eSendOrderTo.Basket);
                    if (chkSendingTime.Checked)
                        orderData.SetSendToTime(dtpSendingTime.Text);
                    else
                        orderData.SetSendToTime("");
                }
                else
                {
                    orderData.SetSendTo((int)EnumOrder.eSendOrderTo.Market); 
                }

                // The expiry type follows the Session radio; otherwise it is Day Order.
                if (rbSession.Checked == true)
                    orderData.SetOrderType((int) EnumOrder.eExpiredType.Session);
                else
                    orderData.SetOrderType((int) EnumOrder.eExpiredType.DayOrder); 

                orderData.SetSplit(StringUtil.ToInt(numSplitTime.Value.ToString()));

                // The range is sent only for a positive split count. In Normal mode both ends are
                // 0, because rbNormal_CheckedChanged zeroes them.
                if (orderData.GetSplit() > 0)
                {
                    orderData.SetSplitStart(StringUtil.ToLong(numRangeFrom.Value.ToString()));
                    orderData.SetSplitStop(StringUtil.ToLong(numRangeTo.Value.ToString()));
                }

                orderData.SetUserAccount(cboClientAcc.GetValue.ToString());
                
                rgOrder.SetFieldData(orderData);

                string temp = rgOrder.MsgToString();

                TransactionConnection.Instance.WriteSocketData(temp);

                return true;
            }
            else
            {
                // Every piece shares one partner id made from the day and time. For example, the
                // 5th at 14:03:07 gives "05140307", which parses to 5,140,307. Each piece still
                // gets its own message reference.
                long idPartner = Convert.ToInt64(System.DateTime.Now.ToString("ddHHmmss"));

                for (int i = 0; i < qtyAutoSplits.Count; i++)
                {
                    RegularOrderRequest rgOrder = new RegularOrderRequest();
                    rgOrder.SetMsgRef(AppUtil.GenerateNumber());
                    rgOrder.SetUserRequest(UserData.Instance.GetUserID());
                    rgOrder.SetRequestType("r");

                    RegularOrderField orderData = new RegularOrderField();

                    orderData.SetOrderCode(cboStock.Text);

                    int board = 0;
                    if (cboBoard.SelectedItem.ToString() == "RG")
                    {
                        board = (int)EnumOrder.eBoard.RG;
                    }
                    else if (cboBoard.SelectedItem.ToString() == "TN")
                    {
                        board = (int)EnumOrder.eBoard.TN;
                    }
                    orderData.SetOrderBoard(board);

                    orderData.SetOrderSide(ORDER_SIDE);
                    orderData.SetOrderPrice(StringUtil.ToDouble(numPrice.Value.ToString()));
                    // Each piece sends its own quantity in lots, taken from the split list.
                    orderData.SetOrderQuantity(qtyAutoSplits[i]);
                    orderData.SetOrderIDPartner(idPartner);

                    string strAccount = "i";

                    if (cboTradingAccount.SelectedItem.ToString().ToUpper() == "INDONESIA")
                    {
                        strAccount = "i";
                    }
                    else if (cboTradingAccount.SelectedItem.ToString().ToUpper() == "ASING")
                    {
                        strAccount = "a";
                    }

                    orderData.SetAccount(strAccount);

                    orderData.SetUserID(cboClient.GetValue.ToString());

                    if (chkPutInBasket.Checked)
                    {
                        orderData.SetSendTo((int)EnumOrder.eSendOrderTo.Basket);
                        if (chkSendingTime.Checked)
                            orderData.SetSendToTime(dtpSendingTime.Text);
                        else
                            orderData.SetSendToTime("");
                    }
                    else
                    {
                        orderData.SetSendTo((int)EnumOrder.eSendOrderTo.Market);
                    }

                    if (rbSession.Checked == true)
                        orderData.SetOrderType((int)EnumOrder.eExpiredType.Session);
                    else
                        orderData.SetOrderType((int)EnumOrder.eExpiredType.DayOrder);

                    orderData.SetSplit(StringUtil.ToInt(numSplitTime.Value.ToString()));

                    if (orderData.GetSplit() > 0)
                    {
                        orderData.SetSplitStart(StringUtil.ToLong(numRangeFrom.Value.ToString()));
                        orderData.SetSplitStop(StringUtil.ToLong(numRangeTo.Value.ToString()));
                    }

                    orderData.SetUserAccount(cboClientAcc.GetValue.ToString());

                    rgOrder.SetFieldData(orderData);

                    string temp = rgOrder.MsgToString();

                    TransactionConnection.Instance.WriteSocketData(temp);
                }

                return true;
            }
        }

        private void RefreshComboStockList()
        {
            try
            {
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";
                // The stock code serves as both display and value. The selection is then cleared
                // so that no stock is chosen until SetCboStockDefaultValue runs. Exceptions from
                // binding are ignored.
                cboStock.DataSource = StockTable.Instance.GetTSStockDataTable();

                //Clear current selection
                cboStock.SelectedIndex = -1;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Displays UserName and uses UserID as the value. cboClient.GetValue is read as that id
        /// throughout the form.
        /// </summary>
        private void RefreshComboBoxClient()
        {
            try
            {
                cboClient.DisplayMember = "UserName";
                cboClient.ValueMember = "UserID";
                cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Rebinding with another user's accounts replaces the list. ChangeClientAcc then reads the
        /// first entry.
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


        /// <summary>
        /// A board change takes the same full path as a stock change: best price, board figures,
        /// stock details and market requests.
        /// </summary>
        private void cboBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            int iSharePerLot = StockTable.Instance.GetSharePerLotFromStock(cboStock.Text);
            // Shares equal lots times shares per lot, for example 10 lots × 100 = 1,000 shares.
            txtShares.Text = ((numQty.Value) * iSharePerLot).ToString("N0");

            // Ranges are recomputed only in Random mode. In Normal mode they stay at 0.
            if (!rbNormal.Checked)
            {
                numRangeFrom.Value = GetRangeFrom(numQty.Value, numSplitTime.Value);
                numRangeTo.Value = GetRangeTo(numQty.Value, numSplitTime.Value);   
            }

            CalcAmount();
        }

        private void numSplitTime_ValueChanged(object sender, EventArgs e)
        {
            // The split-range group appears only for more than one split, matching the condition
            // used for the confirmation text.
            if (numSplitTime.Value > 1)
            {
                gbxSplitTime.Visible = true;
            }
            else
            {
                gbxSplitTime.Visible = false;
            }

            if (!rbNormal.Checked)
            {
                numRangeFrom.Value = GetRangeFrom(numQty.Value, numSplitTime.Value);
                numRangeTo.Value = GetRangeTo(numQty.Value, numSplitTime.Value);  
            }
        }

        /// <summary>
        /// Normal hides the range inputs and zeroes them, so orders carry a 0 range. Random shows
        /// the inputs and fills them from GetRangeFrom and GetRangeTo. TabStop is cleared
        /// afterwards so neither radio is reached by Tab.
        /// </summary>
        private void rbNormal_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNormal.Checked)
            {
                lblRangeFrom.Visible = false;
                numRangeFrom.Visible = false;
                lblTo.Visible = false;
                numRangeTo.Visible = false;
                numRangeFrom.Value = 0;
                numRangeTo.Value = 0;
            }
            else
            {
                lblRangeFrom.Visible = true;
                numRangeFrom.Visible = true;
                lblTo.Visible = true;
                numRangeTo.Visible = true;
                numRangeFrom.Value = GetRangeFrom(numQty.Value, numSplitTime.Value);
                numRangeTo.Value = GetRangeTo(numQty.Value, numSplitTime.Value); 
            }
            rbRandom.TabStop = false;
            rbNormal.TabStop = false;
        }

        /// <summary>
        /// Lower bound of the random range. It takes the average lots per split and subtracts a
        /// margin based on size: 10 above 10, 5 above 5, 2 above 2, 1 above 1, otherwise nothing.
        /// For example, 100 lots over 4 splits is 25, which gives 15. A split count of zero or less
        /// gives 0.
        /// </summary>
        private int GetRangeFrom(decimal lot, decimal splitTime)
        {
            if (splitTime <= 0)
                return 0;

            // Convert.ToInt32 rounds halves to even. For example, 9 lots over 2 splits is 4.5,
            // which becomes 4, so the bound is 2.
            int lot2 = Convert.ToInt32(lot/splitTime);
            int result = lot2;

            if (lot2 > 10)
            {
                result = lot2 - 10;
            }
            else if (lot2 > 5)
            {
                result = lot2 - 5;
            }
            else if (lot2 > 2)
            {
                result = lot2 - 2;
            }
            else if (lot2 > 1)
            {
                result = lot2 - 1;
            }

            return result;
        }

        /// <summary>
        /// Upper bound, mirroring GetRangeFrom with the margin added. For example, 100 over 4 gives
        /// 35, 9 over 2 (rounded to 4) gives 6, and an average of 1 lot gives 1.
        /// </summary>
        private int GetRangeTo(decimal lot, decimal splitTime)
        {
            if (splitTime <= 0)
                return 0;

            int lot2 = Convert.ToInt32(lot/splitTime);
            int result = lot2;

            if (lot2 > 10)
            {
                result = lot2 + 10;
            }
            else if (lot2 > 5)
            {
                result = lot2 + 5;
            }
            else if (lot2 > 2)
            {
                result = lot2 + 2;
            }
            else if (lot2 > 1)
            {
                result = lot2 + 1;
            }

            return result;
        }

        /// <summary>
        /// Runs the checks in order, and the first failure sets the message, focuses the field and
        /// returns false. The stock must exist in StockTable, price and quantity must be positive,
        /// and the client and account text must be non-empty.
        /// </summary>
        private bool ValidateOrderData(ref string msgInvalid)
        {
            if (cboStock.Text == "")
            {
                msgInvalid = "Please fill stock code";
                cboStock.Focus();
                return false;
            }
            else
            {
                // The typed text is looked up, not the selected value, so free-typed codes are
                // also checked against the table.
                TSStockData TSStockData = StockTable.Instance.GetTSStock(cboStock.Text);
                if (TSStockData == null)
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

        /// <summary>
        /// Handles the keyboard for the whole form. Returning true consumes the key so the focused
        /// control does not also get it. Keys that match no branch go on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Tab)
            {
                // Tab out of the stock combo commits the typed stock through ChangeStockOrBoard
                // before moving on. Tab from Cancel wraps back to the stock combo.
                // SelectNextControl skips controls whose TabStop is false.
                if (this.ActiveControl == cboStock)
                {

                    ChangeStockOrBoard();
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                else if (this.ActiveControl == btnCancel)
                {
                    cboStock.Focus();
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                return true;
            }
            else if (keyData == (Keys.Tab | Keys.Shift))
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
            else if ((keyData & Keys.KeyCode) == Keys.Enter)
            {
                // Enter on the account combo or the split field sends the order, and
                // SendOrderViaClientAccEnter closes the window once it is sent. Enter on the stock
                // combo commits it and moves on.
                if (this.ActiveControl == cboClientAcc)
                {
                    this.btnAdd.Focus();

                    SendOrderViaClientAccEnter();
                }
                else if (this.ActiveControl == numSplitTime)
                {
                    this.btnAdd.Focus();

                    SendOrderViaClientAccEnter();
                }
                else if (this.ActiveControl == cboStock)
                {
                    ChangeStockOrBoard();
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                else if ((this.ActiveControl.GetType() == typeof(Button)))
                {
                    // The check compares the exact type Button. Controls of other types, including
                    // those derived from Button, move focus instead of being clicked.
                    Button myButton = this.ActiveControl as Button;
                    myButton.PerformClick();
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                // Closing raises FormClosed, which saves the stock and client to memory.
                this.Close();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F5)
            {
                cboStock.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F6)
            {
                this.cboClient.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F7)
            {
                this.numPrice.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F8)
            {
                numQty.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.F8)
            {
                numQty.Focus();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.PageUp)
            {
                // PageUp and PageDown step the price by numPrice's Increment, which is 50 in the
                // designer.
                this.numPrice.UpButton();
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.PageDown)
            {
                this.numPrice.DownButton();
                return true;
            }
            else if (keyData == (Keys.E | Keys.Alt))
            {
                cboStock.Focus();
                return true;
            }
            else if (keyData == (Keys.P | Keys.Alt))
            {
                this.numPrice.Focus();
                return true;
            }
            else if (keyData == (Keys.Q | Keys.Alt))
            {
                numQty.Focus();
                return true;
            }
            else if (keyData == (Keys.C | Keys.Alt))
            {
                this.cboClient.Focus();
                return true;
            }
            else if (keyData == (Keys.K | Keys.Alt))
            {
                chkPutInBasket.Checked = !chkPutInBasket.Checked;
                return true;
            }
            else if (keyData == (Keys.G | Keys.Alt))
            {
                // Alt+G, Alt+L and Alt+R act only while their control is visible. Otherwise the
                // key falls through to the base handler.
                if (chkSendingTime.Visible == true)
                {
                    chkSendingTime.Checked = !chkSendingTime.Checked;
                    return true;
                }
            }
            else if (keyData == (Keys.T | Keys.Alt))
            {
               numSplitTime.Focus();
                return true;
            }
            else if (keyData == (Keys.L | Keys.Alt))
            {
                if (gbxSplitTime.Visible == true)
                {
                    rbNormal.Checked = true;
                    return true;
                }
            }
            else if (keyData == (Keys.R | Keys.Alt))
            {
                if (gbxSplitTime.Visible == true)
                {
                    rbRandom.Checked = true;
                    return true;
                }
            }
            else if (keyData == (Keys.N | Keys.Alt))
            {
                rbSession.Checked = true;
                return true;
            }
            else if (keyData == (Keys.Y | Keys.Alt))
            {
                rbDayOrder.Checked = true;
                return true;
            }
            else if (keyData == (Keys.A | Keys.Alt))
            {
                // Alt+A behaves like clicking Add, including the error box and the timer start.
                btnAdd.Focus();
                btnAdd.PerformClick();
                return true;
            }
            else if (keyData == (Keys.O | Keys.Alt))
            {
               
                return true;
            }
            else if (keyData == (Keys.I | Keys.Alt))
            {
                return true;
            }       
            else if (keyData == (Keys.M | Keys.Alt))
            {

                return true;
            }
            else if (keyData == (Keys.F | Keys.Alt))
            {
                // Toggles confirmation for this window only. The starting value comes from
                // AppSetting in PrepareForm.
                chkConfirm.Checked = !chkConfirm.Checked;
                return true;
            }
            else if (keyData == (Keys.D | Keys.Alt))
            {
                cboBoard.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmRegularOrder_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The picker is shown only while the checkbox is checked, and it is reset to the current
        /// time each time it appears.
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
        /// A sending time applies only to basket orders. Leaving the basket also unchecks the
        /// sending time, which hides the picker through its own handler.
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
        /// Reacts to a client selection. It updates the name, sets the trading account from the
        /// member's account code, rebinds the accounts and updates clientIDNew. It resets the stock
        /// balance when portStockInfoReq reports a change. It then calls ChangeClientAcc so
        /// portfolio requests go out for the new client's first account.
        /// </summary>
        private void ChangeClient()
        {
            if (cboClient.GetValue != null)
            {
                string userID = cboClient.GetValue.ToString();
                UserMemberData userMemberData = UserMemberTable.Instance.GetUserMember(userID);
                if (userMemberData != null)
                {
                    // Account codes are compared ignoring case. A code other than i or a leaves
                    // the trading account combo as it was.
                    lblClientName.Text = userMemberData.GetFullname();

                    // Trading Account berubah juga saat si client berubah
                    if (userMemberData.GetAccount().Equals("i", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboTradingAccount.SelectedItem = "INDONESIA";
                    }
                    else if (userMemberData.GetAccount().Equals("a", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboTradingAccount.SelectedItem = "ASING";
                    }
                }

                RefreshComboBoxClientAcc(userID);

                clientIDNew = userID;

                
                // A true result resets the shown stock balance to 0 until a fresh reply arrives.
                if (portStockInfoReq.SetClientID(clientIDNew))
                {
                    FillStockInfoBalanceByRespond(null);
                }

                // Must follow RefreshComboBoxClientAcc so that it reads an account of the new
                // client.
                ChangeClientAcc();
            }
        }

        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void cboClient_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The client width is the sum of the visible panel widths, and the bid/offer panel is
        /// shown or hidden with it. The button text records the state, and btnResize_Click reads it
        /// back.
        /// </summary>
        private void ResizeTableLayoutPanelRegularOrder(bool orderExpand)
        {
            if (orderExpand)
            {
                panelBidOffer.Visible = true;
                ClientSize = new System.Drawing.Size(panelButton.Width + panelInput.Width + panelBidOffer.Width, ClientSize.Height); 
                btnResize.Text = "Hide";
            }
            else
            {
                panelBidOffer.Visible = false;
                ClientSize = new System.Drawing.Size(panelButton.Width + panelInput.Width, ClientSize.Height); 
                btnResize.Text = "Expand";
            }
        }

        private void btnResize_Click(object sender, EventArgs e)
        {
            // The button text is the only record of the state: Hide collapses the panel and any
            // other text expands it.
            bool orderExpand = true;
            if (btnResize.Text.Equals("Hide"))
            {
                orderExpand = false;
            }
            ResizeTableLayoutPanelRegularOrder(orderExpand);
        }

        private void btnAddWhen_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unregistering stops market messages to the closed form. zStockNew and the selected
        /// client are then saved in this side's static memory for the next window.
        /// </summary>
        private void FrmRegularOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.Market, this);

            SaveMemoryStock(zStockNew);

            if (cboClient.GetValue != null)
            {
                string userID = cboClient.GetValue.ToString();
                SaveMemoryClient(userID);
            }

            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Price feeds both the amount and, in buy windows, the maximum lots.
        /// </summary>
        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();
            CalcMaxLot();
        }

        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Dispatches socket objects by exact type. Bid/offer, stock-summary and order-clear
        /// messages are used only when they match the Old pair. Portfolio replies are used only
        /// when their reference matches the latest request. Grid clears are queued onto the UI
        /// thread with BeginInvoke, and the Fill methods marshal themselves with Invoke.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
                return;

            if (data.GetType() == typeof(BidOfferRespond))
            {
                BidOfferRespond bidOffer = (BidOfferRespond)data;
                if (CheckFilter(bidOffer.GetStock(), bidOffer.GetBoard(), zStockOld, zMTypeOld))
                {
                    // In post-trading, a message whose flag is not "D" first redraws the grid from
                    // scratch, unless bIsInListRespond is set. Every matching message is then
                    // applied as a normal update.
                    if (TradingStatusMemory.Instance.isPostTrading)
                    {
                        if ((bidOffer.GetFlag() != "D") && (bIsInListRespond == false))
                            userControl.UpdateBidOfferDataWithClear(bidOffer);
                    }

                    userControl.UpdateDataBidOfferData(bidOffer);
                }
            }
            else if (data.GetType() == typeof(TradingStatusRespond))
            {
                TradingStatusRespond tradingStatus = (TradingStatusRespond)data;
                // A post-trading break clears the grid and re-registers the current pair, whatever
                // stock the message concerns.
                if (tradingStatus.GetTradingStatus() == TradingStatusRespond.ETradingStatus.POST_TRADING_BREAK)
                {
                    delBidOffeClear = new DelBidOfferClear(DelClearMethod);
                    BeginInvoke(delBidOffeClear);
                }
            }
            else if (data.GetType() == typeof(ListIdentityRespond))
            {
                ListIdentityRespond listRespond = (ListIdentityRespond)data;
                // Only the reply to ProcessCBO's bid/offer request counts. Status "1" clears the
                // flag and sends an "s" bid/offer request for the Old pair, while "0" sets the
                // flag.
                if (listRespond.GetMsgRef() == lstmsgRef)
                {
                    if (listRespond.GetStatus_list() == "1")
                    {
                        bIsInListRespond = false;
                        msg = MarketMessageWrapper.GetRequestMsgBidOffer("s",
                                            zStockOld, zMTypeOld);

                        MarketInfoConnection.Instance.WriteSocketData(msg);
                    }
                    else if (listRespond.GetStatus_list() == "0")
                    {
                        bIsInListRespond = true;
                    }
                }
            }
            else if (data.GetType() == typeof(PortfolioTradingLimitRespond))
            {
                PortfolioTradingLimitRespond portfolioTradingLimitRespond =
                    (PortfolioTradingLimitRespond) data;
                if (lastMsgRefPortfolioTradeLimit == portfolioTradingLimitRespond.GetMsgRef())
                {
                    FillTradingLimitAndOverLimit(portfolioTradingLimitRespond);
                }
            }
            else if (data.GetType() == typeof (PortfolioDetailRespond))
            {
                PortfolioDetailRespond portfolioDetailRespond =
                    (PortfolioDetailRespond) data;
                if (lastMsgRefPortfolioDetail == portfolioDetailRespond.GetMsgRef())
                {
                    FillCashEndBalance(portfolioDetailRespond);
                }
            }
            else if (data.GetType() == typeof (PortfolioStockInfoRespond))
            {
                // Stock balance is shown only in sell windows, so buy windows ignore these
                // replies. Matching uses portStockInfoReq's reference.
                if (ORDER_SIDE == (int) EnumTrade.eSendOrder.Sell)
                {
                    PortfolioStockInfoRespond portfolioStockInfoRespond =
                        (PortfolioStockInfoRespond)data;
                    if (portStockInfoReq.LastMessageRef == portfolioStockInfoRespond.GetMsgRef())
                    {
                        FillStockInfoBalance(portfolioStockInfoRespond);
                    }
                }
            }
            else if (data.GetType() == typeof(StockSummaryRespond))
            {
                StockSummaryRespond msgStockSummary = (StockSummaryRespond)data;
                if (CheckFilter(msgStockSummary.GetStock(), msgStockSummary.Getboard(), zStockOld, zMTypeOld))
                {
                    // Only stocks that IsStockInCABoard reports get rows built from the summary's
                    // theoretical prices. Volumes are divided by 100 into lots, so 25,000 becomes
                    // 250. The bid row clears the grid first. The offer row clears it only when no
                    // bid row was added; otherwise it is added next to the bid.
                    if (StockTable.Instance.IsStockInCABoard(msgStockSummary.GetStock()))
                    {
                        bool hasTheo = false;
                        if ((msgStockSummary.GetTheoreticalBidPrice() > 0) && (msgStockSummary.GetTheoreticalBidVolume() > 0))
                        {
                            bidRespond.SetBidOfferType("BD");
                            bidRespond.SetStock(msgStockSummary.GetStock());
                            bidRespond.SetBoard(msgStockSummary.Getboard());
                            bidRespond.SetPrice(msgStockSummary.GetTheoreticalBidPrice());
                            bidRespond.SetVol(Convert.ToInt64(msgStockSummary.GetTheoreticalBidVolume() / 100));

                            
                            if (!hasTheo)
                            {
                                userControl.UpdateBidOfferDataWithClear(bidRespond);
                                hasTheo = true;
                            }
                            else
                            {
                                userControl.UpdateDataBidOfferData(bidRespond);
                            }
                            
                        }

                        if ((msgStockSummary.GetTheoreticalOfferPrice() > 0) && (msgStockSummary.GetTheoreticalOfferVolume() > 0))
                        {
                            offerRespond.SetBidOfferType("OF");
                            offerRespond.SetStock(msgStockSummary.GetStock());
                            offerRespond.SetBoard(msgStockSummary.Getboard());
                            offerRespond.SetPrice(msgStockSummary.GetTheoreticalOfferPrice());
                            offerRespond.SetVol(Convert.ToInt64(msgStockSummary.GetTheoreticalOfferVolume() / 100));

                            if (!hasTheo)
                            {
                                userControl.UpdateBidOfferDataWithClear(offerRespond);
                                hasTheo = true;
                            }
                            else
                            {
                                userControl.UpdateDataBidOfferData(offerRespond);
                            }
                        }
                    }
                }
            }
            else if (data.GetType() == typeof(OrderClearRespond))
            {
                OrderClearRespond msgOrderClear = (OrderClearRespond)data;
                // An order clear for the current pair queues the same grid clear used for a
                // post-trading break.
                if (CheckFilter(msgOrderClear.GetStock(), msgOrderClear.GetBoard(), zStockOld, zMTypeOld))
                {
                    delBidOffeClear = new DelBidOfferClear(DelClearMethod);
                    BeginInvoke(delBidOffeClear);
                }
            }
        }

        /// <summary>
        /// Empties the grid and re-registers the Old pair so that later messages draw into it. It
        /// is reached only through BeginInvoke.
        /// </summary>
        private void DelClearMethod()
        {
            userControl.ClearGrid();
            userControl.SetBidOffer(zStockOld, zMTypeOld, true);
        }

        private delegate void ControlFillStockInfoBalanceConsumer(
            PortfolioStockInfoRespond portStockInfoRespond);

        /// <summary>
        /// When called off the UI thread, it re-invokes itself on that thread with the same
        /// argument and returns, so the fill runs only on the UI thread.
        /// </summary>
        private void FillStockInfoBalance(PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ControlFillStockInfoBalanceConsumer(FillStockInfoBalance), new object[]{portfolioStockInfoRes});
                return;
            }

            FillStockInfoBalanceByRespond(portfolioStockInfoRes);
        }

        /// <summary>
        /// Applies only to sell windows. A null argument shows 0 until a reply arrives; a reply
        /// shows its ending share balance.
        /// </summary>
        private void FillStockInfoBalanceByRespond(PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Sell)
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
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        #endregion

        /// <summary>
        /// The central handler for a stock or board change. The price is set to StockSummaryTable's
        /// best price for this side, or to 0 when either combo is empty. ChangeBoard sets zMTypeNew
        /// and ChangeStock sets zStockNew, so both must run before ProcessCBO reads them.
        /// </summary>
        private void ChangeStockOrBoard()
        {
            if (cboStock.GetValue != null && cboBoard.SelectedItem != null)
            {
                double price = StockSummaryTable.Instance.GetBestPrice(cboStock.GetValue.ToString(),
                                                                        cboBoard.SelectedItem.ToString(), ORDER_SIDE);
                decimal decPrice = Convert.ToDecimal(price);
                
                numPrice.Value = decPrice;
            }
            else
            {
                numPrice.Value = 0;
            }

            // ChangeBoard runs first so that its RG Day Order default can be overridden by
            // ChangeStock's security-type check.
            ChangeBoard();
            ChangeStock();
            ProcessCBO();
        }

        /// <summary>
        /// Updates zStockNew and requests the trading limit for it. It then shows the stock name,
        /// picks the RG expiry from the security type, and sets the flag label. Acceleration takes
        /// precedence, then CALL for the CA board, and otherwise the label is hidden. Nothing on
        /// screen changes for codes that GetTSStock does not know.
        /// </summary>
        private void ChangeStock()
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();
                ProcessRequestPortfolioTradingLimit(zStockNew);

                // A true result resets the shown stock balance to 0 until a fresh reply arrives.
                if (portStockInfoReq.SetStock(zStockNew))
                {
                    FillStockInfoBalanceByRespond(null);
                }

                if (StockTable.Instance.GetTSStock(zStockNew) != null)
                {
                    lblStockName.Text = StockTable.Instance.GetTSStockNameFromStockCode(zStockNew);

                    if (cboBoard.SelectedItem != null)
                    {
                        if (cboBoard.SelectedItem.ToString().Equals("RG"))
                        {
                            string iCat = StockTable.Instance.GetTSStock(zStockNew).GetSecurityType();
                            // On RG, security type RGHI (ignoring case) selects Session expiry,
                            // and any other type selects Day Order.
                            if (iCat.Equals("RGHI", StringComparison.InvariantCultureIgnoreCase))
                            {
                                rbSession.Checked = true;
                            }
                            else
                            {
                                rbDayOrder.Checked = true;
                            }
                        }
                    }

                    if (StockTable.Instance.GetStock(zStockNew) != null)
                    {
                        //ACC
                        if (StockTable.Instance.IsStockInAccelBoard(zStockNew))
                        {
                            lblAccelBoardFlag.Visible = true;
                            lblAccelBoardFlag.Text = "Acceleration Board";
                        }
                        else
                        {
                            lblAccelBoardFlag.Visible = false;

                            //CA
                            if (StockTable.Instance.IsStockInCABoard(zStockNew))
                            {
                                lblAccelBoardFlag.Visible = true;
                                lblAccelBoardFlag.Text = "CALL";
                            }
                            else
                            {
                                lblAccelBoardFlag.Visible = false;
                            }
                        }

                        //NT
                        StockData StockData = StockTable.Instance.GetStock(zStockNew);
                        string notation = StockData.GetNotation();
                        string notationDesc = StockData.GetNotationDesc();

                        if (!string.IsNullOrEmpty(notation))
                        {
                            lblNotation.Visible = true;
                            // Commas are removed for display, so "X,Y" shows as "XY". Clicking the
                            // label opens the notation window for zStockNew.
                            lblNotation.Text = notation.Replace(",", "");
                            string[] sNotation = notation.Split(',');
                            string[] sNotationDesc = notationDesc.Split(',');
                        }
                        else
                        {
                            lblNotation.Visible = false;
                            lblNotation.Text = "";
                        }
                    }
                    else
                    {
                        lblNotation.Visible = false;
                        lblNotation.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// RG shows tradingLimit and RemainTradingLimit and selects Day Order. TN shows
        /// buyingPowerTN and saldoT0 and selects Session. Any other board text leaves the figures
        /// as they were but still becomes zMTypeNew. The portfolio fills also call this to refresh
        /// the figures.
        /// </summary>
        private void ChangeBoard()
        {
            if (cboBoard.SelectedItem != null)
            {
                if (cboBoard.Text.Equals("RG"))
                {
                    lblDescBoard.Text = "Pasar Reguler";
                    rbDayOrder.Checked = true;
                    txtTradingLimit.Text = tradingLimit.ToString("N0");
                    txtRemainTL.Text = RemainTradingLimit.ToString("N0");
                }
                else if (cboBoard.Text.Equals("TN"))
                {
                    lblDescBoard.Text = "Pasar Tunai";
                    rbSession.Checked = true;
                    txtTradingLimit.Text = buyingPowerTN.ToString("N0");
                    txtRemainTL.Text = saldoT0.ToString("N0");
                }

                zMTypeNew = cboBoard.Text;
            }
        }

        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        /// <summary>
        /// Amount is price × lots × shares per lot. For example, 1,500 × 10 × 100 = 1,500,000.
        /// </summary>
        private void CalcAmount()
        {
            decimal amt = 0;
            decimal price = numPrice.Value;
            decimal qty = numQty.Value;

            int iSharePerLot = StockTable.Instance.GetSharePerLotFromStock(cboStock.Text);

            amt = price * qty * iSharePerLot;
            txtAmount.Text = amt.ToString("N0");
        }

        private void CalcMaxLot_old()
        {

            int iSharePerLot = StockTable.Instance.GetSharePerLotFromStock(cboStock.Text);
            if (iSharePerLot == 0)
            {
                iSharePerLot = 100;
            }

            if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Buy)
            {
                decimal price = numPrice.Value;
                if (price < 1)
                    price = 1;

                txtStockBalance.Text = (Math.Floor(curTradingLimit / Convert.ToDouble(price * iSharePerLot))).ToString("N0");
            }
        }

        /// <summary>
        /// Buy windows only. A price below 1 is taken as 1. Cash lots: the cash is rounded down to
        /// a multiple of the price, divided by the price, then integer-divided by 100. With
        /// 10,000,000 at 1,500 this gives 9,999,000 / 1,500 = 6,666, which becomes 66. Limit lots:
        /// the limit gets the same rounding and is divided by price × shares per lot, so 9,999,000
        /// / 150,000 floors to 66.
        /// </summary>
        private void CalcMaxLot()
        {
            if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Buy)
            {
                long lMaxLotByCash = 0;
                long lMaxLotBuyByTL = 0;


                double curPrice = Convert.ToDouble(numPrice.Value);
                if (curPrice < 1)
                    curPrice = 1;

                double qty = Convert.ToDouble(numQty.Value);

                if (curPrice > 0)
                {
                    int iSharePerLot = StockTable.Instance.GetSharePerLotFromStock(cboStock.Text.ToString());

                    // A zero or negative balance or limit leaves that result at 0.
                    if (cashEndBalance > 0)
                    {
                        double a = cashEndBalance - (cashEndBalance % curPrice);
                        lMaxLotByCash = Convert.ToInt64(Math.Floor(a / curPrice)) / 100;
                    }
                    if (curTradingLimit > 0)
                    {
                        double a = curTradingLimit - (curTradingLimit % curPrice);
                        lMaxLotBuyByTL = Convert.ToInt64(Math.Floor(a / (curPrice * iSharePerLot)));
                    }
                    // Cash lots go to txtCash. Limit lots go to txtStockBalance, which the buy
                    // window labels Max Lot.
                    txtCash.Text = lMaxLotByCash.ToString("N0");
                    txtStockBalance.Text = lMaxLotBuyByTL.ToString("N0");
                }
                else
                {
                    txtCash.Text = "0";
                    txtStockBalance.Text = "0";
                }
            }
        }

        private void cboClientAcc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClientAcc();
        }

        /// <summary>
        /// Sends when client and account are set and either has changed, or whenever the stock is
        /// non-empty. In practice it resends for every non-empty stock. Each request gets a fresh
        /// reference, and the shown limit is cleared until the reply. It leaves the Old fields
        /// untouched, so the detail and stock-info requests can still detect the change.
        /// </summary>
        private void ProcessRequestPortfolioTradingLimit(string szStockCode)
        {
            if ((clientAccIDNew != "") && (clientIDNew != ""))
            {
                if ((!clientIDNew.Equals(clientIDOld)) || (!clientAccIDNew.Equals(clientAccIDOld)) || !string.IsNullOrEmpty(szStockCode))
                {
                    lastMsgRefPortfolioTradeLimit = AppUtil.GenerateNumber();
                    string msg = TransMessageWrapper.GetPortfolioTradingLimitRequestMessage(clientIDNew, clientAccIDNew,
                                                                                            szStockCode,
                                                                                            lastMsgRefPortfolioTradeLimit);
                    TransactionConnection.Instance.WriteSocketData(msg);

                    FillTradingLimitAndOverLimit(null);
                }
            }
        }

        /// <summary>
        /// Sends only when the client or account differs from its Old value, then records both as
        /// Old. The shown cash lots are cleared until the reply arrives.
        /// </summary>
        private void ProcessRequestPortfolioDetail()
        {
            if ((clientAccIDNew != "") && (clientIDNew != ""))
            {
                if ((!clientIDNew.Equals(clientIDOld)) || (!clientAccIDNew.Equals(clientAccIDOld)))
                {
                    lastMsgRefPortfolioDetail = AppUtil.GenerateNumber();
                    string msg = TransMessageWrapper.GetPortfolioDetailRequestMessage(clientIDNew, clientAccIDNew,
                                                                                        lastMsgRefPortfolioDetail);
                    TransactionConnection.Instance.WriteSocketData(msg);

                    FillCashEndBalance(null);

                    clientAccIDOld = clientAccIDNew;
                    clientIDOld = clientIDNew;
                }
            }
        }

        /// <summary>
        /// Sell windows only. Sends when the client, account or stock has changed, then records all
        /// three as Old, including the zStockOld that ProcessCBO compares. Callers run the detail
        /// request first, which has already recorded client and account, so here a new stock is
        /// usually what triggers the send.
        /// </summary>
        private void ProcessRequestPortfolioInfoStock()
        {
            if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Sell)
            {
                if ((clientAccIDNew != "") && (clientIDNew != "") && (zStockNew != ""))
                {
                    if ((!clientIDNew.Equals(clientIDOld)) || (!clientAccIDNew.Equals(clientAccIDOld)) ||
                        (!zStockNew.Equals(zStockOld)))
                    {
                        string msg = TransMessageWrapper.GetPortfolioStockInfoRequestMessage(clientIDNew, clientAccIDNew,
                                                                                            zStockNew,
                                                                                            ref lastMsgRefPortfolioStockInfo);
                        TransactionConnection.Instance.WriteSocketData(msg);

                        FillStockInfoBalance(null);

                        clientAccIDOld = clientAccIDNew;
                        clientIDOld = clientIDNew;
                        zStockOld = zStockNew;
                    }
                }
            }
        }

        /// <summary>
        /// The Force variants skip the change checks and do not clear the display or touch the Old
        /// fields. Only timerTradingLimit uses them, to refresh figures after an order.
        /// </summary>
        private void ForceProcessRequestPortfolioDetail()
        {
            if ((clientAccIDNew != "") && (clientIDNew != ""))
            {
                lastMsgRefPortfolioDetail = AppUtil.GenerateNumber();
                string msg = TransMessageWrapper.GetPortfolioDetailRequestMessage(clientIDNew, clientAccIDNew,
                                                                                    lastMsgRefPortfolioDetail);
                TransactionConnection.Instance.WriteSocketData(msg);
            }
        }

        private void ForceProcessRequestPortfolioTradingLimit(string szStockCode)
        {
            if ((clientAccIDNew != "") && (clientIDNew != ""))
            {
                lastMsgRefPortfolioTradeLimit = AppUtil.GenerateNumber();
                string msg = TransMessageWrapper.GetPortfolioTradingLimitRequestMessage(clientIDNew, clientAccIDNew,
                                                                                        szStockCode,
                                                                                        lastMsgRefPortfolioTradeLimit);
                TransactionConnection.Instance.WriteSocketData(msg);
            }
        }

        private void ForceProcessRequestPortfolioInfoStock()
        {
            if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Sell)
            {
                if ((clientAccIDNew != "") && (clientIDNew != "") && (zStockNew != ""))
                {
                    string msg = TransMessageWrapper.GetPortfolioStockInfoRequestMessage(clientIDNew, clientAccIDNew,
                                                                    zStockNew,
                                                                    ref lastMsgRefPortfolioStockInfo);
                    TransactionConnection.Instance.WriteSocketData(msg);
                }
            }
        }

        private delegate void ControlFillTradingLimitAndOverLimitConsumer(
            PortfolioTradingLimitRespond portfolioTradingLimitRespond);

        /// <summary>
        /// Marshals onto the UI thread the same way FillStockInfoBalance does.
        /// </summary>
        private void FillTradingLimitAndOverLimit(PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new ControlFillTradingLimitAndOverLimitConsumer(FillTradingLimitAndOverLimit),
                    new object[] {portfolioTradingLimitRespond});
                return;
            }

            FillTradingLimitAndOverLimitByRespond(
                portfolioTradingLimitRespond);
        }

        /// <summary>
        /// A reply sets both limit fields, then ChangeBoard refreshes the shown figures and
        /// CalcMaxLot recomputes the lots. A null argument only blanks the limit text.
        /// </summary>
        private void FillTradingLimitAndOverLimitByRespond(
            PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (portfolioTradingLimitRespond != null)
            {
                curTradingLimit = portfolioTradingLimitRespond.GetFieldData().TradingLimit;
                tradingLimit = portfolioTradingLimitRespond.GetFieldData().TradingLimit;
                ChangeBoard();
                CalcMaxLot();
            }
            else
            {
                txtTradingLimit.Text = "";
            }
        }

        private delegate void ControlFillCashEndBalanceConsumer(
            PortfolioDetailRespond portfolioDetailRespond);

        private void FillCashEndBalance(PortfolioDetailRespond portfolioDetailRespond)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(
                    new ControlFillCashEndBalanceConsumer(FillCashEndBalance),
                    new object[] {portfolioDetailRespond});
                return;
            }

            FillCashEndBalanceByRespond(portfolioDetailRespond);
        }

        /// <summary>
        /// cashEndBalance is set before CalcMaxLot uses it, and the TN figures are set before
        /// ChangeBoard shows them. A null argument only blanks the cash lots.
        /// </summary>
        private void FillCashEndBalanceByRespond(PortfolioDetailRespond portfolioDetailRespond)
        {
            if (portfolioDetailRespond != null)
            {
                cashEndBalance = portfolioDetailRespond.GetFieldData().EndingBalc;
                CalcMaxLot();
                saldoT0 = portfolioDetailRespond.GetFieldData().fSaldoTN;
                buyingPowerTN = portfolioDetailRespond.GetFieldData().fBuyingPowerTN;
                ChangeBoard();
            }
            else
            {
                txtCash.Text = "";
            }
        }

        private void cboClientAcc_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the chosen account, then requests the limit for the typed stock text and the
        /// portfolio detail. The stock balance is reset when portStockInfoReq reports a change.
        /// </summary>
        private void ChangeClientAcc()
        {
            if (cboClientAcc.GetValue != null)
            {
                clientAccIDNew = cboClientAcc.GetValue.ToString();

                ProcessRequestPortfolioTradingLimit(cboStock.Text);
                ProcessRequestPortfolioDetail();

                if (portStockInfoReq.SetClientAcc(clientAccIDNew))
                {
                    FillStockInfoBalanceByRespond(null);
                }
            }
        }

        private void numPrice_Enter(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
			nud.Select(0, nud.ToString().Length); 
        }

        /// <summary>
        /// Unlike btnAdd_Click, these variants do not start timerTradingLimit and only write errors
        /// to the console.
        /// </summary>
        private void btnAddStock_Click(object sender, EventArgs e)
        {
            try
            {
                if (SendOrderRequest())
                {
                    if (!mdiParent.IsFormOrderListVisible())
                    {
                        mdiParent.ShowOrderList();
                    }
                    ClearAddStock();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void btnAddPrice_Click(object sender, EventArgs e)
        {
            try
            {
                if (SendOrderRequest())
                {
                    if (!mdiParent.IsFormOrderListVisible())
                    {
                        mdiParent.ShowOrderList();
                    }
                    ClearAddPrice();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void btnAddSame_Click(object sender, EventArgs e)
        {
            try
            {
                if (SendOrderRequest())
                {
                    if (!mdiParent.IsFormOrderListVisible())
                    {
                        mdiParent.ShowOrderList();
                    }
                    ClearAddSame();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Used by Enter on the account or split field. A sent order shows the order list and then
        /// closes the window, which saves the memory through FormClosed.
        /// </summary>
        private void SendOrderViaClientAccEnter()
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

        private void rbDayOrder_CheckedChanged(object sender, EventArgs e)
        {
            rbDayOrder.TabStop = false;
            rbSession.TabStop = false;
        }

        private void rbRandom_CheckedChanged(object sender, EventArgs e)
        {
            rbNormal.TabStop = false;
            rbRandom.TabStop = false;
        }

        /// <summary>
        /// Public entry to prefill the window. The stock and board are selected, and
        /// ChangeStockOrBoard fills the best price. An explicit price then overrides it. Board text
        /// is upper-cased to match the combo items.
        /// </summary>
        public void SetOrderFormWndProc(string stock, string board, string price)
        {
            if (!string.IsNullOrEmpty(stock))
            {
                zStockNew = stock;
                cboStock.SelectedValue = zStockNew;
                if (cboStock.GetValue != null)
                {
                    if (portStockInfoReq.SetStock(cboStock.GetValue.ToString()))
                    {
                        FillStockInfoBalanceByRespond(null);
                    }
                }
            }

            if (!string.IsNullOrEmpty(board))
            {
                cboBoard.SelectedItem = board.ToUpper();
            }
            ChangeStockOrBoard();

            if (!string.IsNullOrEmpty(price))
            {
                long longPrice = 0;
                decimal decPrice = 0;
                // Only whole numbers parse. Any other non-empty price text sets the price to 0.
                if (long.TryParse(price, out longPrice))
                {
                    decPrice = longPrice;
                }
                numPrice.Value = decPrice;
            }

            // Focus goes to the stock combo when no stock was given, and to the price otherwise.
            if (string.IsNullOrEmpty(stock))
            {
                cboStock.Focus();
            }
            else if (string.IsNullOrEmpty(price))
            {
                numPrice.Focus();
            }
            else
            {
                numPrice.Focus();
            }
        }

        /// <summary>
        /// When the magnify setting is on, every move of the window is passed to FormUtil with the
        /// parent.
        /// </summary>
        private void FrmRegularOrder_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                TraderVersion.Code.Utility.FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        private void rbSession_CheckedChanged(object sender, EventArgs e)
        {
            rbDayOrder.TabStop = false;
            rbSession.TabStop = false;
        }


        /// <summary>
        /// Selects the value text on entry or click so that typing replaces it. The same pattern is
        /// used for the range fields below.
        /// </summary>
        private void numSplitTime_Enter(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            nud.Select(0, nud.Value.ToString().Length);
        }

        private void numSplitTime_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            nud.Select(0, nud.Value.ToString().Length);
        }

        private void numRangeFrom_Enter(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            nud.Select(0, nud.Value.ToString().Length);
        }

        private void numRangeFrom_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            nud.Select(0, nud.Value.ToString().Length);
        }

        private void numRangeTo_MouseClick(object sender, MouseEventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            nud.Select(0, nud.Value.ToString().Length);
        }

        private void numRangeTo_Enter(object sender, EventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            nud.Select(0, nud.Value.ToString().Length);
        }

        private void cboStock_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing the drop-down commits the stock just like SelectionChangeCommitted. Repeats for
        /// the same pair send no market requests because ProcessCBO compares against the Old pair.
        /// </summary>
        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        private void cboClientAcc_DropDownClosed(object sender, EventArgs e)
        {
            ChangeClientAcc();
        }

        private void cboClient_DropDownClosed(object sender, EventArgs e)
        {
            ChangeClient();
        }

        /// <summary>
        /// Writes to the static memory of this window's side. A side other than Buy or Sell writes
        /// nothing.
        /// </summary>
        private void SaveMemoryStock(string stock)
        {
            if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Buy)
            {
                buyMemoryOrder.Stock = stock;
            }
            else if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Sell)
            {
                sellMemoryOrder.Stock = stock;
            }
        }

        private void SaveMemoryClient(string client)
        {
            if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Buy)
            {
                buyMemoryOrder.Client = client;
            }
            else if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Sell)
            {
                sellMemoryOrder.Client = client;
            }
        }

        /// <summary>
        /// Returns the remembered value for this side, which is null until a window of that side
        /// has closed. A side other than Buy or Sell gets an empty string.
        /// </summary>
        private string GetMemoryStock()
        {
            if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Buy)
            {
                return buyMemoryOrder.Stock;
            }
            else if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Sell)
            {
                return sellMemoryOrder.Stock;
            }

            return "";
        }

        private string GetMemoryClient()
        {
            if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Buy)
            {
                return buyMemoryOrder.Client;
            }
            else if (ORDER_SIDE == (int)EnumOrder.eSendOrder.Sell)
            {
                return sellMemoryOrder.Client;
            }

            return "";
        }

        /// <summary>
        /// If the logged-in member's user type is "c" (ignoring case), the member's own id is
        /// selected. Otherwise the remembered client is selected when one exists. A missing member
        /// leaves the earlier selection, and exceptions are ignored.
        /// </summary>
        private void SetCboClientDefaultValue()
        {
            try
            {
                UserMemberData userData = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID());
                if (userData != null)
                {
                    if ((userData.GetUserType() != null) && userData.GetUserType().Equals("c", StringComparison.InvariantCultureIgnoreCase))
                    {
                        cboClient.SelectedValue = userData.GetUserid();
                    }
                    else if (GetMemoryClient() != null)
                    {
                        cboClient.SelectedValue = GetMemoryClient();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A null memory, as before any window of this side has closed, leaves the stock
        /// unselected.
        /// </summary>
        private void SetCboStockDefaultValue()
        {
            if (GetMemoryStock() != null)
            {
                cboStock.SelectedValue = GetMemoryStock();
            }
        }

        /// <summary>
        /// Runs once per order: it resends the three requests without change checks, then disables
        /// itself until the next order starts it again.
        /// </summary>
        private void timerTradingLimit_Tick(object sender, EventArgs e)
        {
            ForceProcessRequestPortfolioTradingLimit(cboStock.Text);
            ForceProcessRequestPortfolioDetail();
            ForceProcessRequestPortfolioInfoStock();

            timerTradingLimit.Enabled = false;
        }

        /// <summary>
        /// Blinks the flag label between Lime and Red on every tick (250 ms in the designer) while
        /// it is visible. The first tick after the designer's Green turns it Lime.
        /// </summary>
        private void timerAnim_Tick(object sender, EventArgs e)
        {
            if (lblAccelBoardFlag.Visible)
            {
                if (lblAccelBoardFlag.BackColor == Color.Lime)
                {
                    lblAccelBoardFlag.BackColor = Color.Red;
                }
                else
                {
                    lblAccelBoardFlag.BackColor = Color.Lime;
                }
            }
        }

        /// <summary>
        /// Opens a new notation window when none exists or the old one was disposed. Otherwise it
        /// writes the current stock's remarks into the open window.
        /// </summary>
        private void lblNotation_Click(object sender, EventArgs e)
        {
            if (frmNotation == null || frmNotation.IsDisposed)
            {
                frmNotation = new FrmRemarkInfo2(MdiParent, zStockNew);
                frmNotation.Show();
            }
            else
                frmNotation.WriteRemark2List(zStockNew);
        }
    }
}
