/*
 * Windows Forms MDI child that builds a cash withdrawal request from a client account, amount,
 * bank destination, settlement date and remark, and sends it over the transaction socket. On load
 * it registers as a TRANS socket listener, fills the account and bank combos from the user tables
 * and asks for the selected account's portfolio detail. The reply comes back through OnMessage, is
 * kept only if its message reference matches the latest request, and is passed to the UI thread to
 * set the saldo shown. Which saldo is shown depends on how many days ahead the settlement date is:
 * one day uses SaldoT1, two uses SaldoT2, and more uses EndingBalc. Submitting asks for a second
 * password, validates, shows a confirmation and writes the serialized request.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Data.Broker;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Code.Utility;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Utililty;
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.GUI.Transaction.CashManagement
{
    public partial class FrmCashWithdrawal : Form,IGeneralSocket
    {
        /// <summary>
        /// Kept so the magnify setting can place this form relative to its MDI parent when it
        /// moves.
        /// </summary>
        private Form mdiParent;
        /// <summary>
        /// Static, so one instance is shared by every FrmCashWithdrawal; it is applied in the
        /// constructor and updated when the form closes.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        /// <summary>
        /// Latest portfolio reply whose reference matched lastMsgRef; null until one arrives, and
        /// read whenever the saldo is recomputed.
        /// </summary>
        private PortfolioDetailRespond lstRespond;
        /// <summary>
        /// Reference of the most recent portfolio request; a late reply for a previously selected
        /// account carries an older reference and is dropped.
        /// </summary>
        private string lastMsgRef = "";

        public FrmCashWithdrawal(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.GREEN_SCHEME);

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmCashWithdrawal_Load(object sender, EventArgs e)
        {
            // Registered before the checks and before PrepareForm sends its portfolio request, so
            // the reply cannot arrive before this form listens.
            TraderVersion.Connectivity.Socket.Management.Event.SocketEvent.Instance.AddEventListener(SocketConnType.TRANS, this);

            // User type "U" is compared case-insensitively; on this or a missing member record
            // PrepareForm is skipped, so the fields stay empty and Submit stays disabled as set in
            // the designer.
            if (UserData.Instance.GetUserType().Equals("U", StringComparison.InvariantCultureIgnoreCase))
            {
                MessageBox.Show("Type User can not use this form !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID()) == null)
            {
                MessageBox.Show("User Information not found", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            PrepareForm();
        }

        #region implement IGeneralSocket

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Called by the socket side, possibly off the UI thread, which is why the update goes
        /// through DelUpdateData.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null) return;
            // Exact type match, so only PortfolioDetailRespond itself is handled and every other
            // message is ignored.
            if (data.GetType() == typeof(PortfolioDetailRespond))
            {
                PortfolioDetailRespond msg = (PortfolioDetailRespond)data;
                if (this.lastMsgRef == msg.GetMsgRef())
                {
                    this.lstRespond = msg;
                    DelUpdateData(this.lstRespond);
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
        /// Accounts are bound first because that also sends the portfolio request; bank info then
        /// follows the selected account.
        /// </summary>
        private void PrepareForm()
        {
            try
            {
                txtIntructionDate.Text = DateTime.Now.ToString("dd-MMM-yyyy");
                txtClientID.Text = UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID()).GetUsername();
                RefreshComboBoxClientAcc(UserData.Instance.GetUserID());
                if (cboClientAcc.GetValue != null)
                {
                    RefreshComboBoxBankInfo(cboClientAcc.GetValue.ToString());
                    ChangeBankInfo();
                }
                // Reached only if nothing above threw, since the catch swallows errors and leaves
                // Submit disabled.
                btnSubmit.Enabled = true;

                // Tomorrow is the earliest pick, so the picker cannot select today.
                dateSattlementDate.MinDate = DateTime.Now.AddDays(1);

                // Assigning Value raises ValueChanged, which runs the holiday and past-date checks
                // on the suggested date.
                dateSattlementDate.Value = SuggestSettlementDate();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Compares the clock as an HHmmss integer: at 10:59:59 curTime is 105959, below 110000, so
        /// the result is tomorrow; at 11:00:01 it is 110001 and the result is two days ahead.
        /// Exactly 11:00:00 still gives tomorrow.
        /// </summary>
        private DateTime SuggestSettlementDate()
        {
            int settlementTime = 110000; // 11:00:00
            int curTime = 0;
            DateTime curDate = DateTime.Now;
            curTime = StringUtil.ToInt(curDate.ToString("HHmmss"));
            int Tcount = 1;

            if (settlementTime < curTime)
            {
                Tcount++;
            }

            // Also updates numSaldo as a side effect when a portfolio reply is already held.
            if (this.lstRespond != null)
            {
                if (Tcount == 1)
                {
                    numSaldo.Value = Convert.ToDecimal(this.lstRespond.GetFieldData().SaldoT1);
                }
                else if (Tcount == 2)
                {
                    numSaldo.Value = Convert.ToDecimal(this.lstRespond.GetFieldData().SaldoT2);
                }
                else if (Tcount > 2)
                {
                    numSaldo.Value = Convert.ToDecimal(this.lstRespond.GetFieldData().EndingBalc);
                }
            }

            // The returned value keeps the current time of day, which DiffDate later rounds over.
            return DateTime.Now.AddDays(Tcount);
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the binding uses them from
        /// the start.
        /// </summary>
        private void RefreshComboBoxClientAcc(string userID)
        {
            try
            {
                this.cboClientAcc.DisplayMember = "AccountType";
                this.cboClientAcc.ValueMember = "AccountID";
                this.cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(userID);
                if (cboClientAcc.GetValue != null)
                {
                    // Sends a fresh portfolio request for whichever account the binding selects
                    // first.
                    RequestPortfolioDetail(UserData.Instance.GetUserID(), cboClientAcc.GetValue.ToString());
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void RefreshComboBoxBankInfo(string clientAccountID)
        {
            try
            {
                this.cboBankInf.DisplayMember = "BankNameAndNo";
                this.cboBankInf.ValueMember = "BankInfo";
                // Each item's value is a '^'-separated BankInfo string that ChangeBankInfo splits
                // into account number and beneficiary.
                this.cboBankInf.DataSource = UserDetailInfoTable.Instance.GetDataTableUserDetailInfo(clientAccountID);
            }
            catch (System.Exception)
            {
            }
        }

        private void FrmCashWithdrawal_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cboClientAcc_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Reloads banks for the new account, resyncs the account number and beneficiary
            // fields, and requests portfolio detail under a new reference.
            if (cboClientAcc.GetValue != null)
            {
                RefreshComboBoxBankInfo(cboClientAcc.GetValue.ToString());
                ChangeBankInfo();

                if (cboClientAcc.GetValue != null)
                {
                    RequestPortfolioDetail(UserData.Instance.GetUserID(), cboClientAcc.GetValue.ToString());
                }
                else
                {
                    this.lstRespond = null;
                }
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Re-checks the holiday table at submit time as a final gate, using the yyyy-MM-dd key
            // that the date handler also uses.
            string reqDate = this.dateSattlementDate.Value.ToString("yyyy-MM-dd");
            var holiday = BrokerHolidayTable.Instance.GetBrokerHoliday(reqDate);
            
            if (holiday != null)
            {
                MessageBox.Show("Date #" + reqDate + "# is holiday : " + holiday.GetFieldData().GetHolidayDescription(), "Change Date", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            SendCashWithdrawalRequest();
        }

        /// <summary>
        /// Whole-day difference rounded with Math.Round's default to-even rule, e.g. 1.75 days
        /// gives 2 and exactly 0.5 gives 0.
        /// </summary>
        private double DiffDate(DateTime dt1, DateTime dt2)
        {
            return Math.Round((dt1 - dt2).TotalDays);
        }

        /// <summary>
        /// Checks run in order amount, account, bank; the first failure focuses its control and
        /// returns its message, so later checks are not reached.
        /// </summary>
        private bool ValidateData(out string messageInvalid)
        {
            messageInvalid = "";
            bool valid = true;

            if (numDepositAmount.Value <= 0)
            {
                messageInvalid = "Invalid price";
                numDepositAmount.Focus();
                return false;
            }

            if (cboClientAcc.GetValue == null)
            {
                messageInvalid = "Invalid Client Account";
                cboClientAcc.Focus();
                return false;
            }

            if (cboBankInf.SelectedValue == null)
            {
                messageInvalid = "Invalid Bank Info";
                cboBankInf.Focus();
                return false;
            }

            return valid;
        }

        /// <summary>
        /// Returns the text before the first '-', e.g. "ABC-123" gives "ABC"; text without '-'
        /// comes back whole and null falls into the catch.
        /// </summary>
        private string ParseBank(string fmtBankAcNo)
        {
            try
            {
                return fmtBankAcNo.Split('-')[0];
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Reorders a yyyyMMdd string into dd-MM-yyyy for the confirmation; input shorter than
        /// eight characters throws and yields an empty string.
        /// </summary>
        private string FormatDate(string yyyyMMdd)
        {
            try
            {
                return yyyyMMdd.Substring(6, 2) + "-" + yyyyMMdd.Substring(4, 2) + "-" + yyyyMMdd.Substring(0, 4);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Order is password dialog, validation, confirmation, then build and write; returns true
        /// once the message is written and does not wait for any reply.
        /// </summary>
        private bool SendCashWithdrawalRequest()
        {
            bool ret = true;
            var repwd = new CashWithdrawal.FrmCashWithdrawPass2();
            repwd.ShowDialog(this.MdiParent);
            string inputPassword = repwd.InputPassword;
            repwd.Dispose();
            // An empty password stops the request before any validation runs.
            if (inputPassword == "")
            {
                MessageBox.Show("Please input trading password", "Password");
                return false;
            }
            string msgInvalid;
            if (!ValidateData(out msgInvalid))
            {
                MessageBox.Show(msgInvalid, "Invalid");
                return false;
            }

            string clientID = UserData.Instance.GetUserID();

            //client account
            string accountID = "";
            if (cboClientAcc.GetValue != null)
            {
                accountID = cboClientAcc.GetValue.ToString();
            }

            double amount = 0.0;
            amount = Convert.ToDouble(numDepositAmount.Value);

            string bankInfo = "";
            if (cboBankInf.SelectedValue != null)
            {
                bankInfo = cboBankInf.SelectedValue.ToString();
            }

            //settlement date
            string settlementDate = this.dateSattlementDate.Value.ToString("yyyyMMdd");
            // Strips '~' and '^' from the remark before it is placed into the request.
            string remark = GetSeparatorRemoveFromString(txtRemark.Text);

            //confirm msg
            string msg = "Cash Withdraw : " + Environment.NewLine + Environment.NewLine;
            msg += "--------------------------------" + Environment.NewLine;
            msg += "ClientID \t\t : " + txtClientID.Text + Environment.NewLine;
            msg += "ClientAcc \t\t : " + cboClientAcc.Text + Environment.NewLine;
            msg += "Amount \t\t : " + amount.ToString("N0") + Environment.NewLine;
            msg += "Bank \t\t : " + ParseBank(cboBankInf.Text) + Environment.NewLine;
            msg += "Beneficary \t : " + txtBeneficiaryName.Text + Environment.NewLine;
            msg += "AccountNo \t : " + txtAcountNo.Text + Environment.NewLine;
            msg += "Settlement Date \t : " + FormatDate(settlementDate) + Environment.NewLine;
            msg += "Remark  \t\t : " + remark + Environment.NewLine;

            msg += "--------------------------------";

            DialogResult userRes;
            // Button2 (Cancel) is the default, so pressing Enter on the dialog does not send.
            userRes = MessageBox.Show(msg, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
            //on revert active, shift key must pressed as well for continue
            if (userRes == DialogResult.Cancel)
            {
                if (ModifierKeys != Keys.Shift)
                {
                    return false;
                }
            }

            //buat objek yg nanti akan kita send
            var wdRequest = new CashWithdrawalRequest();
            // Every request gets a newly generated message reference.
            wdRequest.SetMsgRef(AppUtil.GenerateNumber());
            wdRequest.SetUserRequest(UserData.Instance.GetUserID());
            wdRequest.SetRequestType("r");
            var wdRequestField = new CashWithdrawalRequestField();
            // Withdraw date is today; the execute date is the chosen settlement date in yyyyMMdd.
            wdRequestField.SetWithdrawDate(DateTime.Now.ToString("yyyyMMdd"));
            wdRequestField.SetClientID(clientID);
            wdRequestField.SetAccountID(accountID);
            wdRequestField.SetAmount(amount);
            wdRequestField.SetBankInfo(bankInfo);
            wdRequestField.SetRefNo("");
            wdRequestField.SetExecuteDate(settlementDate);
            wdRequestField.SetRemark(remark);
            wdRequestField.Password2 = inputPassword;
            wdRequest.SetFieldData(wdRequestField);

            // Serialized and written on the transaction connection.
            string reqMessage = wdRequest.MsgToString();
            TransactionConnection.Instance.WriteSocketData(reqMessage);

            return ret;
        }

        private void cboClientAcc_Leave(object sender, EventArgs e)
        {
        }

        private void numDepositAmount_ValueChanged(object sender, EventArgs e)
        {
            // The read-only text box shows Money's string form of the new amount.
            Money cash = new Money(numDepositAmount.Value);
            txtDepositAmountTerbilang.Text = cash.ToString();
        }

        private string GetSeparatorRemoveFromString(string value)
        {
            string ret = value;

            ret = ret.Replace("~", "");
            ret = ret.Replace("^", "");

            return ret;
        }

        /// <summary>
        /// Splits the bank value on '^' and needs at least three parts: "X^123^Name" fills account
        /// number 123 and beneficiary Name; fewer parts or no selection clears both.
        /// </summary>
        private void ChangeBankInfo()
        {
            if (cboBankInf.SelectedValue != null)
            {
                string val = cboBankInf.SelectedValue.ToString();
                string[] parts = val.Split('^');
                if (parts.Length > 2)
                {
                    txtAcountNo.Text = parts[1];
                    txtBeneficiaryName.Text = parts[2];
                }
                else
                {
                    txtAcountNo.Text = "";
                    txtBeneficiaryName.Text = "";
                }
            }
            else
            {
                txtAcountNo.Text = "";
                txtBeneficiaryName.Text = "";
            }
        }

        /// <summary>
        /// Commit and Leave both resync the fields, covering mouse and keyboard changes.
        /// </summary>
        private void cboBankInf_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeBankInfo();
        }

        private void cboBankInf_Leave(object sender, EventArgs e)
        {
            ChangeBankInfo();
        }

        private void FrmCashWithdrawal_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing the listener stops the socket from calling into this form after it closes.
            formAttribute.UpdateAttributeOnClosed(this);
            TraderVersion.Connectivity.Socket.Management.Event.SocketEvent.Instance.RemoveEventListener(SocketConnType.TRANS, this);
        }

        private void FrmCashWithdrawal_LocationChanged(object sender, EventArgs e)
        {
            // Only when the magnify setting is on does moving the form realign it against the MDI
            // parent.
            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        /// <summary>
        /// Handles every change of the picker, including the assignments made inside this method
        /// and by PrepareForm.
        /// </summary>
        private void dateSattlementDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                string reqDate = this.dateSattlementDate.Value.ToString("yyyy-MM-dd");
                var holiday = BrokerHolidayTable.Instance.GetBrokerHoliday(reqDate);

                if (holiday != null)
                {
                    MessageBox.Show("Date #" + reqDate + "# is holiday : " + holiday.GetFieldData().GetHolidayDescription(), "Holiday", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // This assignment raises ValueChanged again, so consecutive holidays are
                    // stepped over one day at a time until a working day is reached.
                    dateSattlementDate.Value = dateSattlementDate.Value.AddDays(1);
                    return;
                }

                double diffPickDate = DiffDate(this.dateSattlementDate.Value, DateTime.Now);
                // Rounded difference of zero or less means today or earlier, and the suggested
                // date is put back in its place.
                if (diffPickDate <= 0)
                {
                    MessageBox.Show("can't select today date or past day date", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.dateSattlementDate.Value = SuggestSettlementDate();
                    return;
                }

                // Maps the rounded day difference to a saldo: 1 uses SaldoT1, 2 uses SaldoT2,
                // anything else EndingBalc.
                if (this.lstRespond != null)
                {
                    double diff = DiffDate(this.dateSattlementDate.Value, DateTime.Now);
                    
                    if (diff == 1)
                    {
                        numSaldo.Value = Convert.ToDecimal(this.lstRespond.GetFieldData().SaldoT1);
                    }
                    else if (diff == 2)
                    {
                        numSaldo.Value = Convert.ToDecimal(this.lstRespond.GetFieldData().SaldoT2);
                    }
                    else
                    {
                        numSaldo.Value = Convert.ToDecimal(this.lstRespond.GetFieldData().EndingBalc);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        //implement close form by Escape
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the form, and returning true marks the key as handled.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Overwrites lastMsgRef before sending, so only the reply to this newest request will be
        /// accepted.
        /// </summary>
        private void RequestPortfolioDetail(string clientID, string clientAcc)
        {
            string msgRequest = "";
            this.lastMsgRef = AppUtil.GenerateNumber();
            msgRequest = TransMessageWrapper.GetPortfolioDetailRequestMessage(clientID, clientAcc, this.lastMsgRef);
            TransactionConnection.Instance.WriteSocketData(msgRequest);
        }

        private delegate void DelgUpdateData(PortfolioDetailRespond obj);

        /// <summary>
        /// Invoke blocks the calling socket thread until UpdateData finishes on the UI thread.
        /// </summary>
        private void DelUpdateData(PortfolioDetailRespond obj)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DelgUpdateData(this.UpdateData), new object[] { obj });
                return;
            }
            this.UpdateData(obj);
        }

        /// <summary>
        /// Reads lstRespond, which OnMessage set to obj just before; a rounded difference below 1
        /// leaves the saldo unchanged.
        /// </summary>
        private void UpdateData(PortfolioDetailRespond obj)
        {
            double diff = DiffDate(this.dateSattlementDate.Value, DateTime.Now);
            if (diff == 1)
            {
                numSaldo.Value = Convert.ToDecimal(this.lstRespond.GetFieldData().SaldoT1);
            }
            else if (diff == 2)
            {
                numSaldo.Value = Convert.ToDecimal(this.lstRespond.GetFieldData().SaldoT2);
            }
            else if(diff > 2)
            {
                numSaldo.Value = Convert.ToDecimal(this.lstRespond.GetFieldData().EndingBalc);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only reloads the bank list; the account number, beneficiary and portfolio request are
        /// refreshed by SelectionChangeCommitted.
        /// </summary>
        private void cboClientAcc_DropDownClosed(object sender, EventArgs e)
        {
            if (cboClientAcc.GetValue != null)
            {
                RefreshComboBoxBankInfo(cboClientAcc.GetValue.ToString());
            }
        }
    }
}
