/*
 * Asks for the trading password (PIN) that goes with each cash withdrawal request. InputPassword
 * stays empty unless the user confirms with OK, and the caller sends nothing then; the server
 * checks the password itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Transaction.CashManagement.CashWithdrawal
{
    public class FrmCashWithdrawPass2 : Form
    {
        private Label lblPassword;
        private TextBox txtPassword;
        private Button btnOK;
        private Button btnCancel;

        public string InputPassword { get; private set; }

        public FrmCashWithdrawPass2()
        {
            // Set before anything else so that a close by any path other than OK leaves "" and not
            // null.
            InputPassword = "";
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.GREEN_SCHEME);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The text is taken unchecked, so an empty password is returned as "" with
            // DialogResult OK.
            InputPassword = txtPassword.Text;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No DialogResult is set here; closing a modal form this way makes ShowDialog return
            // Cancel.
            InputPassword = "";
            Close();
        }

        private void InitializeComponent()
        {
            this.lblPassword = new Label();
            this.txtPassword = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(12, 15);
            this.lblPassword.Text = "Trading Password";
            this.txtPassword.Location = new Point(115, 12);
            this.txtPassword.Size = new Size(140, 20);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.TabIndex = 0;
            this.btnOK.Location = new Point(115, 44);
            this.btnOK.Size = new Size(65, 23);
            this.btnOK.Text = "&OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(190, 44);
            this.btnCancel.Size = new Size(65, 23);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(270, 80);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmCashWithdrawPass2";
            this.Text = "Trading Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
