using System;

namespace TraderVersion.GUI.Transaction.RegularOrder.RegularOrderAmend
{
    public class FrmRegularOrderAmend : System.Windows.Forms.Form, TraderVersion.Connectivity.Socket.Management.Interface.IGeneralSocket
    {
        private delegate void DelBidOfferClear();
        private delegate void DelBestBidOffer();

        private string lastMsgRef = "";
        private string lastMsgRefPortfolioDetail = "";
        private string board = "";
        private string stock = "";
        private string clientIDNew = "";
        private string clientIDOld = "";
        private string clientAccIDNew = "";
        private string clientAccIDOld = "";
        private int ORDER_SIDE;
        private System.Windows.Forms.Form mdiParent;
        private TraderVersion.Message.Trans.Response.Object.OrderListRespond selectedRow;
        private TraderVersion.Message.Market.Response.Object.BidOfferRespond bidRespond = new TraderVersion.Message.Market.Response.Object.BidOfferRespond();
        private TraderVersion.Message.Market.Response.Object.BidOfferRespond offerRespond = new TraderVersion.Message.Market.Response.Object.BidOfferRespond();
        private TraderVersion.Code.Message.Trans.Wrapper.PortfolioStockInfoRequester portStockInfoReq = new TraderVersion.Code.Message.Trans.Wrapper.PortfolioStockInfoRequester();
        private delegate void ControlFillTradingLimitAndOverLimitConsumer(TraderVersion.Code.Message.Trans.Response.Object.PortfolioTradingLimitRespond portfolioTradingLimitRespond);
        private delegate void ControlFillStockInfoBalanceConsumer(TraderVersion.Code.Message.Trans.Response.Object.PortfolioStockInfoRespond portStockInfoRespond);

        private bool bIsInListRespond;
        private DelBidOfferClear delBidOffeClear;

        /// <param name="orderSide">1.Buy;2 Sell</param>
        public FrmRegularOrderAmend(System.Windows.Forms.Form mdiParent, int orderSide, TraderVersion.Message.Trans.Response.Object.OrderListRespond selectedRow)
        {
            InitializeComponent();
            this.Icon = global::LiteVersion.Properties.Resources.Icon;
            this.mdiParent = mdiParent;

            this.MdiParent = this.mdiParent.MdiParent.ParentForm;

            this.ORDER_SIDE = orderSide;
            this.selectedRow = selectedRow;

            string title = "Regular Order Amend";
            if (this.ORDER_SIDE == 1)
            {
                this.Text = title + " Buy";
                this.BackColor = Code.Consts.ColorConst.BACKGROUND_REGULAR_ORDER_BUY_COLOR;
                lblStockBalance.Visible = false;
                txtStockBalance.Visible = false;

               this.BackgroundImage = global::LiteVersion.Properties.Resources.RLClogo_amd;
            }
            else
            {
                this.Text = title + " Sell";
                this.BackColor = Code.Consts.ColorConst.BACKGROUND_REGULAR_ORDER_SELL_COLOR;
                lblStockBalance.Visible = true;
                txtStockBalance.Visible = true;

                this.BackgroundImage = global::LiteVersion.Properties.Resources.RLClogo_amd;
            }
        }

        #region Form Method

        private void FrmRegularOrderAmend_Load(object sender, EventArgs e)
        {
            TraderVersion.Connectivity.Socket.Management.Event.SocketEvent.Instance.AddEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.TRANSACTION, this);
            PrepareForm();
            ResizeTableLayoutPanelRegularOrder(Code.Config.AppSetting.SettingOrder.ExpandOrder);
            ChangeStockOrBoard();
            numPrice.Focus();

            this.userControl.GetGrid().AutoResizeCols = true;
        }

