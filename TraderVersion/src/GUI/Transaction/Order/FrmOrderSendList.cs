/*
 * Shows a checkable grid of orders taken from the shared FrmOrderList.OrderListData cache and
 * writes one send request per chosen order to the transaction connection. A caller fills the grid
 * with LoadDataFromListStringOrderID, after setting ListOrderWillBeSend, or with
 * LoadDataFromDictionaryOrderList. Both pass each cached order through the withdraw status filter
 * and then UpdateData, which adds or overwrites a row keyed by order ID. Rows are ticked with the
 * All box, Space, Ctrl+Space or by editing, and the Checked/Not Checked labels are recounted after
 * each change. Send re-filters the chosen rows by the send status filter, asks for confirmation if
 * that box is ticked, writes the messages, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using MsgConst = TraderVersion.Consts.MsgConst;
using TradeUtil = TraderVersion.Code.Utility.Trade.TradeUtil;
using ColumnSelector = TraderVersion.Code.Utililty.ColumnSelector.ColumnSelector;
using TransMessageWrapper = TraderVersion.Code.Message.Trans.Wrapper.TransMessageWrapper;
using TransactionConnection = TraderVersion.Code.Transaction.Connectivity.TransactionConnection;
using UserMemberTable = TraderVersion.Code.Data.User.UserMemberTable;
using FormUtil = TraderVersion.Code.Utility.FormUtil;
using OrderListRespond = TraderVersion.Message.Trans.Response.Object.OrderListRespond;
using IGridHelper = TraderVersion.Code.Utililty.Controls.IGridHelper;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Config;
using TraderVersion.Code.Utility.Trade;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Data.User;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Utililty;

namespace TraderVersion.GUI.Transaction.Order
{
    public partial class FrmOrderSendList : Form
    {
        #region Variables
		
        private Form mdiParent;
        /// <summary>
        /// Order IDs the caller wants shown; only LoadDataFromListStringOrderID reads them, so the
        /// list must be set before that call.
        /// </summary>
        private List<String> listOrderWillBeSend = new List<String>();

        /// <summary>
        /// The setter replaces the list reference itself rather than copying its items.
        /// </summary>
        public List<string> ListOrderWillBeSend { get => listOrderWillBeSend; set => listOrderWillBeSend = value; }
		
        #endregion

        #region Initialization

        public FrmOrderSendList(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.mdiParent = mdiParent;
            // Makes the form an MDI child of the window passed in; the same window is kept in
            // mdiParent for the location magnify step.
            this.MdiParent = this.mdiParent;// Associate form with MdiParent

            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.Light);
        }

        private void FrmOrderSendList_Load(object sender, EventArgs e)
        {
            // Styles and editors are applied at load time, after InitializeComponent has created
            // the columns they look up by key.
            ApplyIGridStyleColumn();

            ColumnSelector columnSelector = new ColumnSelector(gridOrderList);
        }
		
        #endregion

        #region IGrid Style
        private void ApplyIGridStyleColumn()
        {
            // One style object is built here: the three editable number columns get copies plus
            // their own editor, while Amount is given this object itself.
            iGCellStyle iGCellStyle = new iGCellStyle();
            iGCellStyle.FormatString = "{0:n0}"; // Display priceshare with " , " as thousand separator
            iGCellStyle.TextAlign = iGContentAlignment.MiddleRight;

            gridOrderList.Cols["Price"].CellStyle.CloneProperties(iGCellStyle);
            gridOrderList.Cols["Price"].CellStyle.CustomEditor = new NumericUpDownPriceCellEditor();

            gridOrderList.Cols["QtyLot"].CellStyle.CloneProperties(iGCellStyle);
            gridOrderList.Cols["QtyLot"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();

            gridOrderList.Cols["Volume"].CellStyle.CloneProperties(iGCellStyle);
            gridOrderList.Cols["Volume"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();

            gridOrderList.Cols["Amount"].CellStyle = iGCellStyle;

            foreach (iGCol col in gridOrderList.Cols)
            {
                // Every column is made editable first, so the Check column is then set back to
                // read-only; its ticks change only through the All box and the key handlers.
                col.CellStyle.ReadOnly = iGBool.False;
            }

            // Change checkbox to readonly
            gridOrderList.Cols["Check"].CellStyle.ReadOnly = iGBool.True;
        }
        #endregion

        #region Method
        public void LoadDataFromListStringOrderID()
        {
            // Keys that are empty, not in the cache, or whose status fails the withdraw filter are
            // skipped silently, so the grid can hold fewer rows than the list.
            for (int i = 0; i < listOrderWillBeSend.Count; i++)
            {
                String key = listOrderWillBeSend[i];

                if (!String.IsNullOrEmpty(key))
                {
                    if (FrmOrderList.OrderListData.TryGetValue(key, out OrderListRespond ordCacheData))
                    {
                        String orderStatus = MsgConst.OrderStatus.GetOrderStatusText(ordCacheData.GetFieldData().GetOrderStatus());

                        if (MsgConst.OrderStatusFilter.filterStatusAllowWithdraw(orderStatus))
                        {
                            UpdateData(ordCacheData);
                        }
                    }
                }
            }

            // Recounted once after the loop rather than per row.
            UpdateLabelCheckedCount();

        }

        public void LoadDataFromDictionaryOrderList()
        {

            // Copies the cache values into a new list before walking them; unlike the other
            // loader, this one does not refresh the count labels.
            List<OrderListRespond> dicList = new List<OrderListRespond>(FrmOrderList.OrderListData.Values); // use Dictionary data.

            for (int i = 0; i < dicList.Count; i++)
            {
                if (dicList[i] != null)
                {
                    OrderListRespond ordCacheData = dicList[i];
                    String orderStatus = MsgConst.OrderStatus.GetOrderStatusText(ordCacheData.GetFieldData().GetOrderStatus());

                    if (MsgConst.OrderStatusFilter.filterStatusAllowWithdraw(orderStatus))
                    {
                        UpdateData(ordCacheData);
                    }
                }
            }
        }

        public void ClearGrid()
        {
            gridOrderList.Rows.Clear();
        }

        private void UpdateData(OrderListRespond data)
        {
            iGRow row;

            // An order already in the grid is overwritten in place, so reloading the same order
            // never adds a second row.
            if (gridOrderList.Rows.KeyExists(data.GetFieldData().GetOrderID()))
            {
                row = gridOrderList.Rows[data.GetFieldData().GetOrderID()];
            }
            else
            {
                row = gridOrderList.Rows.Add();
            }
            long shareQty = 0; // 1 Lot = 100 Share.., QtyLot = ShareQty/1, Default is 0 (prevent DivideByZero Exception)
            int quotationForLot = data.GetFieldData().GetSharePerLot();
            Int64 orgQty = data.GetFieldData().GetQtyShares();
            decimal orderPrice = StringUtil.ToDecimal(data.GetFieldData().GetPrice());
            Int64 currentQty = data.GetFieldData().GetQtySharesMatch();
            long currentLot = 0; // 1 Lot = 100 Share.., QtyLot = ShareQty/1, Default is 0 (prevent DivideByZero Exception)
            decimal orderAmount = 0; // Order amount = price * share

            // With shares per lot of 0 both lot values stay 0; otherwise integer division
            // truncates, e.g. 100 per lot, 2500 shares gives 25 lots and 1250 matched shares gives
            // 12 lots.
            if (quotationForLot != 0)
            {
                shareQty = orgQty / quotationForLot;
                currentLot = currentQty / quotationForLot;
            }

            // Amount uses the full share count, not lots: price 150.5 times 2500 shares gives
            // 376250.
            orderAmount = orgQty * orderPrice;

            try
            {
                // Rows are ticked only while All is checked; with All clear, a new row's Check
                // cell is left empty, and send then goes by row selection.
                if (chkAll.Checked)
                    row.Cells["Check"].Value = true;

                row.Cells["OrderNo"].Value = data.GetFieldData().GetOrderID();
                row.Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
                row.Cells["Status"].Value = MsgConst.OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus());
                row.Cells["BS"].Value = MsgConst.TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                row.Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
                row.Cells["Price"].Value = orderPrice;
                row.Cells["QtyLot"].Value = shareQty;
                row.Cells["Volume"].Value = orgQty;
                row.Cells["Amount"].Value = orderAmount;
                row.Cells["ClientName"].Value = data.GetFieldData().GetClientUsername();
                row.Cells["JATSOrderTime"].Value = data.GetFieldData().GetJatsOrderTime();
                row.Cells["OrderTime"].Value = data.GetFieldData().GetOrderTime();
                row.Cells["Board"].Value = data.GetFieldData().GetBoardCode();

                row.Cells["QtyDoneShare"].Value = currentQty;
                row.Cells["QtyDoneLot"].Value = currentLot;

                row.Cells["Session"].Value = TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                row.Cells["Adv"].Value = TradeUtil.IsAdvertising(data.GetFieldData().GetBoardCode(), data.GetFieldData().GetHandlInst());

                row.Cells["CounterParty"].Value = data.GetFieldData().GetContraBroker();
                row.Cells["GroupSplit"].Value = data.GetFieldData().GetSplitQty();
                row.Cells["LastUpdate"].Value = data.GetFieldData().GetLastUpdate();
                row.Cells["Amend"].Value = data.GetFieldData().GetUserAmend();
                row.Cells["Reject"].Value = data.GetFieldData().GetUserReject();
                row.Cells["Split"].Value = data.GetFieldData().GetUserSplit();
                row.Cells["Withdraw"].Value = data.GetFieldData().GetUserWithdraw();
                row.Cells["MatchTime"].Value = data.GetFieldData().GetLastMatchTime();
                row.Cells["Account"].Value = data.GetFieldData().GetAccount();

                row.Cells["UserAccount"].Value = data.GetFieldData().GetUserAccountID();
                row.Cells["ClientAccountName"].Value = UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData().GetUserAccountID());
                row.Cells["ClientID"].Value = data.GetFieldData().GetClientID();


                // Set Status Font Color
                IGridHelper.SetRowForeColorByOrderStatus(row,
                    data.GetFieldData().GetOrderStatus(),
                    data.GetFieldData().GetSide(),
                    currentQty);


                // The key is set after the cells so the next UpdateData with the same order ID
                // finds this row.
                row.Key = data.GetFieldData().GetOrderID();
            }
            catch (Exception ex)
            {
                // Any failure while filling cells is only written to the console; the row stays in
                // the grid with whatever cells were set before the error.
                Console.WriteLine(ex.Message);
            }

        }

        private void ChangeCheckedAllRow(bool check)
        {
            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                gridOrderList.Rows[i].Cells["Check"].Value = check;
            }
        }

        private void CheckOrderRow()
        {
            if (gridOrderList.CurRow != null)
            {
                bool isChecked = true;

                // An empty cell skips TryParse and becomes checked. A parseable value is inverted,
                // and an unparseable one becomes false, because a failed TryParse sets isChecked
                // to false.
                if (gridOrderList.CurRow.Cells["Check"].Value != null &&
                    Boolean.TryParse(gridOrderList.CurRow.Cells["Check"].Value.ToString(), out isChecked))
                {
                    gridOrderList.CurRow.Cells["Check"].Value = !isChecked;
                }
                else
                {
                    gridOrderList.CurRow.Cells["Check"].Value = isChecked;
                }
            }

        }

        /// <summary>
        /// Reports whether any row is ticked; Ctrl+Space uses it to decide between clearing all and
        /// ticking all.
        /// </summary>
        private Boolean isAChecked()
        {
            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                if (gridOrderList.Rows[i].Cells["Check"].Value != null && (Boolean)gridOrderList.Rows[i].Cells["Check"].Value == true)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// A row counts when its Check value converts to true, or when its Check cell is empty and
        /// the row is selected in the grid.
        /// </summary>
        List<iGRow> GetSelectedRow()
        {
            List<iGRow> listIgRow = new List<iGRow>();

            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                if (gridOrderList.Rows[i].Cells["Check"].Value != null)
                {
                    if (Convert.ToBoolean(gridOrderList.Rows[i].Cells["Check"].Value) == true)
                        listIgRow.Add(gridOrderList.Rows[i]);
                }
                else
                {
                    if (gridOrderList.Rows[i].Selected)
                        listIgRow.Add(gridOrderList.Rows[i]);
                }
            }

            return listIgRow;
        }

        /// <summary>
        /// Rows need a status passing the send filter and an order number; this is a separate check
        /// from the withdraw filter used when loading.
        /// </summary>
        private Boolean IsAllowOrderSend(iGRow row)
        {
            if (row != null && row.Cells["Status"].Value != null && 
                MsgConst.OrderStatusFilter.filterStatusAllowSend(row.Cells["Status"].Value.ToString())
                && row.Cells["OrderNo"].Value != null)
            { 
                return true; 
            }

            return false;
        }

        private int GetCheckedCount()
        {
            int count = 0;

            for (int i = 0; i < gridOrderList.Rows.Count; i++)
            {
                if (gridOrderList.Rows[i].Cells["Check"].Value != null && (Boolean)gridOrderList.Rows[i].Cells["Check"].Value == true)
                    count++;
            }

            return count;
        }

        private void UpdateLabelCheckedCount()
        {
            int checkedCount = GetCheckedCount();
            // Not-checked is total rows minus checked, so rows with an empty Check cell are
            // counted as not checked.
            int notCheckedCount = gridOrderList.Rows.Count - GetCheckedCount();

            lblCheckedNumber.Text = checkedCount.ToString();
            lblNotCheckedNumber.Text = notCheckedCount.ToString();
        }

        /// <summary>
        /// Returns true only when at least one message was written; with no eligible rows it
        /// returns false without prompting, and the form stays open.
        /// </summary>
        private Boolean OrderSend()
        {
            Boolean orderSendOk = false;
            List<String> listOrderNo = new List<String>();
            List<iGRow> selectedRows = GetSelectedRow();

            for (int i = 0; i < selectedRows.Count; i++)
            {
                if (IsAllowOrderSend(selectedRows[i]))
                {
                    listOrderNo.Add(selectedRows[i].Cells["OrderNo"].Value.ToString());
                }
            }

            if (listOrderNo.Count > 0)
            {
                // Confirm  
                if (chkConfirm.Checked)
                {
                    // The default button is Button2, so pressing Enter on the prompt answers
                    // Cancel.
                    DialogResult resul = MessageBox.Show("Are You Sure? " , "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    // Cancel aborts the send unless Shift alone is held as the prompt closes, in
                    // which case sending goes ahead anyway.
                    if (resul == DialogResult.Cancel && ModifierKeys != Keys.Shift)
                        return orderSendOk;
                }

                // One request message is written per order number, in grid row order.
                for (int i = 0; i < listOrderNo.Count; i++)
                {
                    String message = TransMessageWrapper.GetOrderSendRequestMessage(listOrderNo[i]);
                    TransactionConnection.Instance.WriteSocketData(message);
                }

                orderSendOk = true;
            }

            return orderSendOk;
        }

        #endregion
        
        #region Event Handler
        /// <summary>
        /// The form closes only after a successful send, so a cancelled or empty send leaves the
        /// list open for another try.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (OrderSend())
            {
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCheckedAllRow(chkAll.Checked);
            UpdateLabelCheckedCount();
        }

        /// <summary>
        /// Runs before the focused control sees the key, so returning true keeps Space and the
        /// other hot keys from reaching the grid.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Hot key close form.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            else if (keyData == Keys.Space)
            {
                // Toggles only the current row; nothing happens to the tick when the grid has no
                // current row, though the labels are still recounted.
                CheckOrderRow();
                UpdateLabelCheckedCount();
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Control))
            {
                if (isAChecked())
                    ChangeCheckedAllRow(false);
                else
                    ChangeCheckedAllRow(true);
                UpdateLabelCheckedCount();
                return true;
            }
            else if (keyData == (Keys.Alt | Keys.S))
            {
                // Alt+S and Alt+C go through PerformClick so they follow the same path as a mouse
                // click.
                btnSend.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Alt | Keys.C))
            {
                btnCancel.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Keeps the count labels in step after an in-grid edit is committed.
        /// </summary>
        private void gridOrderList_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            UpdateLabelCheckedCount();
        }

        #endregion

        private void FrmOrderSendList_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is undone at once; each maximize attempt instead toggles docking, filling
            // the parent client area the first time and undocking the next.
            if (this.WindowState == FormWindowState.Maximized) {
                this.WindowState = FormWindowState.Normal;
                if (this.Dock == DockStyle.None)
                {
                    this.Dock = DockStyle.Fill;
                }
                else if (this.Dock == DockStyle.Fill) {
                    this.Dock = DockStyle.None;
                }
            }
        }

        private void FrmOrderSendList_LocationChanged(object sender, EventArgs e)
        {
            // Only when the order form magnify setting is on, the form's position is adjusted
            // against the MDI parent on each move.
            if (AppSetting.SettingOrder.FormMagnify) FormUtil.MagnifyFormLocation(mdiParent, this);
        }
    }
}
