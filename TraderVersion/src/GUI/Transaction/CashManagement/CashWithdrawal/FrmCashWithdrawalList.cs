/*
 * The user's cash withdrawal requests as the transaction server lists them (CashWithdrawListRequest
 * "cwls"), one row per request, kept up to date by the server's later pushes. Cancel withdraws the
 * chosen request while it is still only submitted (CashWithdrawCancelRequest "cwdc").
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;

namespace TraderVersion.GUI.Transaction.CashManagement.CashWithdrawal
{
    /// <summary>
    /// Server pushes land in OnMessage and are turned into grid rows by UpdateRow, one row per
    /// withdrawal ID; the grid row's Key carries that ID back to Cancel. Nothing but the grid
    /// remembers which requests are shown.
    /// </summary>
    public class FrmCashWithdrawalList : Form, IGeneralSocket
    {
        /// <summary>
        /// Static, so every open instance of this form shares one FormAttribute.
        /// ApplyAttributeOnConstructor and UpdateAttributeOnClosed are called as a pair around each
        /// instance's life.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private Form mdiParent;

        private Button btnRefresh;
        private Button btnCancelRequest;
        private iGrid gridWithdrawList;

        public FrmCashWithdrawalList(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.GREEN_SCHEME);
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmCashWithdrawalList_Load(object sender, EventArgs e)
        {
            // The listener is registered before RequestList writes the request, so it is already
            // in place when the answer arrives. It is removed again in FormClosed, so pushes reach
            // the form only while it is open.
            SocketEvent.Instance.AddEventListener(SocketConnType.Transaction, this);
            RequestList();
        }

        private void FrmCashWithdrawalList_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.Transaction, this);
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void RequestList()
        {
            // The grid is emptied first and refilled only by the list responses as they come in
            // through OnMessage. After Refresh the grid therefore stays blank until the server
            // answers.
            gridWithdrawList.Rows.Clear();
            CashWithdrawListRequest req = new CashWithdrawListRequest();
            req.SetMsgRef(AppUtil.GenerateNumber());
            req.SetUserRequest(UserData.Instance.GetUserID());
            req.SetRequestType("r");
            TransactionConnection.Instance.WriteSocketData(req.MsgToString());
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RequestList();
        }

        private void btnCancelRequest_Click(object sender, EventArgs e)
        {
            iGRow row = gridWithdrawList.CurRow;
            if (row == null)
            {
                MessageBox.Show("Please select a withdrawal request", "Cash Withdrawal");
                return;
            }

            // The Key is the WithdrawID that UpdateRow stored on the row, so the cancel names the
            // same request the user sees.
            string id = row.Key;
            // Button2 is the default, so pressing Enter dismisses the prompt without cancelling.
            if (MessageBox.Show("Cancel withdrawal request " + id + " ?", "Confirmation", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }

            // The grid is not touched here; a row changes only when a later list response for that
            // ID arrives.
            CashWithdrawCancelRequest req = new CashWithdrawCancelRequest();
            req.SetMsgRef(AppUtil.GenerateNumber());
            req.SetUserRequest(UserData.Instance.GetUserID());
            req.SetRequestType("r");
            req.GetFieldData().CashWithdrawID = id;
            TransactionConnection.Instance.WriteSocketData(req.MsgToString());
        }

        /// <summary>
        /// These handlers exist only to satisfy IGeneralSocket; connects, disconnects and errors
        /// leave the form as it is.
        /// </summary>
        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            // BeginInvoke needs a created window handle, so messages that arrive before the form
            // is shown or after it is disposed are dropped.
            if (data == null || this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            // The exact type is compared, so any other transaction message, including a subclass
            // of CashWithdrawListRespond, is ignored.
            if (data.GetType() == typeof(CashWithdrawListRespond))
            {
                CashWithdrawListRespondField f = ((CashWithdrawListRespond)data).GetFieldData();
                // The fields are read on the delivering thread, and BeginInvoke queues UpdateRow
                // onto the form's UI thread, where grid changes must happen.
                this.BeginInvoke((MethodInvoker)delegate { UpdateRow(f); });
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// One row per withdrawal ID; a newer report of the same request replaces its row.
        /// </summary>
        private void UpdateRow(CashWithdrawListRespondField f)
        {
            // A report without an ID is skipped, because the ID is the row key used both for
            // matching later reports and for Cancel.
            if (string.IsNullOrEmpty(f.WithdrawID))
            {
                return;
            }

            // For example, a first report for ID W7 adds a new row. A later report for W7 finds
            // that key and overwrites the same row's cells, including Status.
            iGRow row = gridWithdrawList.Rows.KeyExists(f.WithdrawID) ? gridWithdrawList.Rows[f.WithdrawID] : gridWithdrawList.Rows.Add();
            row.Key = f.WithdrawID;
            row.Cells["ID"].Value = f.WithdrawID;
            row.Cells["Date"].Value = f.DateTime;
            row.Cells["Account"].Value = f.ClientAccountID;
            row.Cells["Amount"].Value = f.Amount;
            row.Cells["Bank"].Value = f.BankInfo;
            row.Cells["ExecuteDate"].Value = f.ExecuteDate;
            row.Cells["Status"].Value = f.Status;
            row.Cells["Remark"].Value = f.Remark;
        }

        private void FrmCashWithdrawalList_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        /// <summary>
        /// Only a bare Escape closes the form; Shift+Escape does not match. Returning true keeps
        /// the key from reaching the focused control.
        /// </summary>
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
        /// The column keys given here are the names UpdateRow writes to. The ExecuteDate column is
        /// headed "Settlement".
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRefresh = new Button();
            this.btnCancelRequest = new Button();
            this.gridWithdrawList = new iGrid();
            this.SuspendLayout();
            this.btnRefresh.Location = new Point(6, 5);
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnCancelRequest.Location = new Point(87, 5);
            this.btnCancelRequest.Size = new Size(75, 23);
            this.btnCancelRequest.Text = "&Cancel";
            this.btnCancelRequest.Name = "btnCancelRequest";
            this.btnCancelRequest.Click += new EventHandler(this.btnCancelRequest_Click);
            this.gridWithdrawList.Name = "gridWithdrawList";
            this.gridWithdrawList.Location = new Point(6, 34);
            this.gridWithdrawList.Size = new Size(700, 240);
            this.gridWithdrawList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridWithdrawList.ReadOnly = true;
            this.gridWithdrawList.RowMode = true;
            IGridHelper.AddCol(this.gridWithdrawList, "ID", "ID", 60, null);
            IGridHelper.AddCol(this.gridWithdrawList, "Date", "Date", 120, null);
            IGridHelper.AddCol(this.gridWithdrawList, "Account", "Account", 80, null);
            IGridHelper.AddCol(this.gridWithdrawList, "Amount", "Amount", 90, "{0:n0}");
            IGridHelper.AddCol(this.gridWithdrawList, "Bank", "Bank", 140, null);
            IGridHelper.AddCol(this.gridWithdrawList, "ExecuteDate", "Settlement", 70, null);
            IGridHelper.AddCol(this.gridWithdrawList, "Status", "Status", 70, null);
            IGridHelper.AddCol(this.gridWithdrawList, "Remark", "Remark", 70, null);
            this.ClientSize = new Size(712, 280);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnCancelRequest);
            this.Controls.Add(this.gridWithdrawList);
            this.KeyPreview = true;
            this.Name = "FrmCashWithdrawalList";
            this.Text = "Cash Withdrawal List";
            this.Load += new EventHandler(this.FrmCashWithdrawalList_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmCashWithdrawalList_FormClosed);
            this.LocationChanged += new EventHandler(this.FrmCashWithdrawalList_LocationChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
