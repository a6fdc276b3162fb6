/*
 * Lets a user move the traded (done) quantity of one order, or of several orders together, from
 * the source account onto other accounts of the same client. The constructor stores either a
 * single order or a list, and the single order wins whenever it is set. Load fills the read-only
 * grid of original orders and a split grid with one row per client account, the source row
 * prefilled with all done shares. Edits to the lot or shares column keep the pair consistent and
 * refresh the Qty Split box. Execute checks the total and the account count, then writes one split
 * request, or one per order, to the transaction connection and closes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Consts;
using TraderVersion.Code.Data.User;
using TraderVersion.Message.Trans.Response.Object;
using EvteRio.Windows.iGridLib;
using TraderVersion.Utililty;
using LiteVersion.Properties;

namespace TraderVersion.GUI.Transaction.Order
{
    /// <summary>
    /// Class Form Split Order 
    /// </summary>
    public partial class FrmOrderSplit : Form
    {
        /// <summary>
        /// The single order to split; when non-null, every method treats the form as single-order
        /// mode and ignores lstOrdlSplit.
        /// </summary>
        private OrderListRespond ordlSplit = null;
        /// <summary>
        /// The orders split together in many-order mode; its first element stands in for the whole
        /// list wherever one order's board, lot size, client or account is needed.
        /// </summary>
        private List<OrderListRespond> lstOrdlSplit = null;
        /// <summary>
        /// Total done shares fixed once in PrepareForm; in many-order mode btnExecute_Click
        /// compares the split grid sum against this cached value.
        /// </summary>
        private long qtyDoneToSplit = 0;
        
        /// <summary>
        /// Constructor Form Split
        /// </summary>
        /// <param name="frmParent"></param>
        /// <param name="ordl">Object OrderList</param>
        /// <param name="lstOrdlSplit">List of Object OrderList</param>
        public FrmOrderSplit(Form frmParent, OrderListRespond ordl, List<OrderListRespond> lstOrdlSplit)
        {
            // Grid columns and controls must exist before the icon, colours and title below are
            // applied to them.
            InitializeComponent();
            Icon = Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.LIGHT);

            // Only references are kept; the grids are filled later by FrmOrderSplit_Load, not
            // here.
            ordlSplit = ordl;
            this.lstOrdlSplit = lstOrdlSplit;
            // The title reflects the mode, and the single order takes precedence if both arguments
            // are given.
            if (ordl != null) this.Text = "Split Single Match Order";
            else if (lstOrdlSplit != null) this.Text = "Split Many Match Order(s)";
            
            // With neither an order nor a non-empty list there is nothing to split; the user is
            // warned, and construction still continues.
            if (ordl == null && (lstOrdlSplit == null || lstOrdlSplit.Count <= 0))
            {
                MessageBox.Show("Invalid parameter given to FormSplit", "Warning");
            }
            
            // Makes the form an MDI child, which WinForms only accepts when frmParent is an MDI
            // container.
            MdiParent = frmParent;
        }

        /// <summary>
        /// Close Form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Closes without sending anything; requests are only written from btnExecute_Click
            // after confirmation.
            Close();
        }

        /// <summary>
        /// Prepare control, populate Grid Data and Event for Control
        /// </summary>
        private void PrepareForm()
        {
            #region Populate Grid

            // Accumulates done shares in both modes, e.g. two orders with 500 and 300 done give
            // 800.
            long qtyDone = 0;
            // Single mode clears the order grid first and fills the split grid from that one
            // order.
            if (ordlSplit != null)
            {
                WriteOrderGridData(ordlSplit, true);
                WriteSplitGridData(ordlSplit);
                qtyDone = ordlSplit.GetFieldData().GetQtySharesTradeDone();
            }
            else if (lstOrdlSplit != null)
            {
                // many
                for (int i = 0; i < lstOrdlSplit.Count; ++i)
                {
                    // Rows are not cleared here, so each order adds or updates its own row keyed
                    // by order ID.
                    WriteOrderGridData(lstOrdlSplit[i]);
                    qtyDone += lstOrdlSplit[i].GetFieldData().GetQtySharesTradeDone();
                }
                // The list overload builds the split grid once for all orders, after every order
                // row is written.
                WriteSplitGridData(lstOrdlSplit);
            }

            // Cached so that many-order validation does not need to sum the list again.
            qtyDoneToSplit = qtyDone;

            // fill to default Qty Done when form init
            txtQtyDone.Text = qtyDone.ToString("N0");
            // Qty Split starts equal to Qty Done because the source account row is prefilled with
            // the whole done quantity, so the two match until the user edits.
            txtQtySplit.Text = qtyDone.ToString("N0");

            #endregion

            #region Apply IGrid Column Style

            // Runs after the rows exist; it also reads the board code from ordlSplit or
            // lstOrdlSplit[0] to decide which split column is editable.
            ApplyIGridStyleColumn();

            #endregion
        }

        /// <summary>
        /// Write Data Info Original Order to Grid
        /// </summary>
        /// <param name="obj">OrderListRespond object</param>
        private void WriteOrderGridData(OrderListRespond obj, bool bClearGridFirst = false)
        {
            // A null order is ignored, leaving the grid as it was.
            if (obj == null) return;
            // Clearing is optional so the many-order loop can write several orders into the same
            // grid.
            if (bClearGridFirst) gridOriOrder.Rows.Clear();

            // search if there is an order number in the grid order then update 
            // else insert a new row
            iGRow row = null;
            // Rows are keyed by order ID, so passing the same order twice updates one row instead
            // of adding a duplicate.
            if(gridOriOrder.Rows.KeyExists(obj.GetFieldData().GetOrderID()))
            {
                row = gridOriOrder.Rows[obj.GetFieldData().GetOrderID()];
            }
            else {
                // A newly added row has no key until the assignment at the end of this method.
                row = gridOriOrder.Rows.Add();
            }

            int sharesPerLot = obj.GetFieldData().GetSharePerLot();
            // A missing or zero lot size is treated as one share per lot, which avoids dividing by
            // zero and makes lots equal shares.
            if (sharesPerLot <= 0) sharesPerLot = 1;

            row.Cells["OrderNo"].Value = obj.GetFieldData().GetOrderID();
            row.Cells["JATSOrderNo"].Value = obj.GetFieldData().GetJatsOrderNo();
            row.Cells["Status"].Value = MsgConst.OrderStatus.GetOrderStatusText(obj.GetFieldData().GetOrderStatus());
            row.Cells["BS"].Value = MsgConst.TradeBSType.GetTradeBSTypeText(obj.GetFieldData().GetSide());
            row.Cells["Price"].Value = obj.GetFieldData().GetPrice();
            row.Cells["Stock"].Value = obj.GetFieldData().GetSecurityCode();
            // Lots are derived from shares using the lot size fixed above.
            row.Cells["QtyLot"].Value = obj.GetFieldData().GetQtyShares() / sharesPerLot;
            row.Cells["QtyShares"].Value = obj.GetFieldData().GetQtyShares();
            // Amount is quantity in shares times price, e.g. 1,000 shares at 250 give 250,000.
            row.Cells["Amount"].Value = obj.GetFieldData().GetQtyShares() * obj.GetFieldData().GetPrice();
            row.Cells["ClientName"].Value = obj.GetFieldData().GetClientUsername();
            // The account name is looked up from the shared member table by the order's account ID
            // rather than taken from the order.
            row.Cells["ClientAccName"].Value = UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(obj.GetFieldData().GetUserAccountID());
            row.Cells["Board"].Value = obj.GetFieldData().GetBoardCode();
            row.Cells["QtyDoneShares"].Value = obj.GetFieldData().GetQtySharesTradeDone();
            // Integer division drops a partial lot, e.g. 1,250 done shares at 100 per lot show as
            // 12 lots.
            row.Cells["QtyDoneLot"].Value = obj.GetFieldData().GetQtySharesTradeDone() / sharesPerLot;
            row.Cells["SplitBy"].Value = obj.GetFieldData().GetUserSplit();
            row.Cells["SplitQty"].Value = obj.GetFieldData().GetSplitQty();
            row.Cells["InputBy"].Value = obj.GetFieldData().GetInputBy();
            row.Cells["ExecUserName"].Value = obj.GetFieldData().GetUserExecutor();

            // Setting the key last gives new rows the order ID that KeyExists looks for on later
            // calls.
            row.Key = obj.GetFieldData().GetOrderID();
        }

        /// <summary>
        /// Write Data Split to Grid
        /// </summary>
        /// <param name="obj">OrderListRespond object</param>
        private void WriteSplitGridData(OrderListRespond obj)
        {
            // list user account beloved to an clientid
            gridSplitOrder.Rows.Clear();
            // One split row is made for each account the member table lists for the order's
            // client; if it lists none the grid stays empty, the split sum is 0 and Execute
            // rejects any order with done shares.
            List<UserMemberData> lstMemberAccount = UserMemberTable.Instance.GetMemberAccount(obj.GetFieldData().GetClientID());

            if (lstMemberAccount != null && lstMemberAccount.Count > 0)
            {
                // Both counters are reset for each account so that only the matching row carries a
                // quantity.
                long qtySharesDone = 0, qtyLotDone = 0;
                // calculate how many account beloved to an user, to be initialize split qty source account with Qty Done
                for (int i = 0; i < lstMemberAccount.Count; ++i)
                {
                    qtySharesDone = 0; qtyLotDone = 0;
                    // Only the account the order was placed under starts with the done quantity;
                    // every other account starts at zero.
                    if (lstMemberAccount[i] != null && lstMemberAccount[i].GetUserAccountid() == obj.GetFieldData().GetUserAccountID())
                    {
                        qtySharesDone = obj.GetFieldData().GetQtySharesTradeDone();
                        
                        // Example: client accounts A, B and C with the order on B, 1,000 done and
                        // 100 per lot give B 10 lots and 1,000 shares, while A and C show 0.
                        qtyLotDone = obj.GetFieldData().GetQtySharesTradeDone() / (obj.GetFieldData().GetSharePerLot() > 0 ? obj.GetFieldData().GetSharePerLot() : 1);
                    }

                    // A row is added for every account, including those starting at zero, so the
                    // user can type a quantity into any of them.
                    iGRow row = gridSplitOrder.Rows.Add();

                    row.Cells["OrderNo"].Value = obj.GetFieldData().GetOrderID();
                    row.Cells["JATSOrderNo"].Value = obj.GetFieldData().GetJatsOrderNo();
                    row.Cells["Stock"].Value = obj.GetFieldData().GetSecurityCode();
                    row.Cells["BS"].Value = MsgConst.TradeBSType.GetTradeBSTypeText(obj.GetFieldData().GetSide());
                    row.Cells["QtyLot"].Value = qtyLotDone;
                    row.Cells["QtyShares"].Value = qtySharesDone;
                    row.Cells["ClientName"].Value = obj.GetFieldData().GetClientUsername();
                    row.Cells["ClientAccName"].Value = lstMemberAccount[i].GetUserAccountName();
                    // The hidden ClientAccID column carries the account ID that SendSplitRequest
                    // puts into the request.
                    row.Cells["ClientAccID"].Value = lstMemberAccount[i].GetUserAccountid();

                    // Rows are keyed by account ID, one row per account.
                    row.Key = lstMemberAccount[i].GetUserAccountid();
                }
            }
        }

        /// <summary>
        /// Builds the split grid for many-order mode, where the first order's client and account
        /// decide the rows and the source row starts with the done total of all orders.
        /// </summary>
        private void WriteSplitGridData(List<OrderListRespond> lstObj)
        {
            // Cleared before the early returns, so an empty list or a null first order leaves an
            // empty split grid.
            gridSplitOrder.Rows.Clear();

            if (lstObj.Count <= 0) return;

            // The first order is taken to represent the whole list for client, account and lot
            // size.
            OrderListRespond obj = lstObj[0];

            if (obj == null || obj.GetFieldData() == null) return;
            // list user account beloved to an clientid
            List<UserMemberData> lstMemberAccount = UserMemberTable.Instance.GetMemberAccount(obj.GetFieldData().GetClientID());
            // Grand total of done shares that the source account row starts with, e.g. orders with
            // 500 and 300 done give 800.
            long totalQtyDoneToSplit = 0;
            // sum grand total qty done of all orders
            for (int x = 0; x < lstObj.Count; ++x)
            {
                totalQtyDoneToSplit += lstOrdlSplit[x].GetFieldData().GetQtySharesTradeDone();
            }

            // No member accounts means no rows, so the split sum stays 0.
            if (lstMemberAccount != null && lstMemberAccount.Count > 0)
            {
                long qtySharesDone = 0, qtyLotDone = 0;
                // calculate how many account beloved to an user, to be initialize split qty source account with Qty Done
                for (int i = 0; i < lstMemberAccount.Count; ++i)
                {
                    // Reset each pass so only the source account row receives the total.
                    qtySharesDone = 0; qtyLotDone = 0;
                    #region init to 1 loop, set it from first account doesn't play with default zero value

                    // The source row is the one whose account ID matches the first order's
                    // account.
                    if (lstMemberAccount[i] != null && lstMemberAccount[i].GetUserAccountid() == obj.GetFieldData().GetUserAccountID())
                    {
                        qtySharesDone = totalQtyDoneToSplit;

                        // The lot count uses the first order's lot size for the whole total,
                        // falling back to 1 when it is not positive.
                        qtyLotDone = totalQtyDoneToSplit / (obj.GetFieldData().GetSharePerLot() > 0 ? obj.GetFieldData().GetSharePerLot() : 1);
                    }

                    #endregion

                    // hidden column because setting to invis it's not behave linier IG add 1 col to row
                    // so i tried to insert to row with cells totally, start from col 0, until end, even set to invisible
                    gridSplitOrder.Cols["OrderNo"].Visible = false;
                    // Order number, JATS number, stock and side differ between the orders, so
                    // those columns are hidden rather than showing one order's values.
                    gridSplitOrder.Cols["JATSOrderNo"].Visible = false;
                    gridSplitOrder.Cols["Stock"].Visible = false;
                    gridSplitOrder.Cols["BS"].Visible = false;

                    // In this mode only quantity and account cells are written; the hidden columns
                    // stay empty.
                    iGRow row = gridSplitOrder.Rows.Add();
                    // some are hidden for this purpose becuase OrderNo not same as Lastnya, same also JATSOrderNo
                    // and another property

                    row.Cells["QtyLot"].Value = qtyLotDone;
                    row.Cells["QtyShares"].Value = qtySharesDone;
                    row.Cells["ClientName"].Value = obj.GetFieldData().GetClientUsername();
                    row.Cells["ClientAccName"].Value = lstMemberAccount[i].GetUserAccountName();
                    // ClientAccID holds the account ID that SendManySplitRequest sends as the
                    // target.
                    row.Cells["ClientAccID"].Value = lstMemberAccount[i].GetUserAccountid();
                    // Keyed by account ID, as in the single-order overload.
                    row.Key = lstMemberAccount[i].GetUserAccountid();
                }
            }
        }

        private void FrmOrderSplit_Load(object sender, System.EventArgs e)
        {
            // The grids are filled when the form loads rather than in the constructor.
            PrepareForm();
        }

        /// <summary>
        /// Apply iGrid Style per column
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            // Apply DefaultCellStyle
            iGCellStyle headerToParentStyle = new iGCellStyle();
            // The n0 format shows whole numbers with the culture's group separators, e.g. 1250
            // becomes "1,250".
            headerToParentStyle.FormatString = "{0:n0}";
            headerToParentStyle.TextAlign = iGContentAlignment.TopRight;
            // CloneProperties copies the shared format and alignment onto each listed column's
            // existing style, including Price.
            gridOriOrder.Cols["Price"].CellStyle.CloneProperties(headerToParentStyle);
            gridOriOrder.Cols["QtyLot"].CellStyle.CloneProperties(headerToParentStyle);
            gridOriOrder.Cols["QtyShares"].CellStyle.CloneProperties(headerToParentStyle);
            gridOriOrder.Cols["QtyDoneLot"].CellStyle.CloneProperties(headerToParentStyle);
            gridOriOrder.Cols["QtyDoneShares"].CellStyle.CloneProperties(headerToParentStyle);

            // Both quantity columns in the split grid get the same numeric up-down editor.
            gridSplitOrder.Cols["QtyLot"].CellStyle.CustomEditor = new NumericUpDownPriceCellEditor();
            gridSplitOrder.Cols["QtyShares"].CellStyle.CustomEditor = new NumericUpDownPriceCellEditor();

            // Every split column is locked first and then only the two quantity columns are
            // reopened, so account names and IDs cannot be edited.
            foreach (iGCol col in gridSplitOrder.Cols) { col.CellStyle.ReadOnly = iGBool.True; }
            gridSplitOrder.Cols["QtyLot"].CellStyle.ReadOnly = iGBool.False;
            gridSplitOrder.Cols["QtyShares"].CellStyle.ReadOnly = iGBool.False;

            // Initialization only qty lot or shares depended on Board Code
            var objOrder = ordlSplit;
            // In many-order mode the first order's board decides the editable column for the whole
            // grid.
            if (objOrder == null) objOrder = lstOrdlSplit[0];

            // On RG and TN boards the lot column is greyed; gridSplitOrder_RequestEdit lets only
            // that column open an editor there, so the grey column marks where the user types.
            if (objOrder.GetFieldData().GetBoardCode() == "RG" || objOrder.GetFieldData().GetBoardCode() == "TN")
            {
                gridSplitOrder.Cols["QtyLot"].CellStyle.BackColor = System.Drawing.Color.LightGray;
                return;
            }
            // On any other board the shares column is greyed and is the one left open for editing.
            gridSplitOrder.Cols["QtyShares"].CellStyle.BackColor = System.Drawing.Color.LightGray;

        }

        /// <summary>
        /// Process Execute Split order
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExecute_Click(object sender, System.EventArgs e)
        {
            // Filled by SumQtySharesSplit with the count of rows holding a positive quantity and
            // the name of the last such account.
            int totalToAcc = 0;
            string accTarget = "";
            string msg = "";

            // Single mode compares against the order's own done quantity, re-read from the order
            // instead of the cached total.
            if (ordlSplit != null)
            {
                // qty source and target must same, otherwise it will return
                // TRADING : Invalid Split Qty
                if (ordlSplit.GetFieldData().GetQtySharesTradeDone() != SumQtySharesSplit(ref totalToAcc, ref accTarget))
                {
                    // Example: 1,000 done split as 400, 300 and 200 sums to 900 and stops here.
                    MessageBox.Show("Total split qty in is not same with qty done !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The split request holds three accounts.
                if (totalToAcc > 3)
                {
                    // Example: 1,000 done split as 400, 300 and 300 over three accounts passes; a
                    // fourth account with any positive quantity is refused.
                    MessageBox.Show("You can only split an order into three accounts !", "Information");
                    return;
                }

                msg = "Are you sure split order ?" + System.Environment.NewLine + System.Environment.NewLine;
                msg += "-----------------------------------------" + System.Environment.NewLine;
                msg += "Order# \t\t : " + ordlSplit.GetFieldData().GetSecurityCode() + System.Environment.NewLine;
                msg += "DoneQty \t\t : " + ordlSplit.GetFieldData().GetQtySharesTradeDone().ToString("N0") + System.Environment.NewLine;
                msg += "Account Source \t : " + UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(ordlSplit.GetFieldData().GetUserAccountID()) + System.Environment.NewLine;
                msg += "Account Target \t : " + totalToAcc + " account(s)" + System.Environment.NewLine;
                msg += "-----------------------------------------" + System.Environment.NewLine;
                // The request is sent only when the user confirms with OK; Cancel leaves the form
                // open for further edits.
                DialogResult result = MessageBox.Show(msg, "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (result == DialogResult.OK)
                {
                    // Send Split Request to JATS
                    SendSplitRequest();

                    // The form closes after the send attempt, so the grids are not refreshed with
                    // the result.
                    Close();
                }
            }
            else if (lstOrdlSplit != null)
            {
                // Many-order mode compares against the total cached in PrepareForm.
                if (qtyDoneToSplit != SumQtySharesSplit(ref totalToAcc, ref accTarget))
                {
                    MessageBox.Show("Total split qty in is not same with qty done !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Exactly one account may hold the whole quantity, because SendManySplitRequest
                // sends each order to a single target account.
                if (totalToAcc > 1)
                {
                    MessageBox.Show("You can only split many match order into one account !", "Information");
                    return;
                }
                
                // compare if source and target account are matched
                string sourceAccount = UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(lstOrdlSplit[0].GetFieldData().GetUserAccountID());

                // Accounts are compared by name; leaving all shares on the source row makes the
                // target the source and stops here.
                if (accTarget == sourceAccount)
                {
                    // Example: with 800 in total, moving 500 to account B and leaving 300 on
                    // source A counts two accounts and is refused above; moving all 800 to B
                    // passes.
                    MessageBox.Show("Source Account (" + sourceAccount + ") and Target Account (" + accTarget + ") must be different !", "Information");
                    return;
                }

                msg = "Are you sure split  many order(s) ?" + System.Environment.NewLine + System.Environment.NewLine;
                msg += "-----------------------------------------" + System.Environment.NewLine;
                msg += "Order Source \t : " + lstOrdlSplit.Count + " order(s)" + System.Environment.NewLine;
                msg += "TotalQty \t\t : " + qtyDoneToSplit.ToString("N0") + " shares" + System.Environment.NewLine;
                msg += "Account Source \t : " + UserMemberTable.Instance.GetUserAccNameByClientIdAndUserAccId(lstOrdlSplit[0].GetFieldData().GetUserAccountID()) + System.Environment.NewLine;
                msg += "Account Target \t : " + accTarget + System.Environment.NewLine;
                msg += "-----------------------------------------" + System.Environment.NewLine;
                // As in single mode, only OK sends the requests and closes.
                DialogResult result = MessageBox.Show(msg, "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                if (result == DialogResult.OK)
                {
                    // Send Split Request to JATS
                    SendManySplitRequest();

                    Close();
                }
            }
        }

        /// <summary>
        /// Event to fix resize form's issue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOrderSplit_SizeChanged(object sender, System.EventArgs e)
        {
            // Maximizing is intercepted and the window returned to Normal.
            if (WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                WindowState = System.Windows.Forms.FormWindowState.Normal;
                // Each maximize attempt toggles the dock between None and Fill, so the form fills
                // its parent or returns to its own size; any other dock value is left unchanged.
                if (Dock == System.Windows.Forms.DockStyle.None)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill;
                }
                else if (Dock == System.Windows.Forms.DockStyle.Fill)
                {
                    Dock = System.Windows.Forms.DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Request edit on the grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSplitOrder_RequestEdit(object sender, iGRequestEditEventArgs e)
        {
            // Enable/diable editor depend on Board Code 
            var objOrder = ordlSplit;
            // The first order's board is used in many-order mode, matching ApplyIGridStyleColumn.
            if (objOrder == null) objOrder = lstOrdlSplit[0];

            if (objOrder.GetFieldData().GetBoardCode() == "RG" || objOrder.GetFieldData().GetBoardCode() == "TN")
            {
                // Returning without changes lets the default editor open; setting DoDefault to
                // false blocks it.
                if (gridSplitOrder.Cols[e.ColIndex].Key == "QtyLot") return;
                else if (gridSplitOrder.Cols[e.ColIndex].Key == "QtyShares") e.DoDefault = false;
                else return;
            }
            else
            {
                // On boards other than RG and TN the lot column is blocked and the shares column
                // edits normally; other columns are already read-only.
                if (gridSplitOrder.Cols[e.ColIndex].Key == "QtyLot") e.DoDefault = false;
                else return;
            }
        }

        /// <summary>
        /// When user edits are done and before the cell new value is committed
        /// this event is raised
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSplitOrder_BeforeCommitEdit(object sender, iGBeforeCommitEditEventArgs e)
        {
            // Calculate Qty Lot * SharePerLot = QtyShares or reverse
            iGrid grid = sender as iGrid;
            // The edited row is taken from the grid that raised the event, which is
            // gridSplitOrder.
            iGRow row = grid.Rows[e.RowIndex];
            var objOrder = ordlSplit;
            int totalToAcc = 0;
            string accTarget = "";

            // The lot size for the conversion comes from the single order or the first order of
            // the list.
            if (objOrder == null) objOrder = lstOrdlSplit[0];

            if (grid.Cols[e.ColIndex].Key == "QtyLot")
            {
                // Override tells the grid not to apply the commit itself; the cells are written by
                // this handler.
                e.Result = iGEditResult.Override;
                // Shares are lots times lot size, e.g. 5 lots at 100 per lot give 500 shares.
                row.Cells["QtyShares"].Value = StringUtil.ToLong(StringUtil.CastToString(e.NewValue)) * objOrder.GetFieldData().GetSharePerLot();
            }
            else if (grid.Cols[e.ColIndex].Key == "QtyShares")
            {
                e.Result = iGEditResult.Override;
                // Lots follow from shares by integer division with a lot size of at least 1, e.g.
                // 1,250 shares at 100 per lot give 12 lots.
                row.Cells["QtyLot"].Value = StringUtil.ToLong(StringUtil.CastToString(e.NewValue)) / (objOrder.GetFieldData().GetSharePerLot() > 0 ? objOrder.GetFieldData().GetSharePerLot() : 1);
                // The shares cell is written explicitly because the sum below reads it from the
                // grid; without this the Qty Split box would show the old value.
                row.Cells["QtyShares"].Value = StringUtil.ToLong(StringUtil.CastToString(e.NewValue));
            }
            
            // Calculate sum of Qty Shares into and view to text box Qty Split
            txtQtySplit.Text = SumQtySharesSplit(ref totalToAcc, ref accTarget).ToString("N0");
        }

        /// <summary>
        /// Sum Qty Shares in the grid
        /// </summary>
        /// <returns>Sum Shares</returns>
        private long SumQtySharesSplit(ref int totalToAccount, ref string accTarget)
        {
            // Sums the shares column over every split row and reports how many rows are positive
            // and the last positive row's account name.
            long qty = 0;
            // The count is reset here but accTarget is not, so callers pass it in empty.
            totalToAccount = 0;
            try
            {
                
                for (int i = 0; i < gridSplitOrder.Rows.Count; ++i)
                {
                    iGRow rowGrid = gridSplitOrder.Rows[i];
                    // Cells that do not convert to a number add whatever StringUtil.ToLong returns
                    // for them.
                    qty += StringUtil.ToLong(StringUtil.CastToString(rowGrid.Cells["QtyShares"].Value));
                    if(StringUtil.ToLong(StringUtil.CastToString(rowGrid.Cells["QtyShares"].Value)) > 0)
                    {
                        // find account target dest
                        totalToAccount = totalToAccount + 1;
                        // A later positive row overwrites the name, e.g. rows 0, 600 and 400
                        // return 1,000, a count of 2 and the third row's account name.
                        accTarget = StringUtil.CastToString(rowGrid.Cells["ClientAccName"].Value);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception stops the loop and the partial sum so far is returned.
                System.Console.WriteLine(ex.Message);
            }

            return qty;
        }

        /// <summary>
        /// Send Request Split for E9 Transaction to JATS
        /// </summary>
        private void SendSplitRequest()
        {
            try
            {
                // A single request carries every target account for the one order.
                var msg = new OrderMatchSplitRequest();
                // Each request gets its own generated message reference.
                msg.SetMsgRef(AppUtil.GenerateNumber());
                msg.SetUserRequest(UserData.Instance.GetUserID());
                msg.SetRequestType("r");

                OrderMatchSplitRequestField fld = new OrderMatchSplitRequestField();
                // The split is by client account and names the original order by its ID.
                fld.eSplitRequestType = OrderMatchSplitRequestField.ESplitRequestType.ClientAccount;
                fld.OrderID = ordlSplit.GetFieldData().GetOrderID();

                // Write Data Target Account
                int slot = 0;
                // Rows are walked in grid order, so slot numbers follow the grid's row order.
                for (int i = 0; i < gridSplitOrder.Rows.Count; ++i)
                {
                    iGRow rowGrid = gridSplitOrder.Rows[i];

                    // Rows holding a quantity fill the request's three account slots in grid
                    // order; btnExecute_Click lets no more than three through.
                    if (StringUtil.ToLong(StringUtil.CastToString(rowGrid.Cells["QtyShares"].Value)) <= 0)
                        continue;
                    // The slot advances only for rows that passed the positive check, e.g. rows 0,
                    // 600 and 400 put the second row in slot 1 and the third in slot 2.
                    if (++slot == 1)
                    {
                        // The account ID comes from the hidden ClientAccID column, not the
                        // displayed name.
                        fld.ClientAcc1 = StringUtil.CastToString(rowGrid.Cells["ClientAccID"].Value);
                        fld.QtyShares1 = StringUtil.ToLong(StringUtil.CastToString(rowGrid.Cells["QtyShares"].Value));
                    }
                    else if (slot == 2)
                    {
                        fld.ClientAcc2 = StringUtil.CastToString(rowGrid.Cells["ClientAccID"].Value);
                        fld.QtyShares2 = StringUtil.ToLong(StringUtil.CastToString(rowGrid.Cells["QtyShares"].Value));
                    }
                    else if (slot == 3)
                    {
                        fld.ClientAcc3 = StringUtil.CastToString(rowGrid.Cells["ClientAccID"].Value);
                        fld.QtyShares3 = StringUtil.ToLong(StringUtil.CastToString(rowGrid.Cells["QtyShares"].Value));
                    }
                }

                // Set Fields into Message
                msg.SetFieldData(fld);

                // The request is serialised to its text form before being written to the socket.
                string msgData = msg.MsgToString();

                // Exceptions are caught below, written to the console and shown to the user, and the
                // Close in btnExecute_Click runs whether or not the write succeeded.
                TransactionConnection.Instance.WriteSocketData(msgData);
            }
            catch (System.Exception exc)
            {
                System.Console.WriteLine(exc.Message);
                MessageBox.Show("Split request failed: " + exc.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// For Many Split Handle only 1 account
        /// </summary>
        private void SendManySplitRequest()
        {
            try
            {
                // The target account is the split grid row holding a positive quantity.
                string accTargetID = "";
                // If several rows were positive the last would win, but btnExecute_Click only
                // calls this with exactly one.
                for (int r = 0; r < gridSplitOrder.Rows.Count; ++r)
                {
                    iGRow rowGrid = gridSplitOrder.Rows[r];
                    if (StringUtil.ToLong(StringUtil.CastToString(rowGrid.Cells["QtyShares"].Value)) > 0)
                        accTargetID = StringUtil.CastToString(rowGrid.Cells["ClientAccID"].Value);
                }

                // One request is sent per order, each moving that order's own full done quantity
                // to the same target account.
                for (int i = 0; i < lstOrdlSplit.Count; ++i)
                {
                    var obj = lstOrdlSplit[i];
                    var msg = new OrderMatchSplitRequest();
                    // Every request carries its own message reference.
                    msg.SetMsgRef(AppUtil.GenerateNumber());
                    msg.SetUserRequest(UserData.Instance.GetUserID());
                    msg.SetRequestType("r");

                    OrderMatchSplitRequestField fld = new OrderMatchSplitRequestField();
                    fld.eSplitRequestType = OrderMatchSplitRequestField.ESplitRequestType.ClientAccount;
                    fld.OrderID = obj.GetFieldData().GetOrderID();
                    // Write Data Target Account
                    fld.ClientAcc1 = accTargetID;
                    // Example: orders with 500 and 300 done send two requests, 500 and 300 shares,
                    // both to the chosen account.
                    fld.QtyShares1 = obj.GetFieldData().GetQtySharesTradeDone();
                    // The second and third slots are set empty and zero explicitly, since only one
                    // target is used.
                    fld.ClientAcc2 = "";
                    fld.QtyShares2 = 0;
                    fld.ClientAcc3 = "";
                    fld.QtyShares3 = 0;

                    // Set Fields into Message
                    msg.SetFieldData(fld);

                    string msgData = msg.MsgToString();

                    // Requests are written one after another in list order.
                    TransactionConnection.Instance.WriteSocketData(msgData);
                }
            }
            catch (System.Exception exc)
            {
                // A failure stops the loop, so the orders after the failing one are not sent, and
                // the error goes to the console and is shown to the user.
                System.Console.WriteLine(exc.Message);
                MessageBox.Show("Split request failed, the remaining order(s) were not sent: " + exc.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

    }
}
