/*
 * The PIN2 login the main window asks for before any transaction screen opens. OK sends the PIN
 * to the transaction server (Pin2LoginRequest, action INSERT); the main window takes the reply,
 * keeps it in Pin2Status and tells the user whether transactions are allowed. Nothing here marks
 * the PIN as accepted: only the server's reply does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Pin2
{
    public class FrmPin2Login : Form
    {
        private Label lblPin;
        private TextBox txtPin;
        private Button btnOK;
        private Button btnCancel;

        public FrmPin2Login()
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused; a PIN of spaces is sent as typed.
            if (txtPin.Text == "")
            {
                MessageBox.Show("Please input PIN", "PIN2", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPin.Focus();
                return;
            }

            // The request is only written to the socket here, and no reply is awaited.
            string msg = TransMessageWrapper.GetPin2LoginRequestMessage(txtPin.Text, Pin2LoginRequestField.Pin2LoginActionType.INSERT);
            TransactionConnection.Instance.WriteSocketData(msg);
            // OK tells the caller that a PIN was sent, not that it was accepted.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// btnCancel's DialogResult is Cancel, so a modal ShowDialog returns Cancel whether the
        /// button or Escape closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblPin = new Label();
            this.txtPin = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblPin.AutoSize = true;
            this.lblPin.Location = new Point(12, 15);
            this.lblPin.Text = "PIN";
            this.txtPin.Location = new Point(60, 12);
            this.txtPin.Size = new Size(150, 20);
            this.txtPin.PasswordChar = '*';
            this.txtPin.Name = "txtPin";
            this.txtPin.TabIndex = 0;
            this.btnOK.Location = new Point(60, 44);
            this.btnOK.Size = new Size(70, 23);
            this.btnOK.Text = "&OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(140, 44);
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(226, 80);
            this.Controls.Add(this.lblPin);
            this.Controls.Add(this.txtPin);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "FrmPin2Login";
            this.Text = "PIN2 Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
