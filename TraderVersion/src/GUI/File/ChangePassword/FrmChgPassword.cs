/*
 * Base form for the password change windows. A subclass supplies how the request is built and how
 * its reply is recognised. While the window is open, it listens to every transaction-gateway
 * message: it registers on Load and unregisters on FormClosed. OK checks the new password locally
 * and writes the request. The reply arrives on a socket thread, the subclass filters it, and it is
 * marshalled with BeginInvoke to the UI thread for display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;

namespace TraderVersion.GUI.File.ChangePassword
{
    /// <summary>
    /// File > Change Password: old, new and confirmed new password, sent to the transaction
    /// gateway with the login session. FrmChgPassword1 changes the login password,
    /// FrmChgPassword2 the trading password (PIN); the gateway's reply is shown in the window.
    /// </summary>
    public abstract class FrmChgPassword : Form, IGeneralSocket
    {
        private Form mdiParent;
        private Label lblOld;
        private Label lblNew;
        private Label lblConfirm;
        private TextBox txtOld;
        private TextBox txtNew;
        private TextBox txtConfirm;
        private Label lblResult;
        private Button btnOK;
        private Button btnCancel;

        protected FrmChgPassword(Form mdiParent, string title)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DARK);
            this.mdiParent = mdiParent;
            // Makes the window an MDI child of the form passed in.
            MdiParent = this.mdiParent;
            Text = title;
        }

        /// <summary>The change request for this kind of password.</summary>
        protected abstract string GetRequestMessage(string userSession, string oldPassword, string newPassword);

        /// <summary>True when data is this kind's reply, with the gateway's answer.</summary>
        protected abstract bool ReadRespond(object data, out bool accepted, out string message);

        private void FrmChgPassword_Load(object sender, EventArgs e)
        {
            // Registration happens on Load, when the window handle exists. BeginInvoke in
            // OnMessage needs that handle.
            SocketEvent.Instance.AddEventListener(SocketConnType.Transaction, this);
        }

        private void FrmChgPassword_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unregistering stops later messages from reaching a closed form. Without it, the
            // listener would stay registered after the window is gone.
            SocketEvent.Instance.RemoveEventListener(SocketConnType.Transaction, this);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty or mismatched new password stops here and nothing is sent. The old password
            // is not checked locally; the gateway judges it.
            if (txtNew.Text.Length == 0 || txtNew.Text != txtConfirm.Text)
            {
                lblResult.ForeColor = Color.Red;
                lblResult.Text = "New password and its confirmation are not the same.";
                return;
            }
            // Resets the colour a previous red message may have left.
            lblResult.ForeColor = ForeColor;
            lblResult.Text = "Sending ...";
            // Passwords go as typed; the subclass builds the wire message around them.
            TransactionConnection.Instance.WriteSocketData(GetRequestMessage(UserData.Instance.GetUserSession(), txtOld.Text, txtNew.Text));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on the UI thread. The boxes are cleared only on acceptance, so a rejected attempt
        /// can be corrected and resent.
        /// </summary>
        private void ShowResult(bool accepted, string message)
        {
            lblResult.ForeColor = accepted ? Color.Lime : Color.Red;
            lblResult.Text = message;
            if (accepted)
            {
                txtOld.Text = "";
                txtNew.Text = "";
                txtConfirm.Text = "";
            }
        }

        #region IGeneralSocket Members

        /// <summary>
        /// Only replies matter to this form, so connect, disconnect and error events are ignored.
        /// </summary>
        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            bool accepted;
            string message;
            // Every transaction message comes through here, so ReadRespond picks out this kind's
            // reply. A form that is already disposed is skipped, because BeginInvoke on it would
            // throw.
            if (data != null && ReadRespond(data, out accepted, out message) && !IsDisposed)
            {
                BeginInvoke(new Action<bool, string>(ShowResult), accepted, message);
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        #endregion

        private void InitializeComponent()
        {
            this.lblOld = new Label();
            this.lblNew = new Label();
            this.lblConfirm = new Label();
            this.txtOld = new TextBox();
            this.txtNew = new TextBox();
            this.txtConfirm = new TextBox();
            this.lblResult = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblOld, lblNew, lblConfirm
            // 
            this.lblOld.Location = new Point(12, 15);
            this.lblOld.Name = "lblOld";
            this.lblOld.Size = new Size(110, 20);
            this.lblOld.Text = "Old Password";
            this.lblNew.Location = new Point(12, 43);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new Size(110, 20);
            this.lblNew.Text = "New Password";
            this.lblConfirm.Location = new Point(12, 71);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new Size(110, 20);
            this.lblConfirm.Text = "Confirm Password";
            // 
            // txtOld, txtNew, txtConfirm
            // 
            this.txtOld.Location = new Point(130, 12);
            this.txtOld.Name = "txtOld";
            this.txtOld.Size = new Size(170, 20);
            this.txtOld.TabIndex = 0;
            this.txtOld.UseSystemPasswordChar = true;
            this.txtNew.Location = new Point(130, 40);
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new Size(170, 20);
            this.txtNew.TabIndex = 1;
            this.txtNew.UseSystemPasswordChar = true;
            this.txtConfirm.Location = new Point(130, 68);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Size = new Size(170, 20);
            this.txtConfirm.TabIndex = 2;
            this.txtConfirm.UseSystemPasswordChar = true;
            // 
            // lblResult
            // 
            this.lblResult.Location = new Point(12, 97);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new Size(288, 32);
            // 
            // btnOK
            // 
            this.btnOK.Location = new Point(144, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(225, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmChgPassword
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(315, 170);
            this.Controls.Add(this.lblOld);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.txtOld);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.txtConfirm);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChgPassword";
            this.Load += new EventHandler(this.FrmChgPassword_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmChgPassword_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