        private void PrepareForm()
        {
            this.chkConfirm.Checked = Code.Config.AppSetting.SettingOrder.OrderConfirmation;
            RefreshComboBoxClient();

            if (selectedRow.GetFieldData() != null)
            {
                this.cboBoard.SelectedItem = selectedRow.GetFieldData().GetBoardCode();
                this.cboClient.SelectedValue = selectedRow.GetFieldData().GetClientID();
                string account = selectedRow.GetFieldData().GetAccount();
                if (account == "a")
                {
                    cboTradingAccount.SelectedItem = "ASING"; 
                }
                else 
                {
                    cboTradingAccount.SelectedItem = "INDONESIA"; 
                }
                
                int orderSession = Utililty.StringUtil.ToInt(selectedRow.GetFieldData().GetOrderSession());
                if (orderSession == 0)
                {
                    this.rbDayOrder.Checked = true;
                }
                else
                {
                    this.rbSession.Checked = true;
                }

                decimal priceInDecimal = Utililty.StringUtil.ToDecimal(selectedRow.GetFieldData().GetPrice());
                decimal qty = Convert.ToDecimal(selectedRow.GetFieldData().GetQtyShares() / selectedRow.GetFieldData().GetSharePerLot());

                RefreshComboStockList();
                if (cboClient.SelectedValue != null)
                {
                    clientIDNew = cboClient.SelectedValue.ToString();
                }

                RefreshComboBoxClientAcc(clientIDNew);
                if (cboClientAcc.SelectedValue != null)
                {
                    string userAccID = selectedRow.GetFieldData().GetUserAccountID();
                    cboClientAcc.SelectedValue = userAccID;
                    clientAccIDNew = (Utililty.StringUtil.CastToString(cboClientAcc.SelectedValue));
                }

                this.cboStock.SelectedValue = selectedRow.GetFieldData().GetSecurityCode();
                ProcessRequestPortfolioTradingLimit();

                this.numPrice.Value = priceInDecimal;
                this.numQty.Value = qty;
                if (Utililty.StringUtil.ToInt(selectedRow.GetFieldData().GetInBasket()) > 0)
                {
                    chkPutInBasket.Checked = true;
                }

                if (!string.IsNullOrEmpty(selectedRow.GetFieldData().GetSendTime()))
                {
                    chkSendingTime.Checked = true;
                    dtpSendingTime.Text = selectedRow.GetFieldData().GetSendTime();
                    dtpSendingTime.Visible = true;
                }

                if (cboStock.SelectedValue != null)
                {
                    portStockInfoReq.SetStock(cboStock.SelectedValue.ToString());
                }

                if (cboClient.SelectedValue != null)
                {
                    portStockInfoReq.SetClientID(cboClient.SelectedValue.ToString());
                }

                if (cboClientAcc.SelectedValue != null && portStockInfoReq.SetClientAcc(cboClientAcc.SelectedValue.ToString()))
                {
                    FillStockInfoBalance(null);
                }

                CalcAmount();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Order field data is null", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Close();
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (SendOrderRequest())
                {
                    this.Close();
                }
                
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private bool SendOrderRequest()
        {
            string msgInvalid = "";
            if (!ValidateOrderData(ref msgInvalid))
            {
                System.Windows.Forms.MessageBox.Show(msgInvalid, "Invalid");
                return false;
            }

            // Format message create confirmation before.
            String bsStr = "";
            if (this.ORDER_SIDE == 1)
            {
                bsStr = "BUY ";
            }
            else if (this.ORDER_SIDE == 2)
            {
                bsStr = "SELL ";
            }

            long qtyLot = 0;
            if (this.selectedRow.GetFieldData().GetSharePerLot() > 0)
            {
                qtyLot = this.selectedRow.GetFieldData().GetQtyShares() / selectedRow.GetFieldData().GetSharePerLot();
            }

            String orderText = "Amend Confirmation : \r\n\r\n";
            orderText = orderText + "--------------------------------\r\n";
            orderText = orderText + "Order Before Ammend\r\n";
            orderText = orderText + "BUY/SELL \t\t : " + bsStr + "\r\n";
            orderText = orderText + "Stock \t\t : " + cboStock.Text + "\r\n";
            orderText = orderText + "Board \t\t : " + this.cboBoard.Text + "\r\n";
            orderText = orderText + "Quantity \t\t : " + qtyLot.ToString("N0") + " Lot" + "\r\n";
            orderText = orderText + "Price \t\t : " + this.selectedRow.GetFieldData().GetPrice().ToString("N0") + "\r\n";
            orderText = orderText + "Client \t\t : " + this.cboClient.Text + "\r\n";
            orderText = orderText + "User Account  \t : " + "(" + cboClientAcc.SelectedValue.ToString() + ") " + this.cboClientAcc.Text + "\r\n";
            if (this.numSplitTime.Value > 1)
            {
                orderText = orderText + "Split \t\t : " + this.numSplitTime.Value.ToString("N0") + "\r\n";
                if (this.rbRandom.Checked)
                {
                    orderText = orderText + "Range \t\t : "
                        + this.numRangeFrom.Value.ToString("N0")
                        + " - " + this.numRangeTo.Value.ToString("N0") + "\r\n";
                }
            }
            orderText = orderText + "--------------------------------\r\n";
            orderText = orderText + "Order After Ammend\r\n";
            orderText = orderText + "Quantity \t\t : " + this.numQty.Value.ToString("N0") + " Lot" + "\r\n";
            orderText = orderText + "Price \t\t : " + this.numPrice.Value.ToString("N0") + "\r\n";
            orderText += "--------------------------------";
            // End.

            if (chkConfirm.Checked)
            {
                System.Windows.Forms.DialogResult dlgResult = System.Windows.Forms.MessageBox.Show(orderText, "Confirmation", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if (dlgResult == System.Windows.Forms.DialogResult.Cancel && System.Windows.Forms.Control.ModifierKeys != System.Windows.Forms.Keys.Shift)
                {
                    return false;
                }
            }

            Code.Message.Trans.Request.Object.RegularOrderAmendRequest regularOrderAmendReq = new Code.Message.Trans.Request.Object.RegularOrderAmendRequest();
            regularOrderAmendReq.SetMsgRef(Code.Utililty.AppUtil.GenerateNumber());
            regularOrderAmendReq.SetUserRequest(Code.Data.User.UserData.Instance.GetUserID());

            regularOrderAmendReq.SetRequestType("r");

            Code.Message.Trans.Request.Object.RegularOrderAmendField fieldData = new Code.Message.Trans.Request.Object.RegularOrderAmendField();
            fieldData.SetOrderId(Utililty.StringUtil.ToLong(this.selectedRow.GetFieldData().GetOrderID()));
            fieldData.SetOrderPrice(Utililty.StringUtil.ToDouble(this.numPrice.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            fieldData.SetOrderQuantity(Utililty.StringUtil.ToLong(this.numQty.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)));

            regularOrderAmendReq.SetFieldData(fieldData);
            string displayStr = regularOrderAmendReq.MsgToString();
            System.Console.WriteLine("msg amend : " + displayStr);
            Code.Transaction.Connectivity.TransactionConnection.Instance.WriteSocketData(displayStr);

            return true;
        }

        private void RefreshComboStockList()
        {
            try
            {
                this.cboStock.DisplayMember = "StockCode";
                this.cboStock.ValueMember = "StockCode";
                this.cboStock.DataSource = Code.Data.Stock.StockTable.Instance.GetTSStockDataTable();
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
                cboClient.DisplayMember = "UserName";
                cboClient.ValueMember = "UserID";
                cboClient.DataSource = Code.Data.User.UserMemberTable.Instance.GetActiveClientTable();
                cboClient.SelectedItem = null;
            }
            catch (Exception)
            {
                
            }
        }

        private void RefreshComboBoxClientAcc(String userID)
        {
            try
            {
                cboClientAcc.DisplayMember = "AccountType";
                cboClientAcc.ValueMember = "AccountID";

                cboClientAcc.DataSource = Code.Data.User.UserMemberTable.Instance.GetUserAccTable(userID);
            }
            catch (Exception)
            {

            }
        }

        private void cboBoard_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboBoard.Text.Equals("RG"))
            {
                this.lblDescBoard.Text = "Pasar Reguler";
            }
            else if (cboBoard.Text.Equals("TN"))
            {
                this.lblDescBoard.Text = "Pasar Tunai";
            }

            ChangeStockOrBoard();
        }

        private void numQty_ValueChanged(object sender, EventArgs e)
        {
            int sharePerLot = Code.Data.Stock.StockTable.Instance.GetSharePerLotFromStock(this.cboStock.Text);
            this.txtShares.Text = ((this.numQty.Value) * sharePerLot).ToString("N0");
            CalcAmount();
        }

        private void numSplitTime_ValueChanged(object sender, EventArgs e)
        {
            if (this.numSplitTime.Value > 0)
            {
                this.gbxSplitTime.Visible = true;
            }
            else
            {
                this.gbxSplitTime.Visible = false;
            }
        }

        private void rbNormal_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbNormal.Checked)
            {
                this.lblRangeFrom.Visible = false;
                this.numRangeFrom.Visible = false;
                this.lblTo.Visible = false;
                this.numRangeTo.Visible = false;
            }
            else
            {
                this.lblRangeFrom.Visible = true;
                this.numRangeFrom.Visible = true;
                this.lblTo.Visible = true;
                this.numRangeTo.Visible = true;
            }
        }

