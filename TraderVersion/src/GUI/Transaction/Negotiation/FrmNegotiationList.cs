/*
 * Shows a live list of negotiated deals in a grid that updates itself from the transaction socket.
 * On load it sends a list request of type "s" and registers the form as a transaction socket
 * listener. OnMessage queues each NegDealListRespond in a synchronized list and counts it. The
 * designer's 10 ms UI timer then drains that queue into the grid: DEL removes the row with a
 * matching JATSOrderNo, while ADD and UPD insert or overwrite it. Closing the form sends type "u"
 * and removes the listener, and the Confirm menu opens a confirmation dialog for an "Unconfirm"
 * row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.Access;
using TraderVersion.Code.Utility.Trade;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Utililty.ColumnSelector;

namespace TraderVersion.GUI.Transaction.Negotiation
{
    public partial class FrmNegotiationList : Form, IGeneralSocket
    {
        /// <summary>
        /// Static, so one instance is shared by every FrmNegotiationList; the constructor applies
        /// it and FormClosed updates it.
        /// </summary>
        static FormAttribute formAttribute = new FormAttribute();
        
        private Form mdiParent;
        /// <summary>
        /// Queue of responses waiting to reach the grid. OnMessage adds to it and UpdateList
        /// removes from it; Load replaces it with a synchronized wrapper.
        /// </summary>
        private ArrayList lstNegoList = new ArrayList();
        /// <summary>
        /// Number of queued responses not yet applied. It is changed only through Interlocked, and
        /// the timer compares it with zero to decide whether to run UpdateList.
        /// </summary>
        private int hasDataToWrite = 0;
        
        public FrmNegotiationList(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this);            
            this.mdiParent = mdiParent;
            // Makes the form an MDI child. The parent is also kept in mdiParent for
            // FormUtil.MagnifyFormLocation.
            MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmNegotiationList_Load(object sender, EventArgs e)
        {
            var cs = new iGCellStyle();
            // Shows quantities with group separators and no decimals; for example, 1234567 appears
            // as 1,234,567 under a culture that groups with commas.
            cs.FormatString = "{0:n0}";
            cs.TextAlign = iGContentAlignment.TopRight;
            cs.ReadOnly = iGBool.False;
            gridNegoList.Cols["QtyShare"].CellStyle.CloneProperties(cs);
            // Must run before AddEventListener, so every Add made from OnMessage goes through the
            // locked wrapper.
            lstNegoList = ArrayList.Synchronized(lstNegoList);
            ColumnSelector columnSelector = new ColumnSelector(gridNegoList);
            SubscribeNegoList();
            SocketEvent.Instance.AddEventListener(SocketConnType.TRANSACTION, this);
        }

        private void SubscribeNegoList()
        {
            NegDealListRequest request = new NegDealListRequest();
            // Each request gets a fresh reference number and the current user. The field data is
            // left empty, and the request type is the only thing that differs from
            // UnSubscribeNegoList.
            request.SetMsgRef(AppUtil.GenerateNumber());
            request.SetUserRequest(UserData.Instance.GetUserID());
            request.SetRequestType("s");
            NegDealListRequestField fieldData = new NegDealListRequestField();
            request.SetFieldData(fieldData);
            string message = request.MsgToString();
            TransactionConnection.Instance.WriteSocketData(message);
        }

        private void UnSubscribeNegoList()
        {
            NegDealListRequest request = new NegDealListRequest();
            request.SetMsgRef(AppUtil.GenerateNumber());
            request.SetUserRequest(UserData.Instance.GetUserID());
            // "u" ends the subscription that SubscribeNegoList opened with "s".
            request.SetRequestType("u");
            NegDealListRequestField fieldData = new NegDealListRequestField();
            request.SetFieldData(fieldData);
            string message = request.MsgToString();
            TransactionConnection.Instance.WriteSocketData(message);
        }

        private void FrmNegotiationList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribes first and only then removes the listener, so responses can still be
            // queued while the form closes.
            UnSubscribeNegoList();
            SocketEvent.Instance.RemoveEventListener(SocketConnType.TRANSACTION, this);
            formAttribute.UpdateAttributeOnClosed(this);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
            
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            // Null data and every other message type are ignored. The exact type comparison means
            // a subclass of NegDealListRespond would not match either.
            if (data == null)
                return;

            if (data.GetType() == typeof(NegDealListRespond))
            {
                NegDealListRespond msg = (NegDealListRespond)data;
                
                // The grid is not touched here; the message is only queued, and the Windows Forms
                // timer applies it on the UI thread.
                lstNegoList.Add(msg);
                System.Threading.Interlocked.Increment(ref hasDataToWrite);
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
            
        }

        public void OnError(object data, SocketConnType sockType)
        {
            
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (hasDataToWrite > 0)
            {
                UpdateList();
            }
        }

        /// <summary>
        /// Linear scan that returns the index of the first row whose JATSOrderNo equals
        /// tradeNumber, or -1 when no row matches or the grid is empty.
        /// </summary>
        private int GetTradeListIndex(string tradeNumber)
        {
            int listIndex = -1;
            foreach (iGRow row in gridNegoList.Rows)
            {
                if (row.Cells["JATSOrderNo"].Value != null && (row.Cells["JATSOrderNo"].Value).Equals(tradeNumber))
                {
                    listIndex = row.Index;
                    break;
                }
            }
            return listIndex;
        }

        private void UpdateGrid(NegDealListRespond data)
        {
            // ADD and UPD share the same upsert, so a repeated ADD overwrites the existing row
            // instead of adding a second one. A DEL for an unknown number does nothing, and other
            // response types are ignored.
            switch (data.GetResponseType())
            {
                case TransactionMessage.ResponseFlagType.DEL:
                    
                    int rowIndex = GetTradeListIndex(data.GetFieldData().GetJatsDealNo());
                    if (rowIndex >= 0)
                    {
                        gridNegoList.Rows.RemoveAt(rowIndex);
                    }
                    break;
                case TransactionMessage.ResponseFlagType.ADD:
                    
                    UpdateData(data);
                    break;
                case TransactionMessage.ResponseFlagType.UPD:
                    
                    UpdateData(data);
                    break;
            }
        }

        private void UpdateData(NegDealListRespond data)
        {
            int listIndex = GetTradeListIndex(data.GetFieldData().GetJatsDealNo());
            if (listIndex == -1)
            {
                // The new row's index is the count before Add; for example, with 3 rows the
                // appended row gets index 3.
                listIndex = gridNegoList.Rows.Count;
                gridNegoList.Rows.Add();
            }

            gridNegoList.Rows[listIndex].Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsDealNo();
            gridNegoList.Rows[listIndex].Cells["OrderID"].Value = data.GetFieldData().GetOrderID();
            gridNegoList.Rows[listIndex].Cells["DealTime"].Value = data.GetFieldData().GetJastNegDealTime();
            gridNegoList.Rows[listIndex].Cells["Broker"].Value = data.GetFieldData().GetJatsContraBroker();
            gridNegoList.Rows[listIndex].Cells["CustomerID"].Value = data.GetFieldData().GetJatsContraTrader();
            gridNegoList.Rows[listIndex].Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
            gridNegoList.Rows[listIndex].Cells["Price"].Value = data.GetFieldData().GetPrice();
            gridNegoList.Rows[listIndex].Cells["QtyShare"].Value = data.GetFieldData().GetQtyShares();
            gridNegoList.Rows[listIndex].Cells["UserName"].Value = data.GetFieldData().GetCustomerName();

            // ShowNegDealConfirm compares this converted text with "Unconfirm", so changing the
            // conversion changes which rows can be confirmed.
            string statusText = TradeUtil.ConvertNegDealStatusToText(data.GetFieldData().GetDealStatus());

            gridNegoList.Rows[listIndex].Cells["Status"].Value = statusText;
            gridNegoList.Rows[listIndex].Cells["Description"].Value = data.GetFieldData().GetMsgText();
            gridNegoList.Rows[listIndex].Cells["Side"].Value = data.GetFieldData().GetSide();
            gridNegoList.Rows[listIndex].Cells["CounterPartTAcc"].Value = data.GetFieldData().GetAccount();
        }

        private void UpdateList()
        {
            try
            {
                // Works on a snapshot so OnMessage can keep adding during the loop. Anything added
                // after the snapshot is handled on a later tick.
                ArrayList msgList = (ArrayList)lstNegoList.Clone();
                if (msgList.Count > 0)
                {
                    for (int i = 0; i < msgList.Count; i++)
                    {
                        NegDealListRespond data = (NegDealListRespond)msgList[i];
                        
                        try
                        {
                            UpdateGrid(data);
                        }
                        finally
                        {
                            lstNegoList.Remove(data);
                            System.Threading.Interlocked.Decrement(ref hasDataToWrite);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only written to the console; the form keeps running.
                Console.WriteLine(ex.ToString());
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            UnSubscribeNegoList();
            // The grid is cleared between unsubscribe and resubscribe, so its rows are rebuilt
            // from the responses that follow the new subscription.
            gridNegoList.Rows.Clear();
            SubscribeNegoList();
        }

        private void confirmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowNegDealConfirm();
        }

        public bool ShowNegDealConfirm()
        { 
            // Access is checked by form name before any selection is read. A refusal shows a
            // message and returns false.
            bool AccessAble = UserAccessLevelHelper.IsFormAllowedToAccess("FrmNegDealConfirm");
            if (!AccessAble)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (gridNegoList.SelectedRows.Count > 0)
            {
                iGRow selectedRow = gridNegoList.SelectedRows[0];
                int side = 0;
                // Side comes from the hidden Side column. It stays 0 when the cell is null or its
                // text is not an integer, because TryParse writes 0 on failure.
                if (selectedRow.Cells["Side"].Value != null)
                {
                    string tmpSide = selectedRow.Cells["Side"].Value.ToString();
                    int.TryParse(tmpSide, out side);
                }
                string NegDealStatus = selectedRow.Cells["Status"].Value.ToString();
                // Case-sensitive exact match on the status text shown in the grid.
                if (NegDealStatus.Equals("Unconfirm"))
                {
                    // The dialog is modal and receives the selected grid row itself, together with
                    // the parsed side.
                    Transaction.NegotiatedDeal.Confirm.FrmNegDealConfirm confirmForm = new Transaction.NegotiatedDeal.Confirm.FrmNegDealConfirm(MdiParent, side, selectedRow);
                    confirmForm.ShowDialog();
                    return true;
                }
                else
                {
                    MessageBox.Show("Can not be Confirm");
                    return false;
                }
            }
            else
            {
                return false;
            }       
        }

        private void FrmNegotiationList_LocationChanged(object sender, EventArgs e)
        {
            // Repositions the form only when the FormMagnify setting is on.
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void FrmNegotiationList_SizeChanged(object sender, EventArgs e)
        {
            // Maximize is intercepted: the window returns to Normal and Dock toggles between None
            // and Fill. Any other Dock value is left as it is.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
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
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the form and returns true so the key is consumed. Closing triggers
            // FormClosed, which unsubscribes the list.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
