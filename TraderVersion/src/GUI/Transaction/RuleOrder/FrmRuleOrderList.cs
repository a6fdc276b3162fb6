/*
 * Keeps a live grid of rule orders that arrive over the transaction socket, and lets the user
 * check rows and open withdraw, amend and filter dialogs for them. On load the form subscribes for
 * the list and registers as a socket listener. OnMessage keeps every rule in a static dictionary
 * keyed by rule id, and queues the responses that pass the current filter. A timer drains that
 * queue onto the grid, so socket callbacks reach the grid only through the locked queue and the
 * hasDataToWrite flag. Refresh and close unsubscribe and clear the cache, the queue and the grid;
 * a filter change rebuilds the grid from the cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using EvteRio.Windows.iGridLib;

using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.Trade;

namespace TraderVersion.GUI.Transaction.RuleOrder {
    public partial class FrmRuleOrderList : Form, IGeneralSocket {

        #region ====================================== VARIABLE ======================================
        /// <summary>
        /// Cache of the latest response for each rule id, shared by every instance of this form
        /// because it is static. Every read and write locks on the dictionary itself. DELETE
        /// responses remove their key, and any other response type overwrites it, so a repeated id
        /// keeps only its newest response.
        /// </summary>
        public static Dictionary<string, RuleOrderListRespond> OrderRuleListData = new Dictionary<string, RuleOrderListRespond>();
        /// <summary>
        /// Responses that passed the filter and wait for the next timer tick to draw them, in
        /// arrival order. The list also serves as its own lock object.
        /// </summary>
        List<RuleOrderListRespond> listDataFilter = new List<RuleOrderListRespond>();
        private Form mdiParent;
        /// <summary>
        /// Set under the queue lock when a response is queued, and cleared when UpdateList takes
        /// the queue. The timer reads it without the lock, so a missed value only delays drawing
        /// until a later tick.
        /// </summary>
        private bool hasDataToWrite;
        /// <summary>
        /// Static, so every instance of the form shares the same attribute object for restoring
        /// state on construction and saving it on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        /// <summary>
        /// Filter that both OnMessage and ApplyFilter test responses against. Assigning it alone
        /// does not redraw the grid; ApplyFilter does that.
        /// </summary>
        public RuleOrderFilter FilterGrid
        {
            get
            {
                return filterGrid;
            }
            set { filterGrid = value; }
        }
        private RuleOrderFilter filterGrid = new RuleOrderFilter();
        /// <summary>
        /// Called from Load, after the designer has created the columns. It formats two columns as
        /// grouped whole numbers, then marks every column read-only.
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            iGCellStyle iGCellStyleNumeric = new iGCellStyle();
            iGCellStyleNumeric.FormatString = "{0:n0}";
            iGCellStyleNumeric.TextAlign = iGContentAlignment.MiddleLeft;
            gridRuleOrderList.Cols["Price"].CellStyle = iGCellStyleNumeric;
            gridRuleOrderList.Cols["QtyLot"].CellStyle = iGCellStyleNumeric;

            foreach (iGCol item in gridRuleOrderList.Cols)
            {
                item.CellStyle.ReadOnly = iGBool.True;
            }
            // This runs after the loop so column 0 ends editable even though the loop set
            // that flag on every column.
            gridRuleOrderList.Cols[0].CellStyle.ReadOnly = iGBool.False;
        }
        #endregion
        #region ====================================== CONSTRUCTOR ======================================
        /// <summary>
        /// InitializeComponent must run first, because the colour, column-selector and attribute
        /// calls after it work on the controls it creates. The parent is kept in a field so that
        /// child dialogs can be opened under the same MDI parent.
        /// </summary>
        public FrmRuleOrderList(Form mdiParent) {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.BLACK);               
            new ColumnSelector(gridRuleOrderList);
            formAttribute.ApplyAttributeOnConstructor(this);
        }
        #endregion
        #region ====================================== EVENT ======================================
        /// <summary>
        /// Styles the columns and shows the filter text before subscribing, then registers for
        /// transaction socket events so that OnMessage starts receiving responses.
        /// </summary>
        private void FrmRuleOrderList_Load(object sender, EventArgs e)
        {
            ApplyIGridStyleColumn();
            lblFilter.Text = FilterGrid.ToString();
            SubscribeRuleOrderList();
            SocketEvent.Instance.AddEventListener(SocketConnType.TRANSACTION, this);
        }

        /// <summary>
        /// Builds a rule-order list request with a fresh message reference and the current user id,
        /// sets its request type to "s", and writes it to the transaction connection.
        /// UnSubscribeRuleOrderList sends the same message with type "u".
        /// </summary>
        private void SubscribeRuleOrderList() 
        {
            RuleOrderListRequest objReqRaw = new RuleOrderListRequest();
            objReqRaw.SetMsgRef(AppUtil.GenerateNumber());
            objReqRaw.SetUserRequest(UserData.Instance.GetUserID());
            objReqRaw.SetRequestType("s");
            RuleOrderListRequestField objFieldReqRaw = new RuleOrderListRequestField();
            objReqRaw.SetFieldData(objFieldReqRaw);
            string data = objReqRaw.MsgToString();
            TransactionConnection.Instance.WriteSocketData(data);   
        }

        private void UnSubscribeRuleOrderList() 
        {
            RuleOrderListRequest objReqRaw = new RuleOrderListRequest();
            objReqRaw.SetMsgRef(AppUtil.GenerateNumber());
            objReqRaw.SetUserRequest(UserData.Instance.GetUserID());
            objReqRaw.SetRequestType("u");
            RuleOrderListRequestField objFieldReqRaw = new RuleOrderListRequestField();
            objReqRaw.SetFieldData(objFieldReqRaw);
            string data = objReqRaw.MsgToString();
            TransactionConnection.Instance.WriteSocketData(data);        
        }

        /// <summary>
        /// Unsubscribes, empties the shared cache, the pending queue and the grid, then subscribes
        /// again, so the grid is rebuilt only from responses that arrive after the new
        /// subscription.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            //Unsubs ple//
            UnSubscribeRuleOrderList();
            lock (OrderRuleListData)
            {
                OrderRuleListData.Clear();
            }
            lock (listDataFilter)
            {
                listDataFilter.Clear();
            }
            gridRuleOrderList.Rows.Clear();
            //Subs ple//
            SubscribeRuleOrderList();
        }

        #endregion
        #region ====================================== POST UI ======================================

        #endregion
        #region ====================================== HANDLE SOCKET ======================================
        public void OnConnected(object data, SocketConnType sockType)
        {

        }
        /// <summary>
        /// Runs on whatever thread the socket layer raises events on, so it touches shared state
        /// only under the cache and queue locks. Null data and any type other than exactly
        /// RuleOrderListRespond are ignored.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {

            if (data == null) {
                return;
            }

            if (data.GetType() == typeof(RuleOrderListRespond))
            {
                RuleOrderListRespond result = (RuleOrderListRespond)data;
                
                lock (OrderRuleListData)
                {
                    // A DELETE for an id that is not cached does nothing; every other response
                    // type adds or replaces the cached entry.
                    if (result.GetResponseType() == RuleOrderListRespond.ResponseFlagType.DELETE)
                    {
                        if (OrderRuleListData.ContainsKey(result.GetFieldData().GetOrderRuleID()))
                        {
                            OrderRuleListData.Remove(result.GetFieldData().GetOrderRuleID());
                        }
                    }
                    else
                    {
                        OrderRuleListData[result.GetFieldData().GetOrderRuleID()] = result;
                    }                  
                }   


                #region apply filter here
                lock (listDataFilter)
                {

                    // A matching response, a DELETE included, is queued for the timer, which
                    // removes its row. A non-matching response whose rule is already on the grid
                    // is turned into a DELETE and removed at once, so a rule that stops matching
                    // the filter leaves the grid. A non-matching rule that is not shown is only
                    // cached.
                    if (Filter.ApplyFilterOrderRule(result, FilterGrid))
                    {
                        listDataFilter.Add(result);
                        hasDataToWrite = true;
                    }else
                    {
                        if (GetRuleOrderListIndex(result.GetFieldData().GetOrderRuleID()) >= 0)
                        {
                            result.SetResponseType(RuleOrderListRespond.ResponseFlagType.DELETE);
                            UpdateGrid(result);
                        }

                    }
                }
                #endregion

            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {

        }

        public void OnError(object data, SocketConnType sockType)
        {

        }
        #endregion

        /// <summary>
        /// Mirrors Load and Refresh: it unsubscribes, clears the static cache (which other open
        /// instances share), the queue and the grid, then stops listening and saves the form's
        /// attributes.
        /// </summary>
        private void FrmRuleOrderList_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnSubscribeRuleOrderList();
            lock (OrderRuleListData)
            {
                OrderRuleListData.Clear();
            }
            lock (listDataFilter)
            {
                listDataFilter.Clear();
            }
            gridRuleOrderList.Rows.Clear();
            SocketEvent.Instance.RemoveEventListener(SocketConnType.TRANSACTION, this);
            formAttribute.UpdateAttributeOnClosed(this);

        }

        /// <summary>
        /// Linear scan over the grid rows, comparing each "id" cell with the rule id through
        /// Equals. It returns the first matching row index, or -1 when no row matches or the grid
        /// is empty.
        /// </summary>
        private int GetRuleOrderListIndex(string orderID) 
        {
            int index = -1;
            foreach (iGRow row in gridRuleOrderList.Rows)
            {
                if (row.Cells["id"].Value != null &&  row.Cells["id"].Value.Equals(orderID))
                {
                    return row.Index;
                    
                }
            }
            return index;
        }

        /// <summary>
        /// INSERT and UPDATE both go through UpdateData, which adds the row when the id is absent
        /// and overwrites it otherwise. So an UPDATE for an unseen rule still adds a row. A DELETE
        /// for an id not on the grid is ignored, as is any other response type.
        /// </summary>
        private void UpdateGrid(RuleOrderListRespond data)
        {
            switch (data.GetResponseType())
            {

                case RuleOrderListRespond.ResponseFlagType.DELETE:
                    int index = GetRuleOrderListIndex(data.GetFieldData().GetOrderRuleID());
                    if (index >= 0)
                    {
                        gridRuleOrderList.Rows.RemoveAt(index);
                    }
                    break;

                case RuleOrderListRespond.ResponseFlagType.INSERT:
                    UpdateData(data);
                    break;
                
                case RuleOrderListRespond.ResponseFlagType.UPDATE:
                    UpdateData(data);
                    break;            

            }
        }

        /// <summary>
        /// Finds the row for the rule id, or appends one. The new index is read before Add, so with
        /// 5 rows the new row lands at index 5. Then it writes all thirteen data columns and
        /// colours the row by side. Any exception while filling the row is swallowed, which can
        /// leave it partly written.
        /// </summary>
        private void UpdateData(RuleOrderListRespond data)
        {
            int index = GetRuleOrderListIndex(data.GetFieldData().GetOrderRuleID());

            if (index == -1)
            {
                index = gridRuleOrderList.Rows.Count;
                gridRuleOrderList.Rows.Add();
            }

            try
            {
                gridRuleOrderList.Rows[index].Cells["id"].Value = data.GetFieldData().GetOrderRuleID();
                gridRuleOrderList.Rows[index].Cells["user"].Value = data.GetFieldData().GetCustomerName();
                gridRuleOrderList.Rows[index].Cells["stock"].Value = data.GetFieldData().GetSecurityCode();
                gridRuleOrderList.Rows[index].Cells["side"].Value = TraderVersion.Consts.MsgConst.TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                gridRuleOrderList.Rows[index].Cells["board"].Value = data.GetFieldData().GetBoardCode();
                gridRuleOrderList.Rows[index].Cells["session"].Value = TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                gridRuleOrderList.Rows[index].Cells["qtylot"].Value = data.GetFieldData().GetQtyLot();
                gridRuleOrderList.Rows[index].Cells["price"].Value = data.GetFieldData().GetPrice();
                gridRuleOrderList.Rows[index].Cells["split"].Value = data.GetFieldData().GetSplitQty();
                gridRuleOrderList.Rows[index].Cells["pricerule"].Value = data.GetFieldData().GetPriceRule();
                gridRuleOrderList.Rows[index].Cells["ruletime"].Value = data.GetFieldData().GetRuleDate();
                gridRuleOrderList.Rows[index].Cells["expired"].Value = data.GetFieldData().GetRuleExpDate();
                gridRuleOrderList.Rows[index].Cells["execuser"].Value = data.GetFieldData().GetInputByName();

                IGridHelper.SetRowForeColorByBSType(gridRuleOrderList.Rows[index], data.GetFieldData().GetSide());
            }
            catch (Exception)
            {
            }

            
        }
        #region timer event

        /// <summary>
        /// Copies and empties the queue while holding its lock, and resets the flag in the same
        /// locked step. The grid is then updated outside the lock, so OnMessage can keep queuing in
        /// the meantime. Responses are applied in arrival order: insert A, update A, delete B ends
        /// with A updated and B removed.
        /// </summary>
        private void UpdateList()
        {
            try
            {
                List<RuleOrderListRespond> data;
                lock (listDataFilter)
                {
                    hasDataToWrite = false;
                    data = new List<RuleOrderListRespond>(listDataFilter);
                    listDataFilter.Clear();
                }

                if (data.Count > 0)
                {
                    for (int x = 0;x < data.Count;x++)
                    {
                        UpdateGrid(data[x]);

                    }
                }

            }
            catch (Exception)
            {

            }
            
        }

        /// <summary>
        /// The designer enables this timer at a 20 ms interval. It works on the UI thread, which is
        /// where UpdateList changes the grid.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (hasDataToWrite)
            {
                UpdateList();
            }            

        }
        #endregion

        /// <summary>
        /// Collects the ids of checked rows, and also the current row's id when that row is not
        /// checked. With row 0 checked, row 1 current but unchecked, and row 2 unchecked, the
        /// result is the ids of rows 0 and 1. A checked current row is added only once, and an
        /// empty grid yields an empty list.
        /// </summary>
        private List<string> GetSelectedOrderRule()
        {
            List<string> data = new List<string>();           
            for (int i = 0; i < gridRuleOrderList.Rows.Count; i++)
            {
                if (gridRuleOrderList.Rows[i].Cells["Check"].Value != null)
                {
                    if (Convert.ToBoolean(gridRuleOrderList.Rows[i].Cells["Check"].Value))
                    {
                        if (gridRuleOrderList.Rows[i].Cells["id"].Value != null)
                        {
                            data.Add(gridRuleOrderList.Rows[i].Cells["id"].Value.ToString());
                        }
                    }
                    else 
                    {
                        if (gridRuleOrderList.CurRow != null && gridRuleOrderList.Rows[i].Index == gridRuleOrderList.CurRow.Index)
                        {
                            data.Add(gridRuleOrderList.Rows[i].Cells["id"].Value.ToString());
                        }
                    }
                }
                else 
                {
                    if (gridRuleOrderList.CurRow != null && gridRuleOrderList.Rows[i].Index == gridRuleOrderList.CurRow.Index)
                    {
                        data.Add(gridRuleOrderList.Rows[i].Cells["id"].Value.ToString());
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Stops with a message box if the user may not open the withdraw form. Otherwise, when at
        /// least one rule is selected, it opens the withdraw list under the MDI parent with those
        /// ids and loads their data before showing it.
        /// </summary>
        public void WithdrawOrderRule() 
        {
            bool isFormAllowed = Code.Utility.Access.UserAccessLevelHelper.IsFormAllowedToAccess("FrmRuleOrderWithdrawList", false);
            if (!isFormAllowed)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            List<string> orderID = GetSelectedOrderRule();
            if (orderID.Count > 0)
            {
                ListToString(orderID);
                FrmRuleOrderWithdrawList frmWithdrawlist = new FrmRuleOrderWithdrawList(mdiParent);
                frmWithdrawlist.ListRuleOrderWillWithdraw = orderID;
                frmWithdrawlist.LoadDataFromListStringOrderID();
                frmWithdrawlist.Show();
            }
        }

        /// <summary>
        /// Joins the items with ", ". For example, ["7", "9"] gives "7, 9", a single item is
        /// returned unchanged, and an empty list gives "".
        /// </summary>
        private string ListToString(List<string> list)
        {
            string tmp = "";
            for (int i = 0; i < list.Count; i++)
            {
                if (i == 0)
                {
                    tmp = list[i];
                }
                else 
                {                    
                    tmp = tmp + ", " + list[i];
                }
            }
            return tmp;
        }

        private void withdrawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WithdrawOrderRule();       
        }

        private void checkAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCheckedAll(true);
        }

        private void unCheckAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeCheckedAll(false);
        }

        /// <summary>
        /// Writes the same boolean into the "Check" cell of every row; it does the same as
        /// ChangeCheckedAllRow.
        /// </summary>
        private void ChangeCheckedAll(bool check) 
        {
            for (int i = 0; i < gridRuleOrderList.Rows.Count; i++)
            {
                gridRuleOrderList.Rows[i].Cells["Check"].Value = check;
            }
        }

        /// <summary>
        /// Opens the filter dialog modally with this form and the current filter passed in.
        /// </summary>
        private void filterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmRuleOrderFilter frmFilter = new FrmRuleOrderFilter(this, FilterGrid);
            frmFilter.ShowDialog();            
        }



        /// <summary>
        /// Returning true stops the key from going any further, so Space here toggles the check box
        /// rather than reaching the grid. Escape closes the form. Alt+F, Alt+R and Alt+W click the
        /// filter, refresh and withdraw items, and Alt+E resets the filter.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            
            // Masking with KeyCode drops the modifier bits, so Shift+Enter or Ctrl+Enter also land
            // here. A focused button is clicked; on any other control, focus moves to the next tab
            // stop and wraps around.
            if ((keyData & Keys.KeyCode) == Keys.Enter)
            {
                if (this.ActiveControl.GetType() == typeof(Button))
                {
                    Button btn = this.ActiveControl as Button;
                    btn.PerformClick();
                }
                else
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, false);
                }
                return true;
            }

            if (keyData == (Keys.Alt | Keys.F))
            {
                this.filterToolStripMenuItem.PerformClick();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.R))
            {
                this.btnRefresh.PerformClick();
                return true;
            }

            if (keyData == (Keys.Alt | Keys.E))
            {
                ResetFilter();   
                return true;
            }

            if (keyData == (Keys.Alt | Keys.W))
            {
                this.withdrawToolStripMenuItem.PerformClick();
                return true;
            }

            if (keyData == Keys.Space)
            {
                CheckOrderRow();
                return true;
            }

            // Ctrl+Space works as a toggle for every row: if any row is checked, all are
            // unchecked, and otherwise all are checked.
            if (keyData == (Keys.Space | Keys.Control))
            {

                if (isAChecked())
                {
                    ChangeCheckedAllRow(false);
                }
                else 
                {
                    ChangeCheckedAllRow(true);
                }
                return true;
            }


            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ChangeCheckedAllRow(bool check)
        {
            for (int i = 0; i < gridRuleOrderList.Rows.Count; i++)
            {
                gridRuleOrderList.Rows[i].Cells["Check"].Value = check;
            }
        }

        /// <summary>
        /// Returns true as soon as one "Check" cell holds true. It returns false for an empty grid
        /// or when every cell is null or false.
        /// </summary>
        private bool isAChecked()
        {
            for (int i = 0; i < gridRuleOrderList.Rows.Count; i++)
            {

                if (gridRuleOrderList.Rows[i].Cells["Check"].Value != null && (bool)gridRuleOrderList.Rows[i].Cells["Check"].Value == true)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Flips the current row's check box. A null cell skips TryParse, so initCheck stays true
        /// and the box becomes checked. A value that parses, such as "True", is negated. A non-null
        /// value that does not parse makes TryParse set initCheck to false, so false is written.
        /// </summary>
        private void CheckOrderRow()
        {
            if (gridRuleOrderList.CurRow != null)
            {
                bool initCheck = true;
                if (gridRuleOrderList.CurRow.Cells["Check"].Value != null && Boolean.TryParse(gridRuleOrderList.CurRow.Cells["Check"].Value.ToString(), out initCheck))
                {
                    gridRuleOrderList.CurRow.Cells["Check"].Value = !initCheck;
                }
                else
                {
                    gridRuleOrderList.CurRow.Cells["Check"].Value = initCheck;
                }
            }
        }

        /// <summary>
        /// Only when the FormMagnify setting is on does moving the form hand its position to
        /// FormUtil together with the MDI parent.
        /// </summary>
        private void FrmRuleOrderList_LocationChanged(object sender, EventArgs e)
        {
            if (Code.Config.AppSetting.SettingOrder.FormMagnify)
            {
                Code.Utility.FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void editRuleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowRuleOrderAmend();
        }

        /// <summary>
        /// After the access check, it takes the id from the first selected row and looks up the
        /// full cached response under the cache lock. The modal amend dialog opens only when the id
        /// is cached. It is given the rule's side and the cached response.
        /// </summary>
        private void ShowRuleOrderAmend()
        {
            bool isFormAllowed = Code.Utility.Access.UserAccessLevelHelper.IsFormAllowedToAccess("FrmRuleOrderAmend", false);
            if (!isFormAllowed)
            {
                MessageBox.Show("User can't access this Form due protection level", "User Access Level", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (gridRuleOrderList.SelectedRows.Count > 0)
            {
                if (gridRuleOrderList.SelectedRows[0].Cells["id"].Value != null)
                {
                    string orderId = gridRuleOrderList.SelectedRows[0].Cells["id"].Value.ToString();
                    RuleOrderListRespond buffer;
                    lock (OrderRuleListData)
                    {
                        OrderRuleListData.TryGetValue(orderId, out buffer);
                    }
                    if (buffer != null)
                    {
                        FrmRuleOrderAmend frm = new FrmRuleOrderAmend(this, buffer.GetFieldData().GetSide(), buffer);
                        frm.ShowDialog(mdiParent);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the filter and shows its text, then clears the grid and the pending queue so no
        /// response judged by the old filter is drawn. It then copies the cache under its lock, and
        /// writes every cached rule that passes the new filter straight onto the grid.
        /// </summary>
        public void ApplyFilter(RuleOrderFilter filter) 
        {
            FilterGrid = filter;
            lblFilter.Text = FilterGrid.ToString();
            gridRuleOrderList.Rows.Clear();
            lock (listDataFilter)
            {
                listDataFilter.Clear();
            }
            List<RuleOrderListRespond> orders;
            lock (OrderRuleListData)
            {
                orders = OrderRuleListData.Values.ToList<RuleOrderListRespond>();
            }

            List<RuleOrderListRespond> filterValue = new List<RuleOrderListRespond>();
            for (int x = 0;x < orders.Count;x++)
            {
                if (Filter.ApplyFilterOrderRule(orders[x], FilterGrid))
                {
                    filterValue.Add(orders[x]);
                }
                
            }

            for (int x = 0;x < filterValue.Count;x++)
            {
                UpdateData(filterValue[x]);
            }
        }

        /// <summary>
        /// Maximising is undone at once and used as a switch for docking instead. Dock None becomes
        /// Fill and Fill becomes None, while any other Dock value is left as it is.
        /// </summary>
        private void FrmRuleOrderList_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                if (Dock == DockStyle.None)
                {
                    Dock = DockStyle.Fill;
                }
                else if (Dock == DockStyle.Fill)
                {
                    Dock = DockStyle.None;
                }
            }

        }

        private void resetFilterAltEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetFilter();
        }

        /// <summary>
        /// Puts back a default RuleOrderFilter and rebuilds the grid through ApplyFilter; Alt+E and
        /// the context menu item both end here.
        /// </summary>
        private void ResetFilter()
        {
            FilterGrid = new RuleOrderFilter();
            ApplyFilter(FilterGrid);
        }
    }
}
