/*
 * Lists rule orders picked elsewhere and sends a withdraw request for each ticked one that has not
 * already been withdrawn. A caller fills ListRuleOrderWillWithdraw with order IDs, then calls
 * LoadDataFromListStringOrderID, which looks each ID up in FrmRuleOrderList.OrderRuleListData and
 * writes one grid row per hit. The Check column is the shared state: the All box, Space and
 * Ctrl+Space write it, the counters read it, and the withdraw path reads it again to build its
 * request list. RegularRuleOrderWithdraw checks each row against the same shared dictionary,
 * optionally asks for confirmation, and writes one request per ID to
 * TransactionConnection.Instance, after which the window closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LiteVersion.Properties;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utility.Trade;
using TraderVersion.Consts;

namespace TraderVersion.GUI.Transaction.RuleOrder
{
    public partial class FrmRuleOrderWithdrawList : Form
    {
        /// <summary>
        /// Static, so one FormAttribute instance serves every open copy of this window.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        /// <summary>
        /// Holds the order IDs as strings, the same keys used by
        /// FrmRuleOrderList.OrderRuleListData; it is read only by LoadDataFromListStringOrderID.
        /// </summary>
        private List<String> listRuleOrderWillWithdraw = new List<String>();

        #region"Properties"
        /// <summary>
        /// Must be set before LoadDataFromListStringOrderID is called, or the grid stays empty.
        /// </summary>
        public List<String> ListRuleOrderWillWithdraw
        {
            get { return listRuleOrderWillWithdraw; }
            set { listRuleOrderWillWithdraw = value; }
        }
        #endregion

        /// <summary>
        /// Makes the window an MDI child of the given form; the grid's column layout comes from
        /// InitializeComponent, so it must run first.
        /// </summary>
        public FrmRuleOrderWithdrawList(Form mdiParent)
        {
            InitializeComponent();
            
            this.Icon = Resources.Icon;
            this.MdiParent = mdiParent;

            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.WHITE);

            ColumnSelector columnSelector = new ColumnSelector(gridRuleOrderList);

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmRuleOrderWithdrawList_Load(object sender, EventArgs e)
        {
            ApplyIGridStyleColumn();
        }

        /// <summary>
        /// The price style is a single object shared by two columns, so any later change to it
        /// affects both; with "{0:n0}", 12345.6 shows as 12,346 in a culture that uses comma
        /// grouping.
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            iGCellStyle cStylePrice = new iGCellStyle();
            cStylePrice.FormatString = "{0:n0}";
            cStylePrice.TextAlign = iGContentAlignment.TopRight;
            gridRuleOrderList.Cols["Price"].CellStyle = cStylePrice;
            gridRuleOrderList.Cols["QtyLot"].CellStyle = cStylePrice;

            // Marks every column style read-only first; the next statement then makes editable
            // column 0, which the designer makes the Check column.
            foreach (iGCol col in gridRuleOrderList.Cols)
            {
                col.CellStyle.ReadOnly = iGBool.True;
            }
            gridRuleOrderList.Cols[0].CellStyle.ReadOnly = iGBool.False;
        }

        /// <summary>
        /// Clear Grid
        /// </summary>
        public void ClearGrid()
        {
            gridRuleOrderList.Rows.Clear();
        }

        /// <summary>
        /// Update Data to Grid
        /// </summary>
        /// <param name="data"></param>
        private void UpdateData(RuleOrderListRespond data)
        {
            try
            {
                iGRow row = null;
                // An existing row with the same key is reused, so loading the same order again
                // overwrites its cells rather than adding a second row.
                if (gridRuleOrderList.Rows.KeyExists(data.GetFieldData().GetOrderRuleID()))
                {
                    row = gridRuleOrderList.Rows[data.GetFieldData().GetOrderRuleID()];
                }
                else
                {
                    row = gridRuleOrderList.Rows.Add();
                    row.Key = data.GetFieldData().GetOrderRuleID();
                }

                // chkAll starts checked in the designer, so by default every loaded row arrives
                // ticked; when it is unchecked the Check cell is left as it was.
                if (chkAll.Checked == true)
                {
                    row.Cells["Check"].Value = true;
                }

                row.Cells["id"].Value = data.GetFieldData().GetOrderRuleID();
                row.Cells["user"].Value = data.GetFieldData().GetCustomerName();
                row.Cells["stock"].Value = data.GetFieldData().GetSecurityCode();
                row.Cells["side"].Value = Consts.MsgConst.TradeBSType.GetTradeBSTypeText(data.GetFieldData().GetSide());
                row.Cells["board"].Value = data.GetFieldData().GetBoardCode();
                row.Cells["session"].Value = TradeUtil.ConvertSessionToText(data.GetFieldData().GetOrderSession());
                row.Cells["qtylot"].Value = data.GetFieldData().GetQtyLot();
                row.Cells["price"].Value = data.GetFieldData().GetPrice();
                row.Cells["split"].Value = data.GetFieldData().GetSplitQty();
                row.Cells["pricerule"].Value = data.GetFieldData().GetPriceRule();
                row.Cells["ruletime"].Value = data.GetFieldData().GetRuleDate();
                row.Cells["expired"].Value = data.GetFieldData().GetRuleExpDate();
                row.Cells["execuser"].Value = data.GetFieldData().GetInputByName();

                // Colours the whole row by buy or sell side, using the raw side value rather than
                // the display text written above.
                IGridHelper.SetRowForeColorByBSType(row, data.GetFieldData().GetSide());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Wired to the checkbox's Click event in the designer, so it runs on user clicks and
        /// pushes the box's new state to every row.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCheckedAllRow(chkAll.Checked);
        }

        private void ChangeCheckedAllRow(bool check)
        {
            for (int i = 0; i < gridRuleOrderList.Rows.Count; i++)
            {
                gridRuleOrderList.Rows[i].Cells["Check"].Value = check;
            }
            UpdateLabelCheckedCount();
        }

        /// <summary>
        /// Toggles the current row's tick, driven by the Space key.
        /// </summary>
        private void CheckOrderRow()
        {
            if (gridRuleOrderList.CurRow != null)
            {
                bool b = true;
                // bool.TryParse sets b to false when it fails, so the outcomes are: null gives
                // true, "True" gives false, "False" gives true, and any other text gives false.
                if (gridRuleOrderList.CurRow.Cells["Check"].Value != null
                    && bool.TryParse(gridRuleOrderList.CurRow.Cells["Check"].Value.ToString(), out b))
                {
                    gridRuleOrderList.CurRow.Cells["Check"].Value = !b;
                }
                else
                {
                    gridRuleOrderList.CurRow.Cells["Check"].Value = b;
                }
            }
        }

        /// <summary>
        /// Returns at the first ticked row; Ctrl+Space uses it to decide whether to clear all ticks
        /// or set them all.
        /// </summary>
        private bool isAChecked()
        {
            for (int i = 0; i < gridRuleOrderList.Rows.Count; i++)
            {
                if (gridRuleOrderList.Rows[i].Cells["Check"].Value != null)
                {
                    if ((bool)gridRuleOrderList.Rows[i].Cells["Check"].Value)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// A row whose Check cell has never been set counts when it is highlighted in the grid; a
        /// row explicitly unticked never counts, even if highlighted.
        /// </summary>
        private List<iGRow> GetSelectedRow()
        {
            List<iGRow> RowData = new List<iGRow>();
            for (int i = 0; i < gridRuleOrderList.Rows.Count; i++)
            {
                if (gridRuleOrderList.Rows[i].Cells["Check"].Value != null)
                {
                    if (Convert.ToBoolean(gridRuleOrderList.Rows[i].Cells["Check"].Value))
                    {
                        RowData.Add(gridRuleOrderList.Rows[i]);
                    }
                }
                else if (gridRuleOrderList.Rows[i].Selected)
                {
                    RowData.Add(gridRuleOrderList.Rows[i]);
                }
            }
            return RowData;
        }

        /// <summary>
        /// เช็คว่ายังไม่ถูก withdraw
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private bool IsAllowRegularOrderWithdraw(iGRow row)
        {
            // Returns false for a missing ID, an ID absent from the shared dictionary, or an order
            // whose withdraw-user name is already filled in.
            if (row != null && row.Cells["id"].Value != null)
            {
                string id = row.Cells["id"].Value.ToString();
                if (!String.IsNullOrEmpty(id))
                {
                    RuleOrderListRespond rlRospond = null;
                    if (FrmRuleOrderList.OrderRuleListData.TryGetValue(id, out rlRospond))
                    {
                        if (rlRospond!=null && String.IsNullOrEmpty(rlRospond.GetFieldData().GetUserWithdrawName()))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only when at least one request was written; btnWithdraw_Click closes the
        /// window on true, so with nothing eligible the window stays open.
        /// </summary>
        public bool RegularRuleOrderWithdraw()
        {
            bool ret1 = false;
            List<String> listWithdraw = new List<String>();
            // Rows are taken in grid order, so requests go out in the order the rows are
            // displayed.
            List<iGRow> _Row = GetSelectedRow();
            for (int i = 0; i < _Row.Count; i++)
            {
                if (IsAllowRegularOrderWithdraw(_Row[i]))
                {
                    listWithdraw.Add(_Row[i].Cells["id"].Value.ToString());
                }
            }

            if (listWithdraw.Count > 0)
            {
                String data = "";
                // The dialog names the order when there is one, such as "RuleOrder ID = 1024", and
                // shows a count such as "3 order" otherwise.
                if (listWithdraw.Count == 1)
                {
                    data = "RuleOrder ID = " + listWithdraw[0];
                }
                else
                {
                    data = listWithdraw.Count.ToString() + " order";
                }

                DialogResult result;
                // With Confirm unticked, the requests are sent with no prompt at all.
                if (chkConfirm.Checked)
                {
                    result = MessageBox.Show("Order Withdraw : " + Environment.NewLine + data + Environment.NewLine + "Are You Sure? ", "Confirmation", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (result == DialogResult.Cancel)
                    {
                        // If Shift is held when the dialog returns Cancel, the method does not
                        // return here and the requests are still sent.
                        if (Control.ModifierKeys != Keys.Shift)
                        {
                            return ret1;
                        }
                    }
                }

                for (int i = 0; i < listWithdraw.Count; i++)
                {
                    // Converts the ID text to the long that the request message builder takes; the
                    // ID came from the grid's id cell.
                    long ruleOrderID = long.Parse(listWithdraw[i]);
                    String dataRequestRuleWithdraw = TransMessageWrapper.GetRuleOrderWithdrawRequestMessage(ruleOrderID);
                    TransactionConnection.Instance.WriteSocketData(dataRequestRuleWithdraw);
                }
                // Set after every request has been written to the socket; no server reply is
                // awaited here.
                ret1 = true;
            }
            return ret1;
        }

        /// <summary>
        /// IDs that are empty or not found in FrmRuleOrderList.OrderRuleListData are skipped
        /// without notice, so the grid can hold fewer rows than the list.
        /// </summary>
        public void LoadDataFromListStringOrderID()
        {
            for (int i = 0; i < listRuleOrderWillWithdraw.Count; i++)
            {
                string ruleOrderId = listRuleOrderWillWithdraw[i];
                if (!String.IsNullOrEmpty(ruleOrderId))
                {
                    RuleOrderListRespond rlRespond = null;
                    if (FrmRuleOrderList.OrderRuleListData.TryGetValue(ruleOrderId, out rlRespond))
                    {
                        this.UpdateData(rlRespond);
                    }
                }
            }
            // Refreshes the counters once after all rows are loaded, so they reflect the initial
            // ticks set from chkAll.
            UpdateLabelCheckedCount();
        }

        /// <summary>
        /// Handled keys return true so the grid and other controls never receive them; anything
        /// else goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            else if (keyData == Keys.Space)
            {
                CheckOrderRow();
                UpdateLabelCheckedCount();
                return true;
            }
            else if (keyData == (Keys.Space | Keys.Control))
            {
                // Ctrl+Space clears every tick if any row is ticked and ticks every row only when
                // none is.
                if (isAChecked())
                {
                    this.ChangeCheckedAllRow(false);
                }
                else
                {
                    this.ChangeCheckedAllRow(true);
                }
                return true;
            }
            else if (keyData == (Keys.W | Keys.Alt))
            {
                // PerformClick runs the same handler as a mouse click, so Alt+W follows the full
                // withdraw and close path.
                btnWithdraw.PerformClick();
                return true;
            }
            else if (keyData == (Keys.C | Keys.Alt))
            {
                btnCancel.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnWithdraw_Click(object sender, EventArgs e)
        {
            // The window is left open when nothing was sent or the confirmation was cancelled.
            if (RegularRuleOrderWithdraw())
            {
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only cells holding true count; null cells count as unticked, so they are included in the
        /// Not Checked figure.
        /// </summary>
        private int GetCheckedCount()
        {
            int order = 0;
            for (int i = 0; i < gridRuleOrderList.Rows.Count; i++)
            {
                if (gridRuleOrderList.Rows[i].Cells["Check"].Value != null)
                {
                    if ((bool)gridRuleOrderList.Rows[i].Cells["Check"].Value)
                    {
                        order++;
                    }
                }
            }
            return order;
        }

        private void UpdateLabelCheckedCount()
        {
            int iChecked = GetCheckedCount();
            // Unticked is the row total minus ticked; with 5 rows and 2 ticked the labels read 2
            // and 3.
            int iNotChecked = gridRuleOrderList.Rows.Count - GetCheckedCount();
            lblCheckedNumber.Text = iChecked.ToString();
            lblNotCheckedNumber.Text = iNotChecked.ToString();
        }

        /// <summary>
        /// Refreshes the counters after the user commits a cell edit in the grid.
        /// </summary>
        private void gridRuleOrderList_AfterCommitEdit(object sender, iGAfterCommitEditEventArgs e)
        {
            UpdateLabelCheckedCount();
        }

        /// <summary>
        /// Maximizing is undone at once and turned into a toggle of the Dock setting, so the window
        /// fills its parent or returns to free placement instead of maximizing.
        /// </summary>
        private void FrmRuleOrderWithdrawList_SizeChanged(object sender, EventArgs e)
        {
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

        private void FrmRuleOrderWithdrawList_LocationChanged(object sender, EventArgs e)
        {
            // Runs on every move, but only when the FormMagnify order setting is on, passing the
            // MDI parent along with this form.
            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation((Form)this.MdiParent, this);
            }
        }
    }
}
