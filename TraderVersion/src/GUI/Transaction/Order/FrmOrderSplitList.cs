/*
 * Shows orders that have been split across client accounts in an upper grid, and the split rows of
 * one chosen order in a lower grid. The upper grid is rebuilt from the shared
 * FrmOrderList.OrderListData table. It keeps only orders with a positive split quantity and a
 * named splitter. Clicking an order sends a split-list request tagged with a fresh reference, and
 * OnMessage fills the lower grid only from replies carrying that reference. The form listens to
 * the transaction socket from construction until it closes, and an order message about a split
 * order rebuilds the upper grid on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Consts;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Utililty.ColumnSelector;

namespace TraderVersion.GUI.Transaction.Order
{
    public partial class FrmOrderSplitList : Form,IGeneralSocket
    {

        /// <summary>
        /// Signatures passed to Invoke, so that socket callbacks arriving off the UI thread can run
        /// the grid updates on it.
        /// </summary>
        private delegate void DelRefreshSplitList();
        private delegate void DelUpdateSplitData(OrderSplitListRespond obj);

        /// <summary>
        /// Client and order of the last split-list request sent from a click. The order ID is
        /// compared on each click so the same order is not requested twice in a row.
        /// </summary>
        private string slClient;
        private string slOrderID;

        /// <summary>
        /// Reference of the most recent request sent. Split replies with any other reference are
        /// dropped, so answers to an earlier selection cannot land in the split grid. It stays null
        /// until the first request, and until then every split reply is ignored.
        /// </summary>
        private string lstRefMessage;

        /// <summary>
        /// Joins the MDI parent, then subscribes to transaction-socket messages before the first
        /// load. The matching removal happens only when the form closes.
        /// </summary>
        public FrmOrderSplitList(Form frmParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            Code.Utililty.ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.LIGHT);
            this.MdiParent = frmParent;

            SocketEvent.Instance.AddEventListener(SocketConnType.SOCK_TRANS, this);

            FirstLoad();
        }

        /// <summary>
        /// Turns the maximize button into a toggle. The window is put straight back to Normal, and
        /// its Dock flips between Fill and None, so one maximize fills the parent area and the next
        /// returns to the undocked layout.
        /// </summary>
        private void FrmOrderSplitList_SizeChanged(object sender, EventArgs e)
        {
            if( WindowState == FormWindowState.Maximized )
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

        private void FrmOrderSplitList_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Inserts or updates one order row keyed by order ID, so a repeated message for the same
        /// order rewrites its cells instead of adding a second row. Returns without change on null.
        /// </summary>
        private void WriteOrderGridData(OrderListRespond obj)
        {
            if(obj == null) { return; }

            iGRow row = null;
            if (!gridOriOrder.Rows.KeyExists(obj.GetFieldData().GetOrderID()))
            {
                row = gridOriOrder.Rows.Add();
                row.Key = obj.GetFieldData().GetOrderID();
            }
            else
            {
                row = gridOriOrder.Rows[obj.GetFieldData().GetOrderID()];
            }

            // A lot size of zero or less is treated as 1, so the lot columns below never divide by
            // zero. For such orders the lot and share columns show the same number.
            int sharePerLot = obj.GetFieldData().GetSharePerLot();
            if(sharePerLot<=0)
            {
                sharePerLot = 1;
            }

            row.Cells["OrderNo"].Value = obj.GetFieldData().GetOrderID();
            row.Cells["JATSOrderNo"].Value = obj.GetFieldData().GetJatsOrderNo();
            row.Cells["Status"].Value = MsgConst.OrderStatus.GetOrderStatusText(obj.GetFieldData().GetOrderStatus());
            row.Cells["BS"].Value = MsgConst.TradeBSType.GetTradeBSTypeText(obj.GetFieldData().GetSide());
            row.Cells["Price"].Value = obj.GetFieldData().GetPrice();
            row.Cells["Stock"].Value = obj.GetFieldData().GetSecurityCode();
            // Lot count is shares divided by lot size: for example, 2,500 shares at 100 per lot
            // shows 25.
            row.Cells["QtyLot"].Value = (obj.GetFieldData().GetQtyShares() / sharePerLot);
            row.Cells["QtyShares"].Value = obj.GetFieldData().GetQtyShares();
            // Amount is shares times price, not lots times price: for example, 2,500 × 150 =
            // 375,000.
            row.Cells["Amount"].Value = (obj.GetFieldData().GetQtyShares() * obj.GetFieldData().GetPrice());
            row.Cells["ClientName"].Value = obj.GetFieldData().GetClientUsername();
            row.Cells["ClientAccName"].Value = UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(obj.GetFieldData().GetUserAccountID());
            row.Cells["Board"].Value = obj.GetFieldData().GetBoardCode();
            row.Cells["QtyDoneShares"].Value = obj.GetFieldData().GetQtySharesMatch();
            row.Cells["QtyDoneLot"].Value = (obj.GetFieldData().GetQtySharesMatch() / sharePerLot);
            row.Cells["QtyTradeDoneShares"].Value = obj.GetFieldData().GetQtySharesTradeDone();
            row.Cells["QtyTradeDoneLot"].Value = (obj.GetFieldData().GetQtySharesTradeDone() / sharePerLot);
            row.Cells["SplitBy"].Value = obj.GetFieldData().GetUserSplit();
            row.Cells["SplitQty"].Value = obj.GetFieldData().GetSplitQty();
            row.Cells["InputBy"].Value = obj.GetFieldData().GetInputBy();
            row.Cells["ExecUserName"].Value = obj.GetFieldData().GetUserExecutor();
            row.Cells["ClientID"].Value = obj.GetFieldData().GetClientID();
        }

        /// <summary>
        /// Applies one split reply to the lower grid, keyed by split ID. A Delete response removes
        /// the split row, and any other response type inserts or overwrites it.
        /// </summary>
        private void WriteSplitGridData(OrderSplitListRespond obj)
        {
            if (obj == null) { return; }

            iGRow row = null;

            if(obj.GetResponseType()==(TransactionMessage.ResponseFlagType.Delete))
            {
                if(gridSplit.Rows.KeyExists(obj.GetFieldData().SplitID))
                {
                    row = gridSplit.Rows[obj.GetFieldData().SplitID];
                    gridSplit.Rows.RemoveAt(row.Index);
                }

                    // The order row is removed along with its split, whether or not the split
                    // row is shown here.
                    if(gridOriOrder.Rows.KeyExists(obj.GetFieldData().OrderID))
                    {

                        row = gridOriOrder.Rows[obj.GetFieldData().OrderID];
                        gridOriOrder.Rows.RemoveAt(row.Index);
                    }
            }
            else
            {
                // Upsert by split ID, the same pattern as WriteOrderGridData.
                if (!gridSplit.Rows.KeyExists(obj.GetFieldData().SplitID))
                {
                    row = gridSplit.Rows.Add();
                    row.Key = obj.GetFieldData().SplitID;
                }
                else
                {
                    row = gridSplit.Rows[obj.GetFieldData().SplitID];
                }

                row.Cells["SplitID"].Value = obj.GetFieldData().SplitID;
                row.Cells["OrderID"].Value = obj.GetFieldData().OrderID;
                row.Cells["SplitQtyShares"].Value = obj.GetFieldData().SplitQtyInShares;
                row.Cells["ClientName"].Value = obj.GetFieldData().ClientName;
                row.Cells["ClientAccName"].Value = obj.GetFieldData().ClientAccName;
                row.Cells["SplitDate"].Value = obj.GetFieldData().SplitDate;
            }
        }


        /// <summary>
        /// Runs once from the constructor, after InitializeComponent has created the columns that
        /// ApplyIGridStyleColumn and the cell writes look up by key.
        /// </summary>
        private void FirstLoad()
        {
            ColumnSelector columnSelectOrder = new ColumnSelector(gridOriOrder);
            ColumnSelector columnSelectSplit = new ColumnSelector(gridSplit);

            ApplyIGridStyleColumn();

            RefreshSplitList();
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
            
        }

        /// <summary>
        /// Called for every transaction-socket message, possibly off the UI thread. Only split
        /// replies to the current request and order messages about split orders are acted on.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if(data==null)
            {
                return ;
            }
            if(data.GetType()==typeof(OrderSplitListRespond))
            {
                // The reference check ties the reply to the latest call to SendSplitListRequest or
                // RequestSplitDelete.
                if(lstRefMessage!=null && lstRefMessage== ((OrderSplitListRespond)data).GetMsgRef())
                {

                    UpdateSplitData((OrderSplitListRespond)data);
                }
            }
            else if (data.GetType() == typeof(OrderListRespond))
            {
                OrderListRespond obj = (OrderListRespond)data;

                // Uses the same split test as RefreshSplitList. A matching order message, or one
                // about an order already shown, rebuilds the whole upper grid rather than updating
                // one row.
                if ((obj.GetFieldData().GetSplitQty() > 0 && !string.IsNullOrEmpty( obj.GetFieldData().GetUserSplit()))
                    || gridOriOrder.Rows.KeyExists(obj.GetFieldData().GetOrderID()))
                {

                    DelRefreshSplit();
                }
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Gives the numeric columns right alignment and the format {0:n0}, which groups thousands
        /// and shows no decimals. For example, 1234567.4 displays as 1,234,567 where the group
        /// separator is a comma.
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            iGCellStyle floatColStyle = new iGCellStyle();
            floatColStyle.FormatString = "{0:n0}";
            floatColStyle.TextAlign = iGContentAlignment.TopRight;

            gridOriOrder.Cols["Price"].CellStyle.CloneProperties(floatColStyle);
            gridOriOrder.Cols["QtyLot"].CellStyle.CloneProperties(floatColStyle);
            gridOriOrder.Cols["QtyShares"].CellStyle.CloneProperties(floatColStyle);
            gridOriOrder.Cols["Amount"].CellStyle.CloneProperties(floatColStyle);
            gridOriOrder.Cols["QtyDoneLot"].CellStyle.CloneProperties(floatColStyle);
            gridOriOrder.Cols["QtyDoneShares"].CellStyle.CloneProperties(floatColStyle);
            gridOriOrder.Cols["QtyTradeDoneLot"].CellStyle.CloneProperties(floatColStyle);
            gridOriOrder.Cols["QtyTradeDoneShares"].CellStyle.CloneProperties(floatColStyle);
            gridSplit.Cols["SplitQtyShares"].CellStyle.CloneProperties(floatColStyle);
        }

        /// <summary>
        /// Builds a split-list request for one order, stores its fresh reference in lstRefMessage,
        /// and writes it to the transaction connection. Any exception is printed to the console and
        /// not rethrown, so the split grid simply stays empty, and the remembered order is cleared
        /// so that clicking it again sends a new request.
        /// </summary>
        private void SendSplitListRequest(string clientID,string orderID)
        {
            try
            {
                // Set before the send, so a reply that arrives at once already matches the
                // reference OnMessage checks.
                lstRefMessage = AppUtil.GenerateNumber();
                OrderSplitListRequest request = new OrderSplitListRequest();
                request.SetMsgRef(lstRefMessage);
                request.SetUserRequest(UserData.Instance.GetUserID());
                request.SetRequestType("r");


                OrderSplitListRequestField fieldData = new OrderSplitListRequestField();
                fieldData.ClientID = clientID;
                fieldData.OrderID = orderID;
                request.SetFieldData(fieldData);
                string message = request.MsgToString();

                TransactionConnection.Instance.WriteSocketData(message);
            }
            catch (Exception Ex)
            {
                slOrderID = null;
                Console.WriteLine(Ex.Message);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshSplitList();
        }

        /// <summary>
        /// Rebuilds the upper grid from scratch. The lower grid and the remembered selection are
        /// left as they are.
        /// </summary>
        private void RefreshSplitList()
        {

            try
            {
                gridOriOrder.Rows.Clear();
                List<OrderListRespond> tableOrder = new List<OrderListRespond>();

                // Held while copying the table's values and writing rows, so that code locking the
                // same object cannot change the table during the loop.
                lock (FrmOrderList.OrderListData)
                {
                    tableOrder = FrmOrderList.OrderListData.Values.ToList(); 
                    for (int i = 0; i < tableOrder.Count; i++)
                    {
                        OrderListRespond respond = tableOrder[i];
                        if(respond==null)
                        {
                            continue;
                        }
                        // An order counts as split only when its split quantity is positive and
                        // the splitter's name is non-empty. Null entries are skipped.
                        if (respond.GetFieldData().GetSplitQty() > 0 && !string.IsNullOrEmpty(respond.GetFieldData().GetUserSplit()) )
                        {
                            WriteOrderGridData(respond);
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }

        /// <summary>
        /// Runs WriteSplitGridData on the UI thread. When called from another thread, the caller
        /// blocks until the write finishes.
        /// </summary>
        private void UpdateSplitData(OrderSplitListRespond obj)
        {
            if (this.InvokeRequired)
            {
                DelUpdateSplitData d = WriteSplitGridData;
                this.Invoke(d, new object[] { obj });
                return;
            }
            WriteSplitGridData(obj);
        }

        /// <summary>
        /// Sends an un-split request for one order. It also replaces lstRefMessage, so from then on
        /// only replies carrying the new reference reach the split grid, and a reply still due for
        /// the earlier split-list request is dropped. Failures are printed to the console only.
        /// </summary>
        private void RequestSplitDelete(string orderID)
        {
            try
            {
                OrderMatchSplitRequest request = new OrderMatchSplitRequest();
                lstRefMessage = AppUtil.GenerateNumber();
                request.SetMsgRef(lstRefMessage);
                request.SetUserRequest(UserData.Instance.GetUserID());
                request.SetRequestType("r");


                OrderMatchSplitRequestField fieldData = new OrderMatchSplitRequestField();
                fieldData.eSplitRequestType = OrderMatchSplitRequestField.ESplitRequestType.UNSPLIT;
                fieldData.OrderID = orderID;
                request.SetFieldData(fieldData);
                string message = request.MsgToString();

                TransactionConnection.Instance.WriteSocketData(message);
            }
            catch (Exception Ex)
            {
                Console.WriteLine(Ex.Message);
            }
        }

        private void gridOriOrder_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Matches the AddEventListener call in the constructor, so a closed form stops receiving
        /// socket messages.
        /// </summary>
        private void FrmOrderSplitList_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.SOCK_TRANS, this);
        }

        /// <summary>
        /// Un-split button. It uses the current row of the upper grid and asks for confirmation.
        /// Nothing is sent when no row is current, when the order number is empty, or when the user
        /// cancels.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            iGRow row = gridOriOrder.CurRow ;
            if(row!=null)
            {
                string orderID= StringUtil.CastToString(row.Cells["OrderNo"].Value);

                if(!string.IsNullOrEmpty(orderID))
                {
                    if(MessageBox.Show("Are you sure to un-split order# " + orderID + " ?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        RequestSplitDelete(orderID);
                    }
                }
            }
        }

        private void gridOriOrder_Click(object sender, EventArgs e)
        {
            iGRow row = gridOriOrder.CurRow;
            if (row != null)
            {

                // Clicking the order that was last requested does nothing. This holds even after a
                // refresh, since RefreshSplitList does not reset slOrderID.
                if (StringUtil.CastToString(row.Cells["OrderNo"].Value) != slOrderID)
                {
                    slClient= StringUtil.CastToString(row.Cells["ClientID"].Value);
                    slOrderID = StringUtil.CastToString(row.Cells["OrderNo"].Value);
                    // Cleared before sending, so only rows from the new reply appear.
                    gridSplit.Rows.Clear();
                    SendSplitListRequest(slClient, slOrderID);
                }
            }
        }

        /// <summary>
        /// Refresh entry point for socket callbacks. It rebuilds through Invoke when off the UI
        /// thread, and directly otherwise.
        /// </summary>
        private void DelRefreshSplit()
        {
            if (this.InvokeRequired)
            {
                DelRefreshSplitList d = RefreshSplitList;
                this.Invoke(d, new object[] {});
                return;
            }
            RefreshSplitList();
        }
        
    }
}
