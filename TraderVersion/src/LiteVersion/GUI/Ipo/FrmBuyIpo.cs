/*
 * Orders shares of one IPO (IpoNewOrderRequest "epno"): the IPO comes from the IPO list, the
 * account, lots and price from the user. During book building the price may be set; in the
 * offering it is the offering price. The server's IpoNewOrderRespond tells whether the order was
 * taken, and the form closes when it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls.Custom;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using TraderVersion.Utililty;

namespace LiteVersion.GUI.Ipo
{
    /// <summary>
    /// Listens on the transaction socket through IGeneralSocket from Load until FormClosed, so
    /// replies arrive only while the form is open; OnConnected, OnDisconnected and OnError ignore
    /// their events.
    /// </summary>
    public class FrmBuyIpo : Form, IGeneralSocket
    {
        /// <summary>
        /// Stays empty when the form is built with the one-argument constructor or when PrepareForm
        /// fails before reading the code, and SendOrderRequest then refuses to send.
        /// </summary>
        private string stockCode = "";
        /// <summary>
        /// Holds only the reference of the latest order sent; OnMessage drops any
        /// IpoNewOrderRespond with another reference, including replies to this form's earlier
        /// orders.
        /// </summary>
        private string lastMsgRef = "";

        private Label lblStock;
        private Label lblStockName;
        private Label lblAccount;
        private ComboBox cboClientAcc;
        private Label lblPrice;
        private NumericUpDownPrice numPrice;
        private Label lblLot;
        private NumericUpDownQty numLot;
        private Label lblAmount;
        private Label lblAmountValue;
        private Button btnBuy;
        private Button btnCancel;

        public FrmBuyIpo(FrmMain mdiParent)
        {
            InitializeComponent();
            Icon = global::LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.BLUE);
            MdiParent = mdiParent;
        }

        /// <summary>
        /// Runs the first constructor first, so InitializeComponent has already created the labels
        /// and numeric boxes that PrepareForm writes into.
        /// </summary>
        public FrmBuyIpo(FrmMain mdiParent, IpoListRespond ipo) : this(mdiParent)
        {
            PrepareForm(ipo);
        }

        private void PrepareForm(IpoListRespond ipo)
        {
            try
            {
                // The IPO's field data is read as a JSON object; any exception while reading it is
                // swallowed, keeping whatever was set before the failure, for example a stock code
                // with no price.
                JObject j = JObject.Parse(ipo.GetFieldData().GetData());
                stockCode = StringUtil.CastToString(j["code"]);
                lblStock.Text = stockCode;
                lblStockName.Text = StringUtil.CastToString(j["company_name"]);
                // Math.Min caps the offering price at numPrice.Maximum, 10,000,000, so a larger
                // price shows as 10,000,000; when this changes the value, num_ValueChanged fills
                // in the amount.
                numPrice.Value = Math.Min(numPrice.Maximum, StringUtil.ToDecimal(StringUtil.CastToString(j["offering_price"])));
                // Only book building (status 2) lets the price differ from the offering price.
                numPrice.Enabled = StringUtil.CastToString(j["status_id"]) == "2";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the bound list shows and
        /// returns AccountID from the start; the accounts are those of the logged-in user.
        /// </summary>
        private void FrmBuyIpo_Load(object sender, EventArgs e)
        {
            SocketEvent.Instance.AddEventListener(SocketConnType.Transaction, this);
            cboClientAcc.DisplayMember = "AccountID";
            cboClientAcc.ValueMember = "AccountID";
            cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(UserData.Instance.GetUserID());
        }

        private void FrmBuyIpo_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.Transaction, this);
        }

        /// <summary>
        /// Shared by the price and lot boxes. Example: price 1,500 and 3 lots give 1,500 × 3 × 100
        /// = 450,000, shown with group separators and no decimals.
        /// </summary>
        private void num_ValueChanged(object sender, EventArgs e)
        {
            // One lot is 100 shares.
            lblAmountValue.Text = (numPrice.Value * numLot.Value * 100).ToString("N0");
        }

        private void btnBuy_Click(object sender, EventArgs e)
        {
            SendOrderRequest();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks stock, account, lots and price in that order and stops at the first failure with
        /// a message; the result is false then or when the user cancels, and btnBuy_Click ignores
        /// it.
        /// </summary>
        private bool SendOrderRequest()
        {
            if (stockCode == "")
            {
                MessageBox.Show("Please choose an IPO from the IPO list", "Invalid");
                return false;
            }
            if (cboClientAcc.SelectedValue == null)
            {
                MessageBox.Show("Invalid Client Account", "Invalid");
                return false;
            }
            if (numLot.Value <= 0)
            {
                MessageBox.Show("Invalid Lot", "Invalid");
                return false;
            }
            if (numPrice.Value <= 0)
            {
                MessageBox.Show("Invalid price", "Invalid");
                return false;
            }

            string sMessage = "E-IPO Order : " + Environment.NewLine + Environment.NewLine;
            sMessage += "Stock \t\t : " + stockCode + Environment.NewLine;
            sMessage += "Account \t\t : " + cboClientAcc.Text + Environment.NewLine;
            sMessage += "Price \t\t : " + numPrice.Value.ToString("N0") + Environment.NewLine;
            sMessage += "Lot \t\t : " + numLot.Value.ToString("N0") + Environment.NewLine;
            sMessage += "Amount \t\t : " + lblAmountValue.Text;
            // Cancel is the default button, so pressing Enter on the confirmation does not send
            // the order.
            if (MessageBox.Show(sMessage, "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return false;
            }

            IpoNewOrderRequest req = new IpoNewOrderRequest();
            // The reference is stored before the request is written so OnMessage can match the
            // reply however soon it arrives.
            lastMsgRef = AppUtil.GenerateNumber();
            req.SetMsgRef(lastMsgRef);
            req.SetUserRequest(UserData.Instance.GetUserID());
            req.SetRequestType("r");
            IpoNewOrderRequestField field = new IpoNewOrderRequestField();
            // The account ID from the list is sent as an integer; the volume below is the lot
            // count, not shares.
            field.SetAccountID(cboClientAcc.SelectedValue.ToString().ToInt());
            field.SetStockCode(stockCode);
            field.SetPrice(Convert.ToDouble(numPrice.Value));
            field.SetVolume(Convert.ToInt32(numLot.Value));
            req.SetFieldData(field);
            TransactionConnection.Instance.WriteSocketData(req.MsgToString());
            return true;
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            // BeginInvoke needs a window handle, so messages that come before the handle exists or
            // after disposal are dropped.
            if (data == null || this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            // Exact type comparison, so a subclass of IpoNewOrderRespond would not be handled
            // here.
            if (data.GetType() == typeof(IpoNewOrderRespond))
            {
                IpoNewOrderRespond resp = (IpoNewOrderRespond)data;
                if (resp.GetMsgRef() != lastMsgRef)
                {
                    return;
                }
                // MessageBox and Close run through BeginInvoke on the form's UI thread, whichever
                // thread delivered the message.
                this.BeginInvoke((MethodInvoker)delegate
                {
                    MessageBox.Show(resp.GetFieldData().GetMessage(), "E-IPO Order");
                    // Status 1 is a taken order; 0 a refused one, which leaves the form open.
                    if (resp.GetFieldData().GetStatus() == 1)
                    {
                        Close();
                    }
                });
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Puts the label at x 12, three pixels below the row's top so its text lines up with the
        /// 140-wide input at x 100; rows in InitializeComponent are 26 pixels apart.
        /// </summary>
        private void AddRow(Label label, string text, Control input, int y)
        {
            label.AutoSize = true;
            label.Location = new Point(12, y + 3);
            label.Text = text;
            input.Location = new Point(100, y);
            input.Size = new Size(140, 20);
            this.Controls.Add(label);
            this.Controls.Add(input);
        }

        /// <summary>
        /// Builds the layout in code; the price and lot boxes share num_ValueChanged, and Load and
        /// FormClosed add and remove the socket listener.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblStock = new Label();
            this.lblStockName = new Label();
            this.lblAccount = new Label();
            this.cboClientAcc = new ComboBox();
            this.lblPrice = new Label();
            this.numPrice = new NumericUpDownPrice();
            this.lblLot = new Label();
            this.numLot = new NumericUpDownQty();
            this.lblAmount = new Label();
            this.lblAmountValue = new Label();
            this.btnBuy = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblStock.AutoSize = true;
            this.lblStock.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            this.lblStock.Location = new Point(12, 10);
            this.lblStock.Name = "lblStock";
            this.lblStockName.AutoSize = true;
            this.lblStockName.Location = new Point(100, 13);
            this.lblStockName.Name = "lblStockName";
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblStockName);
            this.cboClientAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClientAcc.Name = "cboClientAcc";
            this.numPrice.Maximum = 10000000;
            this.numPrice.ThousandsSeparator = true;
            this.numPrice.TextAlign = HorizontalAlignment.Right;
            this.numPrice.Name = "numPrice";
            this.numPrice.ValueChanged += new EventHandler(this.num_ValueChanged);
            this.numLot.Maximum = 100000000;
            this.numLot.ThousandsSeparator = true;
            this.numLot.TextAlign = HorizontalAlignment.Right;
            this.numLot.Name = "numLot";
            this.numLot.ValueChanged += new EventHandler(this.num_ValueChanged);
            this.lblAmountValue.TextAlign = ContentAlignment.MiddleRight;
            this.lblAmountValue.Name = "lblAmountValue";
            AddRow(this.lblAccount, "Account", this.cboClientAcc, 40);
            AddRow(this.lblPrice, "Price", this.numPrice, 66);
            AddRow(this.lblLot, "Lot", this.numLot, 92);
            AddRow(this.lblAmount, "Amount", this.lblAmountValue, 118);
            this.btnBuy.Location = new Point(100, 148);
            this.btnBuy.Size = new Size(65, 23);
            this.btnBuy.Text = "&Buy";
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.Click += new EventHandler(this.btnBuy_Click);
            this.btnCancel.Location = new Point(175, 148);
            this.btnCancel.Size = new Size(65, 23);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnBuy);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(256, 182);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmBuyIpo";
            this.Text = "Buy E-IPO";
            this.Load += new EventHandler(this.FrmBuyIpo_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmBuyIpo_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
