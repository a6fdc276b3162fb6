/*
 * Tells the broker about a cash deposit the client has transferred: which account it is for, to
 * which of the broker's banks (BrokerBankTable), how much, the transfer reference and its date.
 * Submit sends a CashDepositConfirmRequest ("dpsc") after a confirmation; the transaction server
 * answers with its own message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Config;
using TraderVersion.Code.Data.Company;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;

namespace TraderVersion.GUI.Transaction.CashManagement
{
    /// <summary>
    /// The form has no socket listener; it only writes the confirmation request and leaves any
    /// reply to other parts of the program.
    /// </summary>
    public class FrmCashDepositConfirmation : Form
    {
        /// <summary>
        /// Shared by all instances, like the other forms that use FormAttribute.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private Form mdiParent;

        private Label lblAccount;
        private ComboBox cboClientAcc;
        private Label lblBank;
        private ComboBox cboBank;
        private Label lblAmount;
        private NumericUpDown numAmount;
        private Label lblAmountText;
        private Label lblRefNo;
        private TextBox txtRefNo;
        private Label lblDate;
        private DateTimePicker dateTransfer;
        private Button btnSubmit;

        public FrmCashDepositConfirmation(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.GREEN_SCHEME);
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmCashDepositConfirmation_Load(object sender, EventArgs e)
        {
            // DisplayMember and ValueMember are set before DataSource, so the binding uses those
            // columns from the start. SelectedValue later yields the AccountID and
            // BankNameAndAccNo strings that go into the request.
            cboClientAcc.DisplayMember = "AccountID";
            cboClientAcc.ValueMember = "AccountID";
            cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(UserData.Instance.GetUserID());
            cboBank.DisplayMember = "BankNameAndAccNo";
            cboBank.ValueMember = "BankNameAndAccNo";
            cboBank.DataSource = BrokerBankTable.Instance.GetDataTableBrokerBank();
        }

        private void FrmCashDepositConfirmation_FormClosed(object sender, FormClosedEventArgs e)
        {
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void numAmount_ValueChanged(object sender, EventArgs e)
        {
            // The label is rebuilt from Money on every change of the amount, so it always matches
            // the current value.
            lblAmountText.Text = new Money(numAmount.Value).ToString();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // The bool result is discarded. After a send the form stays open with its inputs
            // unchanged.
            SendCashDepositConfirmRequest();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure with a message, returning false.
        /// For example, an amount of 0 is reported before an empty reference is looked at. The
        /// method returns true only after the request is written to the socket.
        /// </summary>
        private bool SendCashDepositConfirmRequest()
        {
            if (cboClientAcc.SelectedValue == null)
            {
                MessageBox.Show("Invalid Client Account", "Invalid");
                return false;
            }
            if (cboBank.SelectedValue == null)
            {
                MessageBox.Show("Invalid Bank", "Invalid");
                return false;
            }
            // The designer sets no Minimum, so this check rejects 0, the only non-positive value
            // the control can hold.
            if (numAmount.Value <= 0)
            {
                MessageBox.Show("Invalid amount", "Invalid");
                return false;
            }
            // A reference of only spaces is rejected, yet the text that is sent is not trimmed.
            if (txtRefNo.Text.Trim() == "")
            {
                MessageBox.Show("Please input the transfer reference", "Invalid");
                return false;
            }

            string msg = "Cash Deposit Confirmation : " + Environment.NewLine + Environment.NewLine;
            msg += "ClientAcc \t : " + cboClientAcc.Text + Environment.NewLine;
            msg += "Bank \t\t : " + cboBank.Text + Environment.NewLine;
            msg += "Amount \t : " + numAmount.Value.ToString("N0") + Environment.NewLine;
            msg += "Reference \t : " + txtRefNo.Text + Environment.NewLine;
            // The prompt shows the date as dd-MM-yyyy, while the request carries it as yyyyMMdd.
            msg += "Date \t\t : " + dateTransfer.Value.ToString("dd-MM-yyyy");
            if (MessageBox.Show(msg, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return false;
            }

            CashDepositConfirmRequest req = new CashDepositConfirmRequest();
            req.SetMsgRef(AppUtil.GenerateNumber());
            req.SetUserRequest(UserData.Instance.GetUserID());
            req.SetRequestType("r");
            CashDepositConfirmField field = new CashDepositConfirmField();
            // ClientID is the logged-in user's ID, the same value sent as UserRequest. Only
            // AccountID comes from the chosen account.
            field.SetClientID(UserData.Instance.GetUserID());
            field.SetAccountID(cboClientAcc.SelectedValue.ToString());
            // The decimal value becomes a double. The control's Maximum of 100000000000 and its
            // whole-number steps keep it within exact double range.
            field.SetAmount(Convert.ToDouble(numAmount.Value));
            field.SetBankInfo(cboBank.SelectedValue.ToString());
            // Every ^ and ~ is removed and nothing else is changed; for example, " AB^12~ " is
            // sent as " AB12 ".
            field.SetRefNo(txtRefNo.Text.Replace("^", "").Replace("~", ""));
            field.SetExecuteDate(dateTransfer.Value.ToString("yyyyMMdd"));
            req.SetFieldData(field);
            TransactionConnection.Instance.WriteSocketData(req.MsgToString());
            return true;
        }

        private void FrmCashDepositConfirmation_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The label sits 3 pixels lower than its input so the text lines up. The callers space the
        /// rows 26 pixels apart and leave the gap between 60 and 116 for lblAmountText.
        /// </summary>
        private void AddRow(Label label, string text, Control input, int y)
        {
            label.AutoSize = true;
            label.Location = new Point(8, y + 3);
            label.Text = text;
            input.Location = new Point(110, y);
            input.Size = new Size(220, 20);
            this.Controls.Add(label);
            this.Controls.Add(input);
        }

        private void InitializeComponent()
        {
            this.lblAccount = new Label();
            this.cboClientAcc = new ComboBox();
            this.lblBank = new Label();
            this.cboBank = new ComboBox();
            this.lblAmount = new Label();
            this.numAmount = new NumericUpDown();
            this.lblAmountText = new Label();
            this.lblRefNo = new Label();
            this.txtRefNo = new TextBox();
            this.lblDate = new Label();
            this.dateTransfer = new DateTimePicker();
            this.btnSubmit = new Button();
            this.SuspendLayout();
            this.cboClientAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClientAcc.Name = "cboClientAcc";
            this.cboBank.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBank.Name = "cboBank";
            this.numAmount.Maximum = 100000000000;
            this.numAmount.ThousandsSeparator = true;
            this.numAmount.TextAlign = HorizontalAlignment.Right;
            this.numAmount.Name = "numAmount";
            this.numAmount.ValueChanged += new EventHandler(this.numAmount_ValueChanged);
            this.txtRefNo.Name = "txtRefNo";
            this.dateTransfer.Format = DateTimePickerFormat.Custom;
            this.dateTransfer.CustomFormat = "dd-MMM-yyyy";
            this.dateTransfer.Name = "dateTransfer";
            AddRow(this.lblAccount, "Client Account", this.cboClientAcc, 8);
            AddRow(this.lblBank, "Transfer To", this.cboBank, 34);
            AddRow(this.lblAmount, "Amount", this.numAmount, 60);
            this.lblAmountText.AutoSize = false;
            this.lblAmountText.Location = new Point(110, 83);
            this.lblAmountText.Size = new Size(220, 30);
            this.lblAmountText.Name = "lblAmountText";
            this.Controls.Add(this.lblAmountText);
            AddRow(this.lblRefNo, "Transfer Ref No", this.txtRefNo, 116);
            AddRow(this.lblDate, "Transfer Date", this.dateTransfer, 142);
            this.btnSubmit.Location = new Point(255, 172);
            this.btnSubmit.Size = new Size(75, 23);
            this.btnSubmit.Text = "&Submit";
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            this.Controls.Add(this.btnSubmit);
            this.ClientSize = new Size(340, 205);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.KeyPreview = true;
            this.Name = "FrmCashDepositConfirmation";
            this.Text = "Cash Deposit Confirmation";
            this.Load += new EventHandler(this.FrmCashDepositConfirmation_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmCashDepositConfirmation_FormClosed);
            this.LocationChanged += new EventHandler(this.FrmCashDepositConfirmation_LocationChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
