/*
 * Lists orders that may be withdrawn and sends a withdraw request for each ticked one over the
 * transaction connection. A caller loads rows in one of two ways: it sets ListOrderWillWithdraw
 * and calls LoadDataFromListStringOrderID, or it calls LoadDataFromDictionaryOrderList to take
 * every order in FrmOrderList.OrderListData. Both keep only orders whose status text passes the
 * withdraw filter, and both upsert rows through UpdateData, which keys each row by order ID. The
 * Check column is the shared state: check boxes, keyboard shortcuts, the All box and the counter
 * labels all read or write it. Withdraw collects the ticked rows that are still eligible, can ask
 * for confirmation, writes one request message per order and closes the form only when at least
 * one request was sent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility.Trade;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Utililty;

namespace TraderVersion.GUI.Transaction.Order
{
    public partial class FrmOrderWithdrawList : Form
    {
        /// <summary>
        /// Parent passed to the constructor; it becomes the MDI parent and is also the reference
        /// form for magnified positioning when the location changes.
        /// </summary>
        private Form mdiParent;

        /// <summary>
        /// Order ID strings that LoadDataFromListStringOrderID reads; a caller sets it before
        /// loading, and a null list makes that method return without touching the grid.
        /// </summary>
        private List<string> listOrderWillWithdraw = new List<string>();
        public List<string> ListOrderWillWithdraw
        {
            get
            {
                return this.listOrderWillWithdraw;
            }
            set
            {
                this.listOrderWillWithdraw = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first so that the icon, MDI parenting and dark colouring
        /// act on controls that already exist.
        /// </summary>
        public FrmOrderWithdrawList(Form mdiParent)
        {
            this.InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.Dark);
        }

        /// <summary>
        /// Column styles are applied on Load, so they take effect after the designer has created
        /// all thirty columns.
        /// </summary>
        private void FrmOrderWithdrawList_Load(object sender, EventArgs e)
        {
            this.ApplyIGridStyleColumn();
            ColumnSelector columnSelector = new ColumnSelector(this.gridOrderList);
        }

        /// <summary>
        /// Price, QtyLot and Volume copy the shared numeric style and get their own numeric
        /// editors, while Amount is given the style object itself; "{0:n0}" shows no decimals, so
        /// 1234567 appears as 1,234,567 under a culture that groups digits with commas.
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            EvteRio.Windows.iGridLib.iGCellStyle cellStyleUseByColNumber = new EvteRio.Windows.iGridLib.iGCellStyle();
            cellStyleUseByColNumber.FormatString = "{0:n0}";
            cellStyleUseByColNumber.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;

            this.gridOrderList.Cols["Price"].CellStyle.CloneProperties(cellStyleUseByColNumber);
            this.gridOrderList.Cols["Price"].CellStyle.CustomEditor = new NumericUpDownPriceCellEditor();

            this.gridOrderList.Cols["QtyLot"].CellStyle.CloneProperties(cellStyleUseByColNumber);
            this.gridOrderList.Cols["QtyLot"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();

            this.gridOrderList.Cols["Volume"].CellStyle.CloneProperties(cellStyleUseByColNumber);
            this.gridOrderList.Cols["Volume"].CellStyle.CustomEditor = new NumericUpDownQtyCellEditor();

            this.gridOrderList.Cols["Amount"].CellStyle = cellStyleUseByColNumber;
            
            // Every column, Check included, is made read-only here; the next statement then
            // unlocks Check alone.
            foreach (EvteRio.Windows.iGridLib.iGCol col in this.gridOrderList.Cols)
            {
                col.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.True;
            }
            // Check is set after the loop so it stays the one editable column.
            this.gridOrderList.Cols["Check"].CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;

        }

        /// <summary>
        /// Order IDs that are empty, not found in the shared dictionary, or whose status fails the
        /// withdraw filter are skipped without notice; because rows are keyed by order ID, loading
        /// the same ID twice updates one row and does not add a second.
        /// </summary>
        public void LoadDataFromListStringOrderID()
        {
            if (this.listOrderWillWithdraw == null)
            {
                return;
            }
            for (int i = 0; i < this.listOrderWillWithdraw.Count; i++)
            {
                string orderID = this.listOrderWillWithdraw[i];
                OrderListRespond order;
                if ((!string.IsNullOrEmpty(orderID)) &&
                    FrmOrderList.OrderListData.TryGetValue(orderID, out order))
                {
                    // The status code is turned into display text first because the withdraw
                    // filter compares status text.
                    string orderStatus = Consts.MsgConst.OrderStatus.GetOrderStatusText(order.GetFieldData().GetOrderStatus());

                    if (Consts.MsgConst.OrderStatusFilter.filterStatusAllowWithdraw(orderStatus))
                    {
                        this.UpdateData(order);
                    }
                }
            }
            this.UpdateLabelCheckedCount();
        }
        
        /// <summary>
        /// The loop walks a new list built from the dictionary's values rather than the dictionary
        /// itself, and it skips null entries.
        /// </summary>
        public void LoadDataFromDictionaryOrderList()
        {
            List<OrderListRespond> orderList = new List<OrderListRespond>(FrmOrderList.OrderListData.Values);
            for (int i = 0; i < orderList.Count; i++)
            {
                if (orderList[i] == null)
                {
                    continue;
                }
                OrderListRespond order = orderList[i];

                string orderStatus = Consts.MsgConst.OrderStatus.GetOrderStatusText(order.GetFieldData().GetOrderStatus());

                if (Consts.MsgConst.OrderStatusFilter.filterStatusAllowWithdraw(orderStatus))
                {
                    this.UpdateData(order);
                }

            }
            this.UpdateLabelCheckedCount();
        }

        public void ClearGrid()
        {
            this.gridOrderList.Rows.Clear();
        }

        /// <summary>
        /// Reuses the row whose key equals the order ID or appends a new one, derives lot figures
        /// from share counts, fills every cell and then sets the row key.
        /// </summary>
        private void UpdateData(OrderListRespond data)
        {
            iGRow updateRow;

            // exist
            if (this.gridOrderList.Rows.KeyExists(data.GetFieldData().GetOrderID()))
            {
                updateRow = this.gridOrderList.Rows[data.GetFieldData().GetOrderID()];
            }
            else // not exist
            {
                updateRow = this.gridOrderList.Rows.Add();
            }
            long qtyLot = 0;

            int shPerLot = data.GetFieldData().GetSharePerLot();
            long qtyShares = data.GetFieldData().GetQtyShares();
            decimal price = StringUtil.ToDecimal(data.GetFieldData().GetPrice());
            long qtySharesMatch = data.GetFieldData().GetQtySharesMatch();
            long qtyShareRemain = qtyShares - qtySharesMatch;

            long qtyLotMatch = 0;
            long qtyLotRemain = 0;
            decimal amount = 0;

            // Integer division truncates: with 2550 shares, 1000 matched and 100 shares per lot,
            // qtyLot is 25 and qtyLotMatch is 10; when shares per lot is zero, every lot value
            // stays 0.
            if (shPerLot != 0)
            {
                qtyLot = qtyShares / shPerLot;
                qtyLotRemain = qtyShareRemain / shPerLot;
                qtyLotMatch = qtySharesMatch / shPerLot;
            }

            // Amount uses total shares, not the remaining ones; for example, 2500 shares at price
            // 150 give 375000.
            amount = qtyShares * price;
            
            try
            {
                // Check is forced true only while All is ticked; otherwise a reused row keeps its
                // earlier value and a new row keeps a null Check value.
                if (this.chkAll.Checked)
                {
                    updateRow.Cells["Check"].Value = true;
                }
                updateRow.Cells["OrderNo"].Value = data.GetFieldData().GetOrderID();
                updateRow.Cells["JATSOrderNo"].Value = data.GetFieldData().GetJatsOrderNo();
                updateRow.Cells["Status"].Value = Consts.MsgConst.OrderStatus.GetOrderStatusText(data.GetFieldData().GetOrderStatus());
                updateRow.Cells["BS"].Value = Consts.MsgConst.TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                updateRow.Cells["Stock"].Value = data.GetFieldData().GetSecurityCode();
                updateRow.Cells["Price"].Value = price;
                updateRow.Cells["QtyLot"].Value = qtyLot;
                updateRow.Cells["Volume"].Value = qtyShares;
                updateRow.Cells["Amount"].Value = amount;
                updateRow.Cells["ClientName"].Value = data.GetFieldData().GetClientUsername();
                updateRow.Cells["JATSOrderTime"].Value = data.GetFieldData().GetJatsOrderTime();
                updateRow.Cells["OrderTime"].Value = data.GetFieldData().GetOrderTime();
                updateRow.Cells["Board"].Value = data.GetFieldData().GetBoardCode();
                updateRow.Cells["QtyDoneShare"].Value = qtySharesMatch;
                updateRow.Cells["QtyDoneLot"].Value = qtyLotMatch;
                
                updateRow.Cells["Session"].Value = TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                updateRow.Cells["Adv"].Value = TradeUtil.IsAdvertising(data.GetFieldData().GetBoardCode(), data.GetFieldData().GetHandlInst());
                updateRow.Cells["CounterParty"].Value = data.GetFieldData().GetContraBroker();
                updateRow.Cells["GroupSplit"].Value = data.GetFieldData().GetSplitQty();
                updateRow.Cells["LastUpdate"].Value = data.GetFieldData().GetLastUpdate();
                updateRow.Cells["Amend"].Value = data.GetFieldData().GetUserAmend();
                updateRow.Cells["Reject"].Value = data.GetFieldData().GetUserReject();
                updateRow.Cells["Split"].Value = data.GetFieldData().GetUserSplit();
                updateRow.Cells["Withdraw"].Value = data.GetFieldData().GetUserWithdraw();
                updateRow.Cells["MatchTime"].Value = data.GetFieldData().GetLastMatchTime();


                updateRow.Cells["Account"].Value = data.GetFieldData().GetAccount();
                updateRow.Cells["UserAccount"].Value = data.GetFieldData().GetUserAccountID();
                updateRow.Cells["ClientAccountName"].Value = UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(data.GetFieldData().GetUserAccountID());
                updateRow.Cells["ClientID"].Value = data.GetFieldData().GetClientID();

                // Row text colour depends on the status, the side and whether any shares have been
                // matched.
                IGridHelper.SetRowForeColorByOrderStatus(updateRow, data.GetFieldData().GetOrderStatus(), data.GetFieldData().GetSide(), qtySharesMatch);

                // The key is written last, so a new row whose filling threw still has an empty key
                // when the catch block checks it.
                updateRow.Key = data.GetFieldData().GetOrderID();
            }
            catch (Exception ex)
            {
                // Only such a keyless new row is removed; a reused row keeps its key and any cell
                // values already written before the exception.
                if (string.IsNullOrEmpty(updateRow.Key))
                {
                    this.gridOrderList.Rows.RemoveAt(updateRow.Index);
                }
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Ticking or clearing All sets every row to the same value and refreshes the counters.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            this.ChangeCheckedAllRow(this.chkAll.Checked);
            this.UpdateLabelCheckedCount();
        }

        private void ChangeCheckedAllRow(bool check)
        {
            for (int i = 0; i < this.gridOrderList.Rows.Count; i++)
            {
                this.gridOrderList.Rows[i].Cells["Check"].Value = check;
            }
        }

        /// <summary>
        /// Toggles Check on the current row: a null value becomes true, "True" becomes false and
        /// "False" becomes true, while a non-null value that TryParse rejects sets check to false,
        /// so that row ends up false.
        /// </summary>
        private void CheckOrderRow()
        {
            if (this.gridOrderList.CurRow != null)
            {
                bool check = true;
                if (this.gridOrderList.CurRow.Cells["Check"].Value != null &&
                    Boolean.TryParse(this.gridOrderList.CurRow.Cells["Check"].Value.ToString(), out check))
                {
                    gridOrderList.CurRow.Cells["Check"].Value = !check;
                }
                else
                {
                    gridOrderList.CurRow.Cells["Check"].Value = check;
                }
            }
        }

        /// <summary>
        /// Returns at the first row whose Check is true; Ctrl+Space uses the result to decide
        /// between clearing and ticking every row.
        /// </summary>
        private bool isAChecked()
        {
            for (int row = 0; row < this.gridOrderList.Rows.Count; row++)
            {
                if (this.gridOrderList.Rows[row].Cells["Check"].Value != null &&
                    ((bool)this.gridOrderList.Rows[row].Cells["Check"].Value) == true)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Rows with a Check value are picked by that value; rows whose Check is still null fall
        /// back to their grid selection, so an untouched new row counts when it is highlighted.
        /// </summary>
        private List<iGRow> GetSelectedRow()
        {
            List<iGRow> selectedRow = new List<iGRow>();
            for (int row = 0; row < this.gridOrderList.Rows.Count; row++)
            {
                // if exist check column
                if (this.gridOrderList.Rows[row].Cells["Check"].Value != null)
                {
                    if (Convert.ToBoolean(this.gridOrderList.Rows[row].Cells["Check"].Value))
                    {
                        selectedRow.Add(this.gridOrderList.Rows[row]);
                    }
                }
                // if not exist select row
                else  if (this.gridOrderList.Rows[row].Selected)
                {
                    selectedRow.Add(this.gridOrderList.Rows[row]);
                }
            }
            return selectedRow;
        }

        /// <summary>
        /// Re-applies the same status filter used at load, this time to the displayed Status text,
        /// and also requires an OrderNo value.
        /// </summary>
        private bool IsAllowRegularOrderWithdraw(iGRow row)
        {
            if (row == null)
            {
                return false;
            }

            if (row.Cells["Status"].Value != null
                && Consts.MsgConst.OrderStatusFilter.filterStatusAllowWithdraw(row.Cells["Status"].Value.ToString())  // if status allow
                && row.Cells["OrderNo"].Value != null) // if have OrderNo
            {
                return true;
            }

            return false; 
        }

        /// <summary>
        /// Returns true only when at least one request has been written; no eligible row, or a
        /// cancelled confirmation, leaves it false and the form open.
        /// </summary>
        public bool RegularOrderWithdraw()
        {
            bool isSuccess = false;

            List<string> orderNoList = new List<string>();
            List<iGRow> selectedList = this.GetSelectedRow();

            for (int iRow = 0; iRow < selectedList.Count; iRow++)
            {
                // if Order can Withdraw

                if (this.IsAllowRegularOrderWithdraw(selectedList[iRow]))
                {
                    orderNoList.Add(selectedList[iRow].Cells["OrderNo"].Value.ToString());
                }
            }

            if (orderNoList.Count > 0)
            {
                string orderNoText = "";
                // One order is named by its ID; several are shown as a count, for example "3
                // order".
                if (orderNoList.Count == 1)
                {
                    orderNoText = "Order ID = " + orderNoList[0];
                }
                else
                {
                    orderNoText = orderNoList.Count.ToString() + " order";
                }

                if (chkConfirm.Checked)
                {
                    DialogResult dlgRes = MessageBox.Show("Order Withdraw : " + Environment.NewLine + orderNoText + Environment.NewLine + "Are You Sure? ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    // Cancel stops the withdraw only when Shift is not held; pressing Cancel with
                    // Shift held goes on and sends the requests.
                    if (dlgRes == DialogResult.Cancel
                        && Control.ModifierKeys != Keys.Shift)
                    {
                        return isSuccess;
                    }
                }

                for (int iOrd = 0; iOrd < orderNoList.Count; iOrd++)
                {
                    // Each eligible order number is parsed and sent as its own message, in the
                    // order of the grid rows.
                    long orderNo = long.Parse(orderNoList[iOrd]);

                    string msg = TransMessageWrapper.GetOrderWithdrawRequestMessage(orderNo);

                    TransactionConnection.Instance.WriteSocketData(msg);
                }

                isSuccess = true;
            }

            return isSuccess;
        }

        /// <summary>
        /// Escape closes the form, Space toggles the current row, Ctrl+Space clears all rows if any
        /// is ticked and otherwise ticks them all, and Alt+W or Alt+C press the buttons; each key
        /// handled here returns true, so it is not passed on to other controls.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            else if (keyData == (Keys.Space))
            {
                this.CheckOrderRow();
                this.UpdateLabelCheckedCount();
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Control))
            {
                if (this.isAChecked())
                {
                    this.ChangeCheckedAllRow(false);
                }
                else
                {
                    this.ChangeCheckedAllRow(true);
                }
                this.UpdateLabelCheckedCount();
                return true;
            }
            else if (keyData == (Keys.W | Keys.Alt))
            {
                this.btnWithdraw.PerformClick();
                return true;
            }
            else if (keyData == (Keys.C | Keys.Alt))
            {
                this.btnCancel.PerformClick();
                return true;
            }


            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Closes only after RegularOrderWithdraw reports that it sent requests.
        /// </summary>
        private void btnWithdraw_Click(object sender, EventArgs e)
        {
            if(this.RegularOrderWithdraw())
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Counts rows whose Check is true; a null value counts as not checked.
        /// </summary>
        private int GetCheckedCount()
        {
            int checkedCount = 0;
            for (int i = 0; i < this.gridOrderList.Rows.Count; i++)
            {
                if (this.gridOrderList.Rows[i].Cells["Check"].Value != null &&
                       ((bool)this.gridOrderList.Rows[i].Cells["Check"].Value) == true)
                {
                    checkedCount++;
                }
            }
            return checkedCount;
        }

        private void UpdateLabelCheckedCount()
        {
            int countChecked = this.GetCheckedCount();
            // Not checked is the total row count minus the checked count, so rows with a null
            // Check land here; for example, 7 rows with 3 ticked show 3 and 4.
            int countNotChecked = this.gridOrderList.Rows.Count - this.GetCheckedCount();

            this.lblCheckedNumber.Text = countChecked.ToString();
            this.lblNotCheckedNumber.Text = countNotChecked.ToString();
        }

        /// <summary>
        /// Check cells edit on a single click, so the counters refresh as soon as a box is
        /// committed.
        /// </summary>
        private void gridOrderList_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
        {
            this.UpdateLabelCheckedCount();
        }

        /// <summary>
        /// Maximizing is undone straight away and changes Dock instead: None becomes Fill and Fill
        /// becomes None, so repeated maximizing switches between filling the parent and free
        /// placement, while other Dock values are left alone.
        /// </summary>
        private void FrmOrderWithdrawList_SizeChanged(object sender, EventArgs e)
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
        /// Magnified positioning runs only while the FormMagnify order setting is on, and it passes
        /// the stored parent together with this form.
        /// </summary>
        private void FrmOrderWithdrawList_LocationChanged(object sender, EventArgs e)
        {
            if (Code.Config.AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }
    }
}