        private bool ValidateOrderData(ref string msgInvalid)
        {
            if (this.cboStock.Text == "")
            {
                msgInvalid = "Please fill stock code";
                cboStock.Focus();
                return false;
            }

            Code.Data.Stock.TSStockData stock = Code.Data.Stock.StockTable.Instance.GetTSStock(this.cboStock.Text);
            if (stock == null)
            {
                msgInvalid = "Invalid stock code";
                cboStock.Focus();
                return false;
            }

            if (this.numPrice.Value <= 0)
            {
                msgInvalid = "Invalid price";
                numPrice.Focus();
                return false;
            }

            if (this.numQty.Value <= 0)
            {
                msgInvalid = "Invalid Quantity";
                numQty.Focus();
                return false;
            }

            if (this.selectedRow.GetFieldData() != null)
            {
                decimal priceInDecimal = Utililty.StringUtil.ToDecimal(selectedRow.GetFieldData().GetPrice());
                long qty = Convert.ToInt64(selectedRow.GetFieldData().GetQtyShares() / selectedRow.GetFieldData().GetSharePerLot());
                if ((priceInDecimal.Equals(this.numPrice.Value)) && (qty == this.numQty.Value))
                {
                    msgInvalid = "Price and Qty not change";
                    return false;
                }
            }

            if (this.cboClient.SelectedValue == null)
            {
                msgInvalid = "Please select client";
                cboClient.Focus();
                return false;
            }

            if (this.cboClientAcc.SelectedValue == null || String.IsNullOrEmpty(this.cboClientAcc.SelectedValue.ToString()))
            {
                msgInvalid = "Please select client acc";
                cboClientAcc.Focus();
                return false;
            }

            return true;
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Tab)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, false);
                return true;
            }
            else if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.PageUp)
            {
                numPrice.UpButton();
                return true;
            }
            else if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.PageDown)
            {
                numPrice.DownButton();
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.Tab | System.Windows.Forms.Keys.Shift))
            {
                this.SelectNextControl(this.ActiveControl, false, true, true, false);
                return true;
            }
            else if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.Enter)
            {
                if (this.ActiveControl.GetType() == typeof(System.Windows.Forms.Button))
                {
                    System.Windows.Forms.Button btnActive = this.ActiveControl as System.Windows.Forms.Button;
                    btnActive.PerformClick();
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }

                return true;
            }
            else if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.Escape)
            {
                this.Close();
                return true;
            }
            else if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.F5)
            {
                cboStock.Focus();
                return true;
            }
            else if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.F6)
            {
                this.cboClient.Focus();
                return true;
            }
            else if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.F7)
            {
                this.numPrice.Focus();
                return true;
            }
            else if ((keyData & System.Windows.Forms.Keys.KeyCode) == System.Windows.Forms.Keys.F8)
            {
                this.numQty.Focus();
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt))
            {
                cboStock.Focus();
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt))
            {
                numPrice.Focus();
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.Q | System.Windows.Forms.Keys.Alt))
            {
                numQty.Focus();
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt))
            {
                cboClient.Focus();
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Alt))
            {
                this.chkPutInBasket.Focus();
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt))
            {
                numSplitTime.Focus();
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt))
            {
                rbSession.Focus();
                return true;
            }
            else if (keyData == (System.Windows.Forms.Keys.Y | System.Windows.Forms.Keys.Alt))
            {
                rbDayOrder.Focus();
                return true;
            }
            
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmRegularOrder_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void chkSendingTime_CheckedChanged(object sender, EventArgs e)
        {
            this.dtpSendingTime.Visible = this.chkSendingTime.Checked;
            if (this.dtpSendingTime.Visible)
            {
                this.dtpSendingTime.Value = System.DateTime.Now;
            }
        }

        private void chkPutInBasket_CheckedChanged(object sender, EventArgs e)
        {
            this.chkSendingTime.Visible = this.chkPutInBasket.Checked;
            this.dtpSendingTime.Visible = this.chkPutInBasket.Checked;
            if ((!this.chkSendingTime.Visible) && (!this.dtpSendingTime.Visible))
            {
                this.chkSendingTime.Checked = false;
            }
        }

        private void ChangeClient()
        {
            if (this.cboClient.SelectedValue != null)
            {
                Code.Data.User.UserMemberData userMember = Code.Data.User.UserMemberTable.Instance.GetUserMember(this.cboClient.SelectedValue.ToString());
                if (userMember != null)
                {
                    this.lblClientName.Text = userMember.GetFullname();
                    if (userMember.GetAccount() == "i")
                    {
                        cboTradingAccount.SelectedItem = "INDONESIA";
                    }
                    else if (userMember.GetAccount() == "a")
                    {
                        cboTradingAccount.SelectedItem = "ASING";
                    }
                }

                RefreshComboBoxClientAcc(this.cboClient.SelectedValue.ToString());
                clientIDNew = cboClient.SelectedValue.ToString();

                clientAccIDNew = cboClientAcc.SelectedValue.ToString();

                ProcessRequestPortfolioTradingLimit();
            }
        }

        private void cboClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void cboClient_Leave(object sender, EventArgs e)
        {
            ChangeClient();
        }

        private void ResizeTableLayoutPanelRegularOrder(bool orderExpand)
        {
            if (orderExpand)
            {
                panelBidOffer.Visible = true;
                this.ClientSize = new System.Drawing.Size(panelButton.Width + panelInput.Width + panelBidOffer.Width, this.ClientSize.Height);

                btnResize.Text = "Hide";
            }
            else
            {
                panelBidOffer.Visible = false;
                this.ClientSize = new System.Drawing.Size(this.panelButton.Width + panelInput.Width, this.ClientSize.Height);

                btnResize.Text = "Expand";
            }
        }

        private void btnResize_Click(object sender, EventArgs e)
        {
            bool orderExpand = true;
            if (btnResize.Text.Equals("Hide"))
            {
                orderExpand = false;
            }

            ResizeTableLayoutPanelRegularOrder(orderExpand);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmRegularOrderAmend_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            RequestUnsubscribeBidOffer();
            TraderVersion.Connectivity.Socket.Management.Event.SocketEvent.Instance.RemoveEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.TRANSACTION, this);
        }

        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            CalcAmount();
        }
        #endregion

        #region IGeneralSocket Members

        public void OnConnected(Object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        public void OnMessage(Object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            if (data.GetType() == typeof(TraderVersion.Message.Market.Response.Object.BidOfferRespond))
            {
                TraderVersion.Message.Market.Response.Object.BidOfferRespond bidOffer =
                    (TraderVersion.Message.Market.Response.Object.BidOfferRespond)data;
                if (this.CheckFilter(bidOffer.GetStock(), bidOffer.GetBoard(), this.stock, this.board))
                {
                    if (JalsaNor.Code.Data.TradingStatus.TradingStatusMemory.Instance.isPostTrading
                        && bidOffer.GetFlag() != "D"
                        && !bIsInListRespond)
                    {
                        this.userControl.UpdateBidOfferDataWithClear(bidOffer);
                    }
                    this.userControl.UpdateDataBidOfferData(bidOffer);
                }
            }
            else if (data.GetType() == typeof(Code.Message.Market.Response.Object.ListIdentityRespond))
            {
                TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond listIdentity =
                    (TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond)data;
                if (listIdentity.GetMsgRef() == this.lastMsgRef)
                {
                    if (listIdentity.GetStatus_list() == "1")
                    {
                        this.bIsInListRespond = false;
                        this.RequestSubscribeBidOffer();
                    }
                    else if (listIdentity.GetStatus_list() == "0")
                    {
                        this.bIsInListRespond = true;
                    }
                }
            }
            else if (data.GetType() == typeof(Code.Message.Trans.Response.Object.PortfolioTradingLimitRespond))
            {
                Code.Message.Trans.Response.Object.PortfolioTradingLimitRespond portfolioTradeLimit =
                    (Code.Message.Trans.Response.Object.PortfolioTradingLimitRespond)data;
                if (this.lastMsgRefPortfolioDetail == portfolioTradeLimit.GetMsgRef())
                {
                    FillTradingLimitAndOverLimit(portfolioTradeLimit);
                }
            }
            else if (data.GetType() == typeof(Code.Message.Trans.Response.Object.PortfolioStockInfoRespond))
            {
                if (ORDER_SIDE == 2)
                {
                    Code.Message.Trans.Response.Object.PortfolioStockInfoRespond portStockInfoRespond =
                        (Code.Message.Trans.Response.Object.PortfolioStockInfoRespond)data;
                    if (portStockInfoReq.LastMessageRef == portStockInfoRespond.GetMsgRef())
                    {
                        FillStockInfoBalance(portStockInfoRespond);
                    }
                }
                
            }
            else if (data.GetType() == typeof(TraderVersion.Message.Market.Response.Object.StockSummaryRespond))
            {
                TraderVersion.Message.Market.Response.Object.StockSummaryRespond respond = (TraderVersion.Message.Market.Response.Object.StockSummaryRespond)data;
                if (this.CheckFilter(respond.GetStock(), respond.Getboard(), this.stock, this.board)
                    && Code.Data.Stock.StockTable.Instance.IsStockInCABoard(respond.GetStock()))
                {
                    bool bClear = false;
                    if (respond.GetTheoreticalBidPrice() > 0 && respond.GetTheoreticalBidVolume() > 0)
                    {
                        this.bidRespond.SetBidOfferType("BD");
                        this.bidRespond.SetStock(respond.GetStock());
                        this.bidRespond.SetBoard(respond.Getboard());
                        this.bidRespond.SetPrice(respond.GetTheoreticalBidPrice());
                        this.bidRespond.SetVol(Convert.ToInt64(respond.GetTheoreticalBidVolume() / 100));
                        if (!bClear)
                        {
                            this.userControl.UpdateBidOfferDataWithClear(this.bidRespond);
                            bClear = true;
                        }
                        else
                        {
                            this.userControl.UpdateDataBidOfferData(this.bidRespond);
                        }
                    }
                    if (respond.GetTheoreticalOfferPrice() > 0 && respond.GetTheoreticalOfferVolume() > 0)
                    {
                        this.offerRespond.SetBidOfferType("OF");
                        this.offerRespond.SetStock(respond.GetStock());
                        this.offerRespond.SetBoard(respond.Getboard());
                        this.offerRespond.SetPrice(respond.GetTheoreticalOfferPrice());
                        this.offerRespond.SetVol(Convert.ToInt64(respond.GetTheoreticalOfferVolume() / 100));
                        if (!bClear)
                        {
                            this.userControl.UpdateBidOfferDataWithClear(this.offerRespond);
                            bClear = true;
                        }
                        else
                        {
                            this.userControl.UpdateDataBidOfferData(this.offerRespond);
                        }
                    }
                }
            }
        }

        public void OnDisconnected(Object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }

        public void OnError(Object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
        }
        #endregion

        private void ChangeStockOrBoard()
        {
            if (this.cboStock.SelectedValue != null && this.cboBoard.SelectedItem != null)
            {
                this.board = this.cboBoard.SelectedItem.ToString();
                this.stock = this.cboStock.SelectedValue.ToString();

                this.RequestListBidOffer();

                string reqMsgSummaryL = TraderVersion.Code.Message.Market.Wrapper.MarketMessageWrapper.GetRequestMsgStockSummary("l", this.cboStock.SelectedValue.ToString(), this.cboBoard.SelectedItem.ToString());
                TraderVersion.Code.Connectivity.MarketInfo.MarketInfoConnection.Instance.WriteSocketData(reqMsgSummaryL);
                string reqMsgSummaryS = TraderVersion.Code.Message.Market.Wrapper.MarketMessageWrapper.GetRequestMsgStockSummary("s", this.cboStock.SelectedValue.ToString(), this.cboBoard.SelectedItem.ToString());
                TraderVersion.Code.Connectivity.MarketInfo.MarketInfoConnection.Instance.WriteSocketData(reqMsgSummaryS);

                this.userControl.SetBidOffer(this.cboStock.SelectedValue.ToString(), this.cboBoard.SelectedItem.ToString(), true);
            }

            this.ChangeStock();
        }
        
        private void ChangeStock()
        {
            if (this.cboStock.SelectedValue != null)
            {
                this.lblStockName.Text = Code.Data.Stock.StockTable.Instance.GetTSStockNameFromStockCode(this.cboStock.SelectedValue.ToString());
            }
        }

        private void cboStock_Leave(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeStockOrBoard();
        }

        private void CalcAmount()
        {
            decimal amountSum = 0;
            decimal price = this.numPrice.Value;
            decimal qty = this.numQty.Value;

            int sharePerLot = Code.Data.Stock.StockTable.Instance.GetSharePerLotFromStock(this.cboStock.Text);

            amountSum = price * qty * sharePerLot;

            this.txtAmount.Text = amountSum.ToString("N0");
        }

        private void FrmRegularOrderAmend_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void cboClientAcc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboClientAcc.SelectedValue != null)
            {
                clientAccIDNew = (cboClientAcc.SelectedValue.ToString());
                ProcessRequestPortfolioTradingLimit();
            }
        }

        private void ProcessRequestPortfolioTradingLimit()
        {
            if (clientAccIDNew != "" && clientIDNew != "")
            {
                if (!clientIDNew.Equals(clientIDOld) || !clientAccIDNew.Equals(clientAccIDOld))
                {
                    lastMsgRefPortfolioDetail = TraderVersion.Code.Utililty.AppUtil.GenerateNumber();
                    
                    string portfolioDetailReqMsg = TraderVersion.Code.Message.Trans.Wrapper.TransMessageWrapper.GetPortfolioTradingLimitRequestMessage(clientIDNew, clientAccIDNew, cboStock.Text, lastMsgRefPortfolioDetail);
                    TraderVersion.Code.Transaction.Connectivity.TransactionConnection.Instance.WriteSocketData(portfolioDetailReqMsg);
                    FillTradingLimitAndOverLimit(null);

                    clientAccIDOld = clientAccIDNew;
                    clientIDOld = clientIDNew;
                }
            }
        }

        private void FillTradingLimitAndOverLimit(TraderVersion.Code.Message.Trans.Response.Object.PortfolioTradingLimitRespond portfolioTradingLimitRespond)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ControlFillTradingLimitAndOverLimitConsumer(this.FillTradingLimitAndOverLimit), 
                    new object[] { portfolioTradingLimitRespond });
            }
            else
            {
                this.FillTradingLimitAndOverLimitByRespond(portfolioTradingLimitRespond);
            }
        }

        private void FillTradingLimitAndOverLimitByRespond(TraderVersion.Code.Message.Trans.Response.Object.PortfolioTradingLimitRespond portfolioTradingLimitRespond)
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


        private void cboClientAcc_Leave(object sender, EventArgs e)
        {
            if (cboClientAcc.SelectedValue != null)
            {
                clientAccIDNew = (cboClientAcc.SelectedValue.ToString());
                ProcessRequestPortfolioTradingLimit();
            }
        }

        private void rbSession_CheckedChanged(object sender, EventArgs e)
        {
            this.rbDayOrder.TabStop = false;
            this.rbSession.TabStop = false;
        }


        private void FillStockInfoBalance(TraderVersion.Code.Message.Trans.Response.Object.PortfolioStockInfoRespond portfolioStockInfoRes)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ControlFillStockInfoBalanceConsumer(this.FillStockInfoBalance), 
                    new object[] { portfolioStockInfoRes });
            }
            else
            {
                this.FillStockInfoBalanceByRespond(portfolioStockInfoRes);
            }
        }

        private void FillStockInfoBalanceByRespond(TraderVersion.Code.Message.Trans.Response.Object.PortfolioStockInfoRespond portfolioStockInfoRes)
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

        private bool CheckFilter(String stock, String board, String filterStock, String filterBoard)
        {
            stock = TraderVersion.Code.Utililty.AppUtil.CastNullToEmptyString(stock);
            board = TraderVersion.Code.Utililty.AppUtil.CastNullToEmptyString(board);
            filterStock = TraderVersion.Code.Utililty.AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = TraderVersion.Code.Utililty.AppUtil.CastNullToEmptyString(filterBoard);

            if (stock == filterStock && board == filterBoard)
            {
                return true;
            }

            return false;
        }

        private void RequestListBidOffer()
        {
            string reqMsgBidOfferL = TraderVersion.Code.Message.Market.Wrapper.MarketMessageWrapper.GetRequestMsgBidOffer("l", stock, board, ref lastMsgRef);
            TraderVersion.Code.Connectivity.MarketInfo.MarketInfoConnection.Instance.WriteSocketData(reqMsgBidOfferL);
        }

        private void RequestUnsubscribeBidOffer()
        {
            string req = TraderVersion.Code.Message.Market.Wrapper.MarketMessageWrapper.GetRequestMsgBidOffer("u", stock, board);
            TraderVersion.Code.Connectivity.MarketInfo.MarketInfoConnection.Instance.WriteSocketData(req);
        }

        private void RequestSubscribeBidOffer()
        {
            string req = TraderVersion.Code.Message.Market.Wrapper.MarketMessageWrapper.GetRequestMsgBidOffer("s", stock, board);
            TraderVersion.Code.Connectivity.MarketInfo.MarketInfoConnection.Instance.WriteSocketData(req);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.iGCellStylePrice = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleLot = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.btnResize = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.tblButton = new System.Windows.Forms.TableLayoutPanel();
            this.chkConfirm = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkSendingTime = new System.Windows.Forms.CheckBox();
            this.dtpSendingTime = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.txtShares = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.chkPutInBasket = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDescBoard = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboBoard = new System.Windows.Forms.ComboBox();
            this.lblClientName = new System.Windows.Forms.Label();
            this.numQty = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty();
            this.label6 = new System.Windows.Forms.Label();
            this.lblClientAccount = new System.Windows.Forms.Label();
            this.numPrice = new TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice();
            this.cboTradingAccount = new System.Windows.Forms.ComboBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTradingLimit = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.gbxSplitTime = new System.Windows.Forms.GroupBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblRangeFrom = new System.Windows.Forms.Label();
            this.numRangeTo = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbRandom = new System.Windows.Forms.RadioButton();
            this.numRangeFrom = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.numSplitTime = new System.Windows.Forms.NumericUpDown();
            this.gboxBidOffer = new System.Windows.Forms.GroupBox();
            this.userControl = new TraderVersion.Code.Utility.Controls.BidOfferUserControl();
            this.gboxExpire = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.rbSession = new System.Windows.Forms.RadioButton();
            this.rbDayOrder = new System.Windows.Forms.RadioButton();
            this.lblStockName = new System.Windows.Forms.Label();
            this.cboClient = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.cboClientAcc = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.txtStockBalance = new System.Windows.Forms.TextBox();
            this.lblStockBalance = new System.Windows.Forms.Label();
            this.panelInput = new System.Windows.Forms.Panel();
            this.panelBidOffer = new System.Windows.Forms.Panel();
            this.panelButton = new System.Windows.Forms.Panel();
            this.tblButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.gbxSplitTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeTo)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).BeginInit();
            this.gboxBidOffer.SuspendLayout();
            this.gboxExpire.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.panelInput.SuspendLayout();
            this.panelBidOffer.SuspendLayout();
            this.panelButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // iGCellStylePrice
            // 
            this.iGCellStylePrice.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleLot
            // 
            this.iGCellStyleLot.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // btnResize
            // 
            this.btnResize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnResize.Location = new System.Drawing.Point(3, 174);
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(65, 23);
            this.btnResize.TabIndex = 2;
            this.btnResize.TabStop = false;
            this.btnResize.Text = "Hide";
            this.btnResize.UseVisualStyleBackColor = true;
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Location = new System.Drawing.Point(3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 24);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Amend";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tblButton
            // 
            this.tblButton.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblButton.ColumnCount = 1;
            this.tblButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButton.Controls.Add(this.btnResize, 0, 6);
            this.tblButton.Controls.Add(this.chkConfirm, 0, 7);
            this.tblButton.Controls.Add(this.btnAdd, 0, 0);
            this.tblButton.Controls.Add(this.btnCancel, 0, 1);
            this.tblButton.Location = new System.Drawing.Point(2, 35);
            this.tblButton.Margin = new System.Windows.Forms.Padding(0);
            this.tblButton.Name = "tblButton";
            this.tblButton.RowCount = 8;
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblButton.Size = new System.Drawing.Size(71, 227);
            this.tblButton.TabIndex = 33;
            // 
            // chkConfirm
            // 
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkConfirm.Location = new System.Drawing.Point(3, 203);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new System.Drawing.Size(61, 17);
            this.chkConfirm.TabIndex = 0;
            this.chkConfirm.TabStop = false;
            this.chkConfirm.Text = "Confirm";
            this.chkConfirm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkConfirm.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 33);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkSendingTime
            // 
            this.chkSendingTime.AutoSize = true;
            this.chkSendingTime.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSendingTime.Enabled = false;
            this.chkSendingTime.Location = new System.Drawing.Point(149, 203);
            this.chkSendingTime.Margin = new System.Windows.Forms.Padding(0);
            this.chkSendingTime.Name = "chkSendingTime";
            this.chkSendingTime.Size = new System.Drawing.Size(91, 17);
            this.chkSendingTime.TabIndex = 25;
            this.chkSendingTime.TabStop = false;
            this.chkSendingTime.Text = "Sending Time";
            this.chkSendingTime.UseVisualStyleBackColor = true;
            this.chkSendingTime.Visible = false;
            // 
            // dtpSendingTime
            // 
            this.dtpSendingTime.CustomFormat = "HH:mm:ss";
            this.dtpSendingTime.Enabled = false;
            this.dtpSendingTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSendingTime.Location = new System.Drawing.Point(243, 202);
            this.dtpSendingTime.Name = "dtpSendingTime";
            this.dtpSendingTime.ShowUpDown = true;
            this.dtpSendingTime.Size = new System.Drawing.Size(64, 20);
            this.dtpSendingTime.TabIndex = 26;
            this.dtpSendingTime.TabStop = false;
            this.dtpSendingTime.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(150, 70);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Lot(s)";
            // 
            // txtShares
            // 
            this.txtShares.BackColor = System.Drawing.SystemColors.Window;
            this.txtShares.Enabled = false;
            this.txtShares.Location = new System.Drawing.Point(184, 68);
            this.txtShares.Name = "txtShares";
            this.txtShares.Size = new System.Drawing.Size(76, 20);
            this.txtShares.TabIndex = 10;
            this.txtShares.TabStop = false;
            this.txtShares.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(265, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(46, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "Share(s)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 206);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Put In Bas&ket";
            // 
            // chkPutInBasket
            // 
            this.chkPutInBasket.AutoSize = true;
            this.chkPutInBasket.Enabled = false;
            this.chkPutInBasket.Location = new System.Drawing.Point(75, 205);
            this.chkPutInBasket.Name = "chkPutInBasket";
            this.chkPutInBasket.Size = new System.Drawing.Size(15, 14);
            this.chkPutInBasket.TabIndex = 24;
            this.chkPutInBasket.TabStop = false;
            this.chkPutInBasket.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "S&ecurity(F5)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "&Price(F7)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Boar&d";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "&Quantity(F8)";
            // 
            // lblDescBoard
            // 
            this.lblDescBoard.Location = new System.Drawing.Point(150, 0);
            this.lblDescBoard.Name = "lblDescBoard";
            this.lblDescBoard.Size = new System.Drawing.Size(159, 20);
            this.lblDescBoard.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "&Client(F6)";
            // 
            // cboBoard
            // 
            this.cboBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoard.FormattingEnabled = true;
            this.cboBoard.Items.AddRange(new object[] {
            "RG",
            "TN"});
            this.cboBoard.Location = new System.Drawing.Point(75, 0);
            this.cboBoard.Name = "cboBoard";
            this.cboBoard.Size = new System.Drawing.Size(74, 21);
            this.cboBoard.TabIndex = 1;
            this.cboBoard.TabStop = false;
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.Location = new System.Drawing.Point(150, 94);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(79, 13);
            this.lblClientName.TabIndex = 14;
            this.lblClientName.Text = "CLIENT NAME";
            // 
            // numQty
            // 
            this.numQty.Location = new System.Drawing.Point(75, 68);
            this.numQty.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numQty.Name = "numQty";
            this.numQty.Size = new System.Drawing.Size(75, 20);
            this.numQty.TabIndex = 8;
            this.numQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numQty.ThousandsSeparator = true;
            this.numQty.ValueChanged += new System.EventHandler(this.numQty_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Trading Acc.";
            // 
            // lblClientAccount
            // 
            this.lblClientAccount.AutoSize = true;
            this.lblClientAccount.Location = new System.Drawing.Point(3, 116);
            this.lblClientAccount.Name = "lblClientAccount";
            this.lblClientAccount.Size = new System.Drawing.Size(58, 13);
            this.lblClientAccount.TabIndex = 15;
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
            this.numPrice.Location = new System.Drawing.Point(75, 46);
            this.numPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(75, 20);
            this.numPrice.TabIndex = 6;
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
            this.cboTradingAccount.Location = new System.Drawing.Point(75, 136);
            this.cboTradingAccount.Name = "cboTradingAccount";
            this.cboTradingAccount.Size = new System.Drawing.Size(74, 21);
            this.cboTradingAccount.TabIndex = 18;
            this.cboTradingAccount.TabStop = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(75, 159);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(74, 20);
            this.txtAmount.TabIndex = 20;
            this.txtAmount.TabStop = false;
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 162);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Amount";
            // 
            // txtTradingLimit
            // 
            this.txtTradingLimit.Enabled = false;
            this.txtTradingLimit.Location = new System.Drawing.Point(75, 181);
            this.txtTradingLimit.Name = "txtTradingLimit";
            this.txtTradingLimit.ReadOnly = true;
            this.txtTradingLimit.Size = new System.Drawing.Size(74, 20);
            this.txtTradingLimit.TabIndex = 22;
            this.txtTradingLimit.TabStop = false;
            this.txtTradingLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 184);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Buying Power";
            // 
            // gbxSplitTime
            // 
            this.gbxSplitTime.Controls.Add(this.lblTo);
            this.gbxSplitTime.Controls.Add(this.lblRangeFrom);
            this.gbxSplitTime.Controls.Add(this.numRangeTo);
            this.gbxSplitTime.Controls.Add(this.tableLayoutPanel8);
            this.gbxSplitTime.Controls.Add(this.numRangeFrom);
            this.gbxSplitTime.Location = new System.Drawing.Point(6, 246);
            this.gbxSplitTime.Name = "gbxSplitTime";
            this.gbxSplitTime.Size = new System.Drawing.Size(301, 45);
            this.gbxSplitTime.TabIndex = 29;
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
            this.lblTo.TabIndex = 3;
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
            this.lblRangeFrom.TabIndex = 1;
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
            this.numRangeTo.TabIndex = 4;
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
            this.rbNormal.TabIndex = 1;
            this.rbNormal.TabStop = true;
            this.rbNormal.Text = "Norma&l";
            this.rbNormal.UseVisualStyleBackColor = true;
            // 
            // rbRandom
            // 
            this.rbRandom.AutoSize = true;
            this.rbRandom.Location = new System.Drawing.Point(68, 3);
            this.rbRandom.Name = "rbRandom";
            this.rbRandom.Size = new System.Drawing.Size(65, 16);
            this.rbRandom.TabIndex = 0;
            this.rbRandom.Text = "&Random";
            this.rbRandom.UseVisualStyleBackColor = true;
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
            this.numRangeFrom.TabIndex = 2;
            this.numRangeFrom.TabStop = false;
            this.numRangeFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRangeFrom.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(3, 226);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 13);
            this.label25.TabIndex = 27;
            this.label25.Text = "Split &Time";
            this.label25.Visible = false;
            // 
            // numSplitTime
            // 
            this.numSplitTime.Enabled = false;
            this.numSplitTime.Location = new System.Drawing.Point(75, 224);
            this.numSplitTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numSplitTime.Name = "numSplitTime";
            this.numSplitTime.Size = new System.Drawing.Size(74, 20);
            this.numSplitTime.TabIndex = 28;
            this.numSplitTime.TabStop = false;
            this.numSplitTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSplitTime.Visible = false;
            // 
            // gboxBidOffer
            // 
            this.gboxBidOffer.BackgroundImage = global::LiteVersion.Properties.Resources.RLClogo_amd;
            this.gboxBidOffer.Controls.Add(this.userControl);
            this.gboxBidOffer.Location = new System.Drawing.Point(0, 67);
            this.gboxBidOffer.Name = "gboxBidOffer";
            this.gboxBidOffer.Size = new System.Drawing.Size(212, 191);
            this.gboxBidOffer.TabIndex = 31;
            this.gboxBidOffer.TabStop = false;
            this.gboxBidOffer.Text = "Best Bid/Offer";
            // 
            // userControl
            // 
            this.userControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControl.FormMain = null;
            this.userControl.ForRegularOrder = true;
            this.userControl.Location = new System.Drawing.Point(3, 16);
            this.userControl.Name = "userControl";
            this.userControl.Size = new System.Drawing.Size(206, 172);
            this.userControl.TabIndex = 0;
            this.userControl.TabStop = false;
            // 
            // gboxExpire
            // 
            this.gboxExpire.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gboxExpire.BackColor = System.Drawing.Color.Transparent;
            this.gboxExpire.BackgroundImage = global::LiteVersion.Properties.Resources.RLClogo_amd;
            this.gboxExpire.Controls.Add(this.tableLayoutPanel11);
            this.gboxExpire.Dock = System.Windows.Forms.DockStyle.Top;
            this.gboxExpire.Location = new System.Drawing.Point(0, 0);
            this.gboxExpire.Name = "gboxExpire";
            this.gboxExpire.Size = new System.Drawing.Size(212, 64);
            this.gboxExpire.TabIndex = 30;
            this.gboxExpire.TabStop = false;
            this.gboxExpire.Text = "Expire";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.rbSession, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.rbDayOrder, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(206, 45);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // rbSession
            // 
            this.rbSession.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbSession.AutoSize = true;
            this.rbSession.Enabled = false;
            this.rbSession.Location = new System.Drawing.Point(20, 14);
            this.rbSession.Name = "rbSession";
            this.rbSession.Size = new System.Drawing.Size(62, 17);
            this.rbSession.TabIndex = 0;
            this.rbSession.Text = "Sessio&n";
            this.rbSession.UseVisualStyleBackColor = true;
            this.rbSession.CheckedChanged += new System.EventHandler(this.rbSession_CheckedChanged);
            // 
            // rbDayOrder
            // 
            this.rbDayOrder.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rbDayOrder.AutoSize = true;
            this.rbDayOrder.Enabled = false;
            this.rbDayOrder.Location = new System.Drawing.Point(118, 14);
            this.rbDayOrder.Name = "rbDayOrder";
            this.rbDayOrder.Size = new System.Drawing.Size(73, 17);
            this.rbDayOrder.TabIndex = 1;
            this.rbDayOrder.Text = "Da&y Order";
            this.rbDayOrder.UseVisualStyleBackColor = true;
            // 
            // lblStockName
            // 
            this.lblStockName.AutoSize = true;
            this.lblStockName.Location = new System.Drawing.Point(150, 27);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(157, 13);
            this.lblStockName.TabIndex = 41;
            this.lblStockName.Text = "                                                  ";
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
            this.cboClient.Location = new System.Drawing.Point(75, 90);
            this.cboClient.Name = "cboClient";
            this.cboClient.Size = new System.Drawing.Size(74, 21);
            this.cboClient.TabIndex = 13;
            this.cboClient.TabStop = false;
            this.cboClient.SelectionChangeCommitted += new System.EventHandler(this.cboClient_SelectionChangeCommitted);
            this.cboClient.Leave += new System.EventHandler(this.cboClient_Leave);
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
            this.cboClientAcc.Location = new System.Drawing.Point(75, 113);
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboClientAcc.Size = new System.Drawing.Size(74, 21);
            this.cboClientAcc.TabIndex = 16;
            this.cboClientAcc.TabStop = false;
            this.cboClientAcc.SelectionChangeCommitted += new System.EventHandler(this.cboClientAcc_SelectionChangeCommitted);
            this.cboClientAcc.Leave += new System.EventHandler(this.cboClientAcc_Leave);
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
            this.cboStock.Location = new System.Drawing.Point(75, 23);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(75, 21);
            this.cboStock.TabIndex = 4;
            this.cboStock.TabStop = false;
            // 
            // txtStockBalance
            // 
            this.txtStockBalance.Enabled = false;
            this.txtStockBalance.Location = new System.Drawing.Point(214, 181);
            this.txtStockBalance.Name = "txtStockBalance";
            this.txtStockBalance.ReadOnly = true;
            this.txtStockBalance.Size = new System.Drawing.Size(95, 20);
            this.txtStockBalance.TabIndex = 43;
            this.txtStockBalance.TabStop = false;
            this.txtStockBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStockBalance
            // 
            this.lblStockBalance.AutoSize = true;
            this.lblStockBalance.Location = new System.Drawing.Point(155, 184);
            this.lblStockBalance.Name = "lblStockBalance";
            this.lblStockBalance.Size = new System.Drawing.Size(53, 13);
            this.lblStockBalance.TabIndex = 42;
            this.lblStockBalance.Text = "Stock Bal";
            // 
            // panelInput
            // 
            this.panelInput.BackColor = System.Drawing.Color.Transparent;
            this.panelInput.Controls.Add(this.label2);
            this.panelInput.Controls.Add(this.label8);
            this.panelInput.Controls.Add(this.txtStockBalance);
            this.panelInput.Controls.Add(this.txtTradingLimit);
            this.panelInput.Controls.Add(this.lblStockBalance);
            this.panelInput.Controls.Add(this.label7);
            this.panelInput.Controls.Add(this.txtAmount);
            this.panelInput.Controls.Add(this.cboTradingAccount);
            this.panelInput.Controls.Add(this.numPrice);
            this.panelInput.Controls.Add(this.lblClientAccount);
            this.panelInput.Controls.Add(this.gbxSplitTime);
            this.panelInput.Controls.Add(this.cboStock);
            this.panelInput.Controls.Add(this.label25);
            this.panelInput.Controls.Add(this.label6);
            this.panelInput.Controls.Add(this.numSplitTime);
            this.panelInput.Controls.Add(this.numQty);
            this.panelInput.Controls.Add(this.chkSendingTime);
            this.panelInput.Controls.Add(this.cboClientAcc);
            this.panelInput.Controls.Add(this.dtpSendingTime);
            this.panelInput.Controls.Add(this.lblClientName);
            this.panelInput.Controls.Add(this.label10);
            this.panelInput.Controls.Add(this.cboClient);
            this.panelInput.Controls.Add(this.txtShares);
            this.panelInput.Controls.Add(this.cboBoard);
            this.panelInput.Controls.Add(this.label11);
            this.panelInput.Controls.Add(this.label5);
            this.panelInput.Controls.Add(this.label12);
            this.panelInput.Controls.Add(this.lblDescBoard);
            this.panelInput.Controls.Add(this.chkPutInBasket);
            this.panelInput.Controls.Add(this.label4);
            this.panelInput.Controls.Add(this.label1);
            this.panelInput.Controls.Add(this.label3);
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelInput.Location = new System.Drawing.Point(0, 0);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(312, 261);
            this.panelInput.TabIndex = 44;
            // 
            // panelBidOffer
            // 
            this.panelBidOffer.Controls.Add(this.gboxExpire);
            this.panelBidOffer.Controls.Add(this.gboxBidOffer);
            this.panelBidOffer.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBidOffer.Location = new System.Drawing.Point(313, 0);
            this.panelBidOffer.Name = "panelBidOffer";
            this.panelBidOffer.Size = new System.Drawing.Size(212, 261);
            this.panelBidOffer.TabIndex = 44;
            // 
            // panelButton
            // 
            this.panelButton.BackColor = System.Drawing.Color.Transparent;
            this.panelButton.Controls.Add(this.tblButton);
            this.panelButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelButton.Location = new System.Drawing.Point(525, 0);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new System.Drawing.Size(73, 261);
            this.panelButton.TabIndex = 45;
            // 
            // FrmRegularOrderAmend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LiteVersion.Properties.Resources.RLClogo_amd;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(598, 261);
            this.Controls.Add(this.panelBidOffer);
            this.Controls.Add(this.panelButton);
            this.Controls.Add(this.panelInput);
            this.Controls.Add(this.lblStockName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRegularOrderAmend";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmRegularOrderAmend";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRegularOrderAmend_FormClosed);
            this.Load += new System.EventHandler(this.FrmRegularOrderAmend_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRegularOrderAmend_KeyDown);
            this.tblButton.ResumeLayout(false);
            this.tblButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.gbxSplitTime.ResumeLayout(false);
            this.gbxSplitTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeTo)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRangeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplitTime)).EndInit();
            this.gboxBidOffer.ResumeLayout(false);
            this.gboxExpire.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.panelInput.ResumeLayout(false);
            this.panelInput.PerformLayout();
            this.panelBidOffer.ResumeLayout(false);
            this.panelButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnResize;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TableLayoutPanel tblButton;
        private System.Windows.Forms.Button btnCancel;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStylePrice;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleLot;
        private System.Windows.Forms.CheckBox chkSendingTime;
        private System.Windows.Forms.DateTimePicker dtpSendingTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtShares;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkPutInBasket;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDescBoard;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboBoard;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClient;
        private System.Windows.Forms.Label lblClientName;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboClientAcc;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownQty numQty;
        private System.Windows.Forms.Label label6;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private System.Windows.Forms.Label lblClientAccount;
        private TraderVersion.Code.Utililty.Controls.Custom.NumericUpDownPrice numPrice;
        private System.Windows.Forms.ComboBox cboTradingAccount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTradingLimit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gbxSplitTime;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblRangeFrom;
        private System.Windows.Forms.NumericUpDown numRangeTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbRandom;
        private System.Windows.Forms.NumericUpDown numRangeFrom;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown numSplitTime;
        private System.Windows.Forms.CheckBox chkConfirm;
        private System.Windows.Forms.GroupBox gboxBidOffer;
        private System.Windows.Forms.GroupBox gboxExpire;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.RadioButton rbSession;
        private System.Windows.Forms.RadioButton rbDayOrder;
        private System.Windows.Forms.Label lblStockName;
        private System.Windows.Forms.TextBox txtStockBalance;
        private System.Windows.Forms.Label lblStockBalance;
        private System.Windows.Forms.Panel panelInput;
        private System.Windows.Forms.Panel panelButton;
        private System.Windows.Forms.Panel panelBidOffer;
        private TraderVersion.Code.Utility.Controls.BidOfferUserControl userControl;
    }
}
