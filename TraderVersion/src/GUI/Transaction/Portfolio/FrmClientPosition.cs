/*
 * Shows client account positions in a read-only grid, requested over the transaction socket with
 * the chosen account type and a liquidity-ratio filter. Socket responses that carry the current
 * request reference are queued in a locked list. A "clps" list-identity response with the EOD flag
 * makes the form drain that queue onto the UI thread, where each response becomes a grid row
 * colored by its Lq ratio. Refresh clears the queue and the grid, then sends a new request.
 * Closing the form unregisters the listener and sets a flag that stops later UI posts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Utililty.ColumnSelector;

namespace TraderVersion.GUI.Transaction.Portfolio
{
    public partial class FrmClientPosition : Form, IGeneralSocket
    {
        /// <summary>
        /// Static, so every instance of this form shares one attribute object.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// Responses are added on the socket callback and drained by UpdateList on the UI thread,
        /// and every access locks this list.
        /// </summary>
        private List<ClientAccountPositionRespond> listClientAccPos = new List<ClientAccountPositionRespond>();

        private delegate void DelClientPositionList();
        private DelClientPositionList delClientPositionList;

        private Form mdiParent;
        /// <summary>
        /// Set by the message wrapper through ref on each request. OnMessage drops responses with
        /// any other reference, so rows from an earlier request don't mix in after a Refresh.
        /// </summary>
        private string lastMessageRef;

        /// <summary>
        /// Set on close and checked before BeginInvoke, so no update is posted to a closed form.
        /// </summary>
        private bool isDisposed;

        public FrmClientPosition(Form frm)
        {
            InitializeComponent();

            Icon = LiteVersion.Properties.Resources.Icon;
            MdiParent = frm;
            mdiParent = MdiParent;

            TraderVersion.Code.Utililty.ControlsColor.ApplyColorToControls(this, TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE.DEFAULT);
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmClientPosition_Load(object sender, EventArgs e)
        {
            new ColumnSelector(this.gridClientPosition);
            ApplyIGridStyleColumn();
            // Index 1 is "Margin" in the designer item list, so the first request uses account
            // type "M".
            cboAccountType.SelectedIndex = 1;

            // The listener is registered before the request is written, so this form is already
            // listening when the reply arrives.
            SocketEvent.Instance.AddEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.FIX, this);

            // With the default numRatioLq of 50, the filter argument is "> 50".
            string message = TransMessageWrapper.GetClientPositionRequestMessage(ref lastMessageRef, ConvertAccountType(cboAccountType.Text), "R", "> " + numRatioLq.Value.ToString());
            TransactionConnection.Instance.WriteSocketData(message);
        }

        /// <summary>
        /// The match ignores case. Null, empty or unknown text gives an empty string.
        /// </summary>
        private string ConvertAccountType(string strAccText)
        {
            if (string.IsNullOrEmpty(strAccText))
            {
                return "";
            }

            switch (strAccText.ToUpper())
            {
                case "REGULAR":
                    return "R";
                case "NETTING":
                    return "N";
                case "MARGIN":
                    return "M";
                default:
                    return "";
            }
        }

        private void ApplyIGridStyleColumn()
        {
            // One style object is reused. The value columns get whole numbers with thousands
            // separators, right-aligned. The format is then changed so the ratio columns show at
            // most two decimals, e.g. 1234.5 becomes "1,234.5".
            var renderIDR = new EvteRio.Windows.iGridLib.iGCellStyle();
            renderIDR.FormatString = "{0:n0}";
            renderIDR.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.TopRight;

            gridClientPosition.Cols["CashEndingBalance"].CellStyle.CloneProperties(renderIDR);
            gridClientPosition.Cols["MPValue"].CellStyle.CloneProperties(renderIDR);
            gridClientPosition.Cols["LqValue"].CellStyle.CloneProperties(renderIDR);

            renderIDR.FormatString = "{0:#,0.##}";
            gridClientPosition.Cols["LqRatio"].CellStyle.CloneProperties(renderIDR);
            gridClientPosition.Cols["MPRatio"].CellStyle.CloneProperties(renderIDR);

            foreach (EvteRio.Windows.iGridLib.iGCol col in gridClientPosition.Cols)
            {
                col.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            }
        }

        #region --- Socket ---
        public void OnConnected(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {

        }


        public void OnMessage(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
            if (data == null)
                return;

            // This is an exact type comparison, so subclasses of these response types are ignored.
            if (data.GetType() == typeof(ClientAccountPositionRespond))
            {
                ClientAccountPositionRespond response = (ClientAccountPositionRespond)data;
                if (response.GetMsgRef().Equals(this.lastMessageRef))
                {
                    lock (listClientAccPos)
                    {
                        listClientAccPos.Add(response);
                    }
                }
            }
            else if (data.GetType() == typeof(TsListIdentityRespond))
            {
                TsListIdentityRespond response = (TsListIdentityRespond)data;
                // If the worker is busy, UpdateList is posted to the UI thread directly. Otherwise
                // the worker is started and its DoWork posts it. Either way, UpdateList runs on
                // the UI thread.
                if (response.GetFieldData().GetMsgCommandID() == "clps" && response.GetFieldData().GetIdentityFlag() == TsListIdentityField.EIdentityFlag.EOD)
                {
                    if (this.helperBGWorker.IsBusy)
                    {
                        if (!isDisposed)
                            this.BeginInvoke(new DelClientPositionList(UpdateList));
                    }
                    else
                    {
                        this.helperBGWorker.RunWorkerAsync();
                    }
                }
            }
        }

        public void OnDisconnected(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
            
        }

        public void OnError(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
           
        }
        #endregion

        private void FrmClientPosition_FormClosed(object sender, FormClosedEventArgs e)
        {
            isDisposed = true;
            SocketEvent.Instance.RemoveEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.FIX, this);
        }

        /// <summary>
        /// Runs on a worker thread and only hands UpdateList to the UI thread through BeginInvoke,
        /// because the grid belongs to the thread that created it.
        /// </summary>
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isDisposed)
                return;

            delClientPositionList = new DelClientPositionList(UpdateList);
            this.BeginInvoke(delClientPositionList);
        }

        /// <summary>
        /// Copies and clears the queue under the lock, then adds rows outside it, so the socket
        /// thread can keep queueing while the grid fills. An empty queue adds no rows.
        /// </summary>
        private void UpdateList()
        {
            List<ClientAccountPositionRespond> listTemp = new List<ClientAccountPositionRespond>();
            lock (listClientAccPos)
            {
                listTemp = new List<ClientAccountPositionRespond>(listClientAccPos);
                listClientAccPos.Clear();
            }

            for (int i = 0; i < listTemp.Count; i++)
            {
                UpdateData(listTemp[i]);
            }
        }

        private void UpdateData(ClientAccountPositionRespond data)
        {
            // The count taken before Add is the index of the row Add appends.
            int newRowIndex = gridClientPosition.Rows.Count;
            gridClientPosition.Rows.Add();

            gridClientPosition.Rows[newRowIndex].Cells["ClientID"].Value = data.GetFieldData().ClientID;
            gridClientPosition.Rows[newRowIndex].Cells["AccountName"].Value = data.GetFieldData().ClientAccName;
            gridClientPosition.Rows[newRowIndex].Cells["Office"].Value = data.GetFieldData().OfficeID;
            gridClientPosition.Rows[newRowIndex].Cells["CashEndingBalance"].Value = data.GetFieldData().CashEndBalance;
            gridClientPosition.Rows[newRowIndex].Cells["LqValue"].Value = data.GetFieldData().LqValue;
            gridClientPosition.Rows[newRowIndex].Cells["MPValue"].Value = data.GetFieldData().MpValue;
            gridClientPosition.Rows[newRowIndex].Cells["LqRatio"].Value = data.GetFieldData().RatioLq;
            gridClientPosition.Rows[newRowIndex].Cells["MPRatio"].Value = data.GetFieldData().RatioMp;

            // The margin, top-up and forced-sell ratios are scaled by 100 to compare with the
            // percent value RatioLq, and the first match wins. Example: with ratios 0.5, 0.6 and
            // 0.7, RatioLq 55 fails the check against 50 and passes the one against 60, giving
            // Criteria2. RatioLq 80 falls through to Criteria4.
            if (data.GetFieldData().RatioLq <= (data.GetFieldData().MarginRatio * 100))
            {
                gridClientPosition.Rows[newRowIndex].CellStyle.BackColor = ColorConst.ClientPositionBackColor.Criteria1;
            }
            else if (data.GetFieldData().RatioLq <= (data.GetFieldData().TopupRatio * 100))
            {
                gridClientPosition.Rows[newRowIndex].CellStyle.BackColor = ColorConst.ClientPositionBackColor.Criteria2;
            }
            else if (data.GetFieldData().RatioLq <= (data.GetFieldData().ForcedSellRatio * 100))
            {
                gridClientPosition.Rows[newRowIndex].CellStyle.BackColor = ColorConst.ClientPositionBackColor.Criteria3;
            }
            else if (data.GetFieldData().RatioLq > (data.GetFieldData().ForcedSellRatio * 100))
            {
                gridClientPosition.Rows[newRowIndex].CellStyle.BackColor = ColorConst.ClientPositionBackColor.Criteria4;
            }
        }

        /// <summary>
        /// The message is built first, which replaces lastMessageRef. Replies to the old request
        /// that arrive after the clear are then rejected by OnMessage.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            string message = TransMessageWrapper.GetClientPositionRequestMessage(ref this.lastMessageRef, ConvertAccountType(cboAccountType.Text), "R", "> " + numRatioLq.Value.ToString());

            lock (listClientAccPos)
            {
                listClientAccPos.Clear();
            }
            gridClientPosition.Rows.Clear();
            TransactionConnection.Instance.WriteSocketData(message);
        }

        /// <summary>
        /// Maximizing is undone and instead toggles docking between Fill and None, so the maximize
        /// button switches between filling the parent area and floating. Any other Dock value is
        /// left as it is.
        /// </summary>
        private void FrmClientPosition_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;

                if (this.Dock == DockStyle.None)
                {
                    this.Dock = DockStyle.Fill;
                }
                else if (this.Dock == DockStyle.Fill)
                {
                    this.Dock = DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Masking with Keys.KeyCode drops modifier keys, so Shift+Escape also closes the form.
        /// Returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs only when the FormMagnify setting is on.
        /// </summary>
        private void FrmClientPosition_LocationChanged(object sender, EventArgs e)
        {
            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }
    }
}
