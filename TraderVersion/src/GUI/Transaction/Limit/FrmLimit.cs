using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Data.TradingLimit;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Message.Trans.Response.Object;
using static TraderVersion.Code.Config.AppSetting;


namespace TraderVersion.GUI.Transaction.Limit
{
    public partial class FrmLimit : Form, IGeneralSocket
    {

        /// <summary>
        /// Shared by every instance of this form.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private Form mdiParent;

        public FrmLimit(Form mdiParent)
        {
            InitializeComponent(); this.Icon = global::LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this);

            this.mdiParent = mdiParent;
            // The parent is also kept in a field for the magnify positioning.
            this.MdiParent = this.mdiParent;

            // call this to trace window CREATED attribute
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">eventargs e</param>
        private void FrmLimit_Load(object sender, EventArgs e)
        {
            // Stored values are filled in before the listener is added, so later server pushes
            // overwrite them rather than the reverse.
            this.LoadData();

            // Add listener
            SocketEvent.Instance.AddEventListener(SocketConnType.NotQOne, this);
        }

        /// <summary>
        /// Handles the KeyDown event of the FrmLimit control.
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">Key e</param>
        private void FrmLimit_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles Enter pressed
            if (e.KeyData == Keys.Enter)
            {
                // KeyPreview is on, so the form sees Enter before the grid and turns it into a
                // move to the next control.
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Updates the data.
        /// </summary>
        /// <param name="data">The data.</param>
        private void UpdateData(TradingLimitRespond data)
        {
            // Row indexes follow the designer's row order (0 open cash, 1 current, 2 planned, 3
            // limit 1, 4 limit 2), so reordering the designer rows breaks this mapping. Column 1
            // formats as "{0:n0}", e.g. 1234567.8 shows as 1,234,568 in an en-US culture.
            this.gridLimit.Rows[0].Cells[1].Value = data.GetFieldData().GetOpenCashBal();
            this.gridLimit.Rows[1].Cells[1].Value = data.GetFieldData().GetCurrentCashPos();
            this.gridLimit.Rows[2].Cells[1].Value = data.GetFieldData().GetPlannedCashPos();
            this.gridLimit.Rows[3].Cells[1].Value = data.GetFieldData().GetLimit1();
            this.gridLimit.Rows[4].Cells[1].Value = data.GetFieldData().GetLimit2();

            // Only the exact, case-sensitive "Y" switches to the second limit row; any other
            // value, including null, shows the first one. Exactly one of rows 3 and 4 is visible,
            // and both carry the same label.
            if (data.GetFieldData().GetUseLimit2() == "Y")
            {
                this.gridLimit.Rows[3].Visible = false;
                this.gridLimit.Rows[4].Visible = true;
            }
            else
            {
                this.gridLimit.Rows[3].Visible = true;
                this.gridLimit.Rows[4].Visible = false;
            }
        }

        /// <summary>
        /// Load data
        /// </summary>
        private void LoadData()
        {
            // Update Data
            this.gridLimit.Rows[0].Cells[1].Value = BrokerTradingLimit.Instance.GetOpenCashBal();
            this.gridLimit.Rows[1].Cells[1].Value = BrokerTradingLimit.Instance.GetCurrentCashPos();
            this.gridLimit.Rows[2].Cells[1].Value = BrokerTradingLimit.Instance.GetPlannedCashPos();
            this.gridLimit.Rows[3].Cells[1].Value = BrokerTradingLimit.Instance.GetLimit1();
            this.gridLimit.Rows[4].Cells[1].Value = BrokerTradingLimit.Instance.GetLimit2();

            // Same rule as UpdateData: only "Y" shows row 4 instead of row 3.
            if (BrokerTradingLimit.Instance.GetUseLimit2() == "Y")
            {
                this.gridLimit.Rows[3].Visible = false;
                this.gridLimit.Rows[4].Visible = true;
            }
            else
            {
                this.gridLimit.Rows[3].Visible = true;
                this.gridLimit.Rows[4].Visible = false;
            }
        }

        /// <summary>
        /// Form closed
        /// </summary>
        /// <param name="sender">Object sender</param>
        /// <param name="e">FormClosedEventArgs e</param>
        private void FrmLimit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Remove event
            SocketEvent.Instance.RemoveEventListener(SocketConnType.NotQOne, this);

            // call this to trace window CLOSING attribute
            formAttribute.UpdateAttributeOnClosed(this);
        }

        /// <summary>
        /// Connected
        /// </summary>
        /// <param name="data">The data.</param>
        public void OnConnected(object data, SocketConnType sockType)
        {
            // Idle
        }

        /// <summary>
        /// Messages the specified data.
        /// </summary>
        /// <param name="data">The data.</param>
        public void OnMessage(object data, SocketConnType sockType)
        {
            // Push notification, data is null
            if (data == null)
                return;

            // Exact type match, so only a TradingLimitRespond instance (not a derived type)
            // refreshes the grid; any other message on this connection is ignored.
            if (data.GetType() == typeof(TradingLimitRespond))
            {
                TradingLimitRespond _data = (TradingLimitRespond)data;

                // Update
                this.UpdateData(_data);
            }
        }

        /// <summary>
        /// Disconnected
        /// </summary>
        /// <param name="data">The data.</param>
        public void OnDisconnected(object data, SocketConnType sockType)
        { }

        /// <summary>
        /// Error
        /// </summary>
        /// <param name="data">The data.</param>
        public void OnError(object data, SocketConnType sockType)
        { }

        private void FrmLimit_LocationChanged(object sender, EventArgs e)
        {
            // Check if form magnify 
            if (SettingOrder.FormMagnify)
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
        }

        /// <summary>
        /// Processes the cmd key.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        /// <param name="keyData">The key data.</param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Check if key is escape
            if (keyData == Keys.Escape)
            {
                // Close form
                this.Close();
                // Returning true marks Escape as handled so it goes no further.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmLimit_SizeChanged(object sender, EventArgs e)
        {
            // Maximize is turned back into Normal, and instead toggles docking between filling the
            // parent and the original size. Dock values other than None or Fill are left
            // unchanged.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

                // Change to orginal size
                if (this.Dock == DockStyle.None)
                    this.Dock = DockStyle.Fill;
                else if (this.Dock == DockStyle.Fill)
                    this.Dock = DockStyle.None;
            }
        }
    }
}
