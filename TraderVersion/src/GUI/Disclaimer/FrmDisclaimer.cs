/*
 * The disclaimer the main window shows in place of the conditional (rule) order screens while the
 * user has not agreed to it (UserData.Disclaimer1 is 0). Agreeing sends the answer to the
 * transaction server (DisclaimerRequest) and records it for this session, so the next menu click
 * opens the rule order screen; closing without agreeing leaves it at 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Disclaimer
{
    /// <summary>
    /// Modal agreement form. Its OK button both writes the request and updates the local flag.
    /// </summary>
    public class FrmDisclaimer : Form
    {
        private TextBox txtDisclaimer;
        private CheckBox chkAgree;
        private Button btnOK;
        private Button btnCancel;

        public FrmDisclaimer()
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this);
        }

        private void chkAgree_CheckedChanged(object sender, EventArgs e)
        {
            // OK starts disabled in InitializeComponent, so the agreement can only be sent while
            // the box is ticked. Unticking disables it again.
            btnOK.Enabled = chkAgree.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DisclaimerRequest req = new DisclaimerRequest();
            // Each request gets a fresh reference number. The request type and field value are the
            // ones this form sends to record agreement.
            req.SetMsgRef(AppUtil.GenerateNumber());
            req.SetUserRequest(UserData.Instance.GetUserID());
            req.SetRequestType("r");
            DisclaimerField field = new DisclaimerField();
            field.Disclaimer1 = 1;
            req.SetFieldData(field);
            TransactionConnection.Instance.WriteSocketData(req.MsgToString());

            // The flag is set right after the write, without waiting for a server reply. The next
            // menu click therefore opens the rule order screen even before the server answers.
            UserData.Instance.Disclaimer1 = 1;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Leaves Disclaimer1 unchanged, so the disclaimer appears again on the next attempt.
            Close();
        }

        private void InitializeComponent()
        {
            this.txtDisclaimer = new TextBox();
            this.chkAgree = new CheckBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtDisclaimer.Location = new Point(12, 12);
            this.txtDisclaimer.Size = new Size(400, 150);
            this.txtDisclaimer.Multiline = true;
            this.txtDisclaimer.ReadOnly = true;
            this.txtDisclaimer.ScrollBars = ScrollBars.Vertical;
            this.txtDisclaimer.Text = "Conditional (rule) orders are kept by the trading server and sent to the market only when "
                + "their price rule is met before they expire. The server checks the rule against the market "
                + "prices it receives; a fast market may fill the order at another price or not at all. "
                + "Orders sent this way are your own responsibility, as any order you send yourself.";
            this.chkAgree.AutoSize = true;
            this.chkAgree.Location = new Point(12, 172);
            this.chkAgree.Text = "I have read and agree";
            this.chkAgree.Name = "chkAgree";
            this.chkAgree.CheckedChanged += new EventHandler(this.chkAgree_CheckedChanged);
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(256, 168);
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "&OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(337, 168);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(424, 203);
            this.Controls.Add(this.txtDisclaimer);
            this.Controls.Add(this.chkAgree);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmDisclaimer";
            this.Text = "Disclaimer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
