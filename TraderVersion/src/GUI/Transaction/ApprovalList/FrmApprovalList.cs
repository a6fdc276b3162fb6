/*
 * The orders waiting for this user's approval, as the main window keeps them in
 * ApprovalListTable from the server's order approval list. Approve or Reject sends the chosen
 * order's answer ("odap", action "1" approve, "0" reject); the server's next list update removes
 * it from the table and from here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Data.ApprovalList;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;

namespace TraderVersion.GUI.Transaction.ApprovalList
{
    public class FrmApprovalList : Form, IGeneralSocket
    {
        /// <summary>
        /// One FormAttribute is shared by every instance of this form, so what one window records
        /// on close is what the next constructor applies.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private Form mdiParent;

        private Button btnApprove;
        private Button btnReject;
        private iGrid gridApprovalList;

        public FrmApprovalList(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this);
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmApprovalList_Load(object sender, EventArgs e)
        {
            // The listener is registered on Load and removed on FormClosed, so only an open window
            // reloads on server updates.
            SocketEvent.Instance.AddEventListener(SocketConnType.Transaction, this);
            LoadData();
        }

        private void FrmApprovalList_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.Transaction, this);
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void LoadData()
        {
            // The grid is cleared and rebuilt from the table on every update, in the dictionary's
            // enumeration order.
            List<OrderApprovalListRespond> orders = ApprovalListTable.Instance.GetOrderApprovalListDict().Values.ToList();
            gridApprovalList.Rows.Clear();
            foreach (OrderApprovalListRespond order in orders)
            {
                OrderApprovalListResField f = order.GetFieldData();
                iGRow row = gridApprovalList.Rows.Add();
                // Key holds the order id as a string; SendAnswer shows it in the confirmation and
                // sends it as the order to answer.
                row.Key = f.GetOrderID().ToString();
                row.Cells["OrderID"].Value = f.GetOrderID();
                row.Cells["Time"].Value = f.GetOrderTime();
                row.Cells["Client"].Value = f.GetClientUsername();
                // Side 1 shows as "B", and every other side value shows as "S".
                row.Cells["BS"].Value = f.GetSide() == 1 ? "B" : "S";
                row.Cells["Stock"].Value = f.GetStock();
                row.Cells["Board"].Value = f.GetBoard();
                row.Cells["Price"].Value = f.GetPrice();
                row.Cells["Volume"].Value = f.GetVolume();
                row.Cells["Amount"].Value = f.GetAmount();
                row.Cells["ExecUser"].Value = f.GetExecUserID();
            }
        }

        private void SendAnswer(string action, string text)
        {
            // CurRow is null when no row is current, and nothing is sent then.
            iGRow row = gridApprovalList.CurRow;
            if (row == null)
            {
                MessageBox.Show("Please select an order", "Order Approval");
                return;
            }

            // The default button is Cancel, so pressing Enter at the prompt does not send the
            // answer.
            if (MessageBox.Show(text + " order " + row.Key + " ?", "Confirmation", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
            {
                return;
            }

            // Nothing changes locally; the row stays until a server list update reaches OnMessage
            // and LoadData rebuilds the grid.
            TransactionConnection.Instance.WriteSocketData(TransMessageWrapper.GetOrderApproveConfirmMessage(row.Key, action));
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            SendAnswer("1", "Approve");
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            SendAnswer("0", "Reject");
        }

        /// <summary>
        /// Connection, disconnection and error events need no action here.
        /// </summary>
        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Messages can arrive off the UI thread, so LoadData is queued with BeginInvoke, which
        /// needs a created handle; a disposed form or a form without a handle skips the update.
        /// Only exactly OrderApprovalListRespond matches, not subclasses.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null || this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            // The main window has already applied the reply to ApprovalListTable.
            if (data.GetType() == typeof(OrderApprovalListRespond))
            {
                this.BeginInvoke((MethodInvoker)LoadData);
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        private void FrmApprovalList_LocationChanged(object sender, EventArgs e)
        {
            // On each move, and only while FormMagnify is on, the parent and this form are passed
            // to FormUtil.MagnifyFormLocation.
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // KeyPreview is on, so Escape closes the window even when the grid has focus.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            this.btnApprove = new Button();
            this.btnReject = new Button();
            this.gridApprovalList = new iGrid();
            this.SuspendLayout();
            this.btnApprove.Location = new Point(6, 5);
            this.btnApprove.Size = new Size(75, 23);
            this.btnApprove.Text = "&Approve";
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Click += new EventHandler(this.btnApprove_Click);
            this.btnReject.Location = new Point(87, 5);
            this.btnReject.Size = new Size(75, 23);
            this.btnReject.Text = "&Reject";
            this.btnReject.Name = "btnReject";
            this.btnReject.Click += new EventHandler(this.btnReject_Click);
            this.gridApprovalList.Name = "gridApprovalList";
            this.gridApprovalList.Location = new Point(6, 34);
            this.gridApprovalList.Size = new Size(700, 240);
            this.gridApprovalList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridApprovalList.ReadOnly = true;
            this.gridApprovalList.RowMode = true;
            IGridHelper.AddCol(this.gridApprovalList, "OrderID", "Order #", 70, null);
            IGridHelper.AddCol(this.gridApprovalList, "Time", "Time", 60, null);
            IGridHelper.AddCol(this.gridApprovalList, "Client", "Client", 80, null);
            IGridHelper.AddCol(this.gridApprovalList, "BS", "B/S", 30, null);
            IGridHelper.AddCol(this.gridApprovalList, "Stock", "Stock", 55, null);
            IGridHelper.AddCol(this.gridApprovalList, "Board", "Board", 40, null);
            IGridHelper.AddCol(this.gridApprovalList, "Price", "Price", 60, "{0:n0}");
            IGridHelper.AddCol(this.gridApprovalList, "Volume", "Volume", 75, "{0:n0}");
            IGridHelper.AddCol(this.gridApprovalList, "Amount", "Amount", 95, "{0:n0}");
            IGridHelper.AddCol(this.gridApprovalList, "ExecUser", "Exec User", 70, null);
            this.ClientSize = new Size(712, 280);
            this.Controls.Add(this.btnApprove);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.gridApprovalList);
            this.KeyPreview = true;
            this.Name = "FrmApprovalList";
            this.Text = "Order Approval List";
            this.Load += new EventHandler(this.FrmApprovalList_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmApprovalList_FormClosed);
            this.LocationChanged += new EventHandler(this.FrmApprovalList_LocationChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
