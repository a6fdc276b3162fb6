/*
 * The order list's filter dialog, laid out as the rule order filter: stock, price, lots, client,
 * executing user, order and JATS numbers, type, board and side. OK writes the choices into the
 * list's OrderListFilter (all criteria must hold) and hands it back to the list's ApplyFilter;
 * Cancel or Escape leaves the list's filter as it was. Empty, 0 and "All" mean no criterion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Utililty.Controls.Custom;

namespace TraderVersion.GUI.Transaction.Order
{
    /// <summary>
    /// Dialog that edits an OrderListFilter in place: Load binds the lists and shows the filter's
    /// values, and OK copies the controls back into that same object before handing it to the
    /// callback, so a caller that passed its own filter finds the changes on it.
    /// </summary>
    public class FrmOrderFilter : Form
    {
        /// <summary>
        /// Called only on OK; Cancel and Escape close without it.
        /// </summary>
        private readonly Action<OrderListFilter> applyFilter;
        private readonly OrderListFilter filter;

        private ComboBox cboStock;
        private NumericUpDownPrice numPrice;
        private NumericUpDownQty numQty;
        private ComboBox cboClient;
        private ComboBox cboExecUser;
        private TextBox txtOrderID;
        private TextBox txtJatsOrderID;
        private ComboBox cboExpired;
        private ComboBox cboBoard;
        private ComboBox cboSide;
        private Button btnOK;
        private Button btnCancel;

        public FrmOrderFilter(FrmOrderList parent, OrderListFilter filter) : this(parent.ApplyFilter, filter)
        {
        }

        /// <summary>
        /// Lets a subclass hand over another list's ApplyFilter, as FrmBasketOrderFilter does; a
        /// null filter becomes a fresh OrderListFilter, which OK then hands back.
        /// </summary>
        protected FrmOrderFilter(Action<OrderListFilter> applyFilter, OrderListFilter filter)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.applyFilter = applyFilter;
            this.filter = filter ?? new OrderListFilter();
        }

        /// <summary>
        /// Binding happens before FillFilterData because SelectedValue can only match rows that are
        /// already bound.
        /// </summary>
        private void FrmOrderFilter_Load(object sender, EventArgs e)
        {
            cboStock.DisplayMember = "StockCode";
            cboStock.ValueMember = "StockCode";
            cboStock.DataSource = StockTable.Instance.GetTSStockDataTable();
            cboClient.DisplayMember = "UserName";
            cboClient.ValueMember = "UserName";
            cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();
            cboExecUser.DisplayMember = "UserName";
            cboExecUser.ValueMember = "UserName";
            cboExecUser.DataSource = UserMemberTable.Instance.GetAllClientTable();
            FillFilterData();
        }

        /// <summary>
        /// Shows the list's current filter.
        /// </summary>
        private void FillFilterData()
        {
            // An unmatched value leaves SelectedValue null; the stock box is editable, so the
            // saved code is then shown as typed text, while the pick-only client and executing
            // user lists show blank.
            cboStock.SelectedValue = filter.Stock ?? "";
            if (cboStock.SelectedValue == null) cboStock.Text = filter.Stock ?? "";
            cboClient.SelectedValue = filter.Client ?? "";
            if (cboClient.SelectedValue == null) cboClient.SelectedIndex = -1;
            cboExecUser.SelectedValue = filter.Execuser ?? "";
            if (cboExecUser.SelectedValue == null) cboExecUser.SelectedIndex = -1;
            // Clamped because NumericUpDown throws above Maximum: a saved price of 12,000,000
            // shows as 10,000,000.
            numPrice.Value = Math.Min(numPrice.Maximum, (decimal)filter.Price);
            numQty.Value = Math.Min(numQty.Maximum, filter.Qty);
            txtOrderID.Text = filter.OrderId ?? "";
            txtJatsOrderID.Text = filter.JatsOrderID ?? "";
            // FindStringExact gives -1 for text not in the list, and Math.Max turns that into
            // index 0, "All".
            cboExpired.SelectedIndex = Math.Max(0, cboExpired.FindStringExact(filter.Type ?? "All"));
            cboBoard.SelectedIndex = Math.Max(0, cboBoard.FindStringExact(filter.Board ?? "All"));
            // The items are All, Buy, Sell, so the index equals the side code; any other saved
            // side, such as 3, shows as All.
            cboSide.SelectedIndex = filter.Side == 1 || filter.Side == 2 ? filter.Side : 0;
        }

        private void SaveFilter()
        {
            filter.FilterOperator = FilterOP.AND;
            // Read from Text rather than SelectedValue, so a code typed outside the list still
            // filters; " abc " is stored as "ABC".
            filter.Stock = cboStock.Text.Trim().ToUpperInvariant();
            filter.Price = (double)numPrice.Value;
            // The quantity maximum of 1,000,000,000 fits in an int, so this cast cannot overflow.
            filter.Qty = (int)numQty.Value;
            // SelectedValue holds the UserName column, per the ValueMember set at load; no
            // selection stores "".
            filter.Client = cboClient.SelectedValue != null ? cboClient.SelectedValue.ToString() : "";
            filter.Execuser = cboExecUser.SelectedValue != null ? cboExecUser.SelectedValue.ToString() : "";
            filter.OrderId = txtOrderID.Text.Trim();
            filter.JatsOrderID = txtJatsOrderID.Text.Trim();
            // "Day" and "Session" are compared with the order's session text; "All" is no criterion.
            filter.Type = cboExpired.SelectedItem != null ? cboExpired.SelectedItem.ToString() : "All";
            filter.Board = cboBoard.SelectedItem != null ? cboBoard.SelectedItem.ToString() : "All";
            // Side encoding: 1 = buy, 2 = sell, 0 = both.
            filter.Side = cboSide.SelectedIndex > 0 ? cboSide.SelectedIndex : 0;
            // The list's filter reads only "" as no office or sales person.
            filter.OfficeId = filter.OfficeId ?? "";
            filter.SalesPersonId = filter.SalesPersonId ?? "";
        }

        /// <summary>
        /// SaveFilter runs first so the callback gets the dialog's choices, not the filter as it
        /// came in.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveFilter();
            applyFilter(filter);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Masking with KeyCode makes Escape close the dialog even with Shift, Ctrl or Alt
            // held; returning true ends handling of the key.
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The label sits 3 pixels lower to line up with its input's text, and the 100 by 20 input
        /// starts 62 pixels to its right, so first-column inputs end at 168, before the second
        /// column at 180.
        /// </summary>
        private void AddRow(string text, Control input, int x, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(x, y + 3);
            label.Text = text;
            input.Location = new Point(x + 62, y);
            input.Size = new Size(100, 20);
            this.Controls.Add(label);
            this.Controls.Add(input);
        }

        /// <summary>
        /// DropDownList allows only the given items, keeping SelectedItem among the strings
        /// FillFilterData looks up with FindStringExact.
        /// </summary>
        private static ComboBox NewList(params object[] items)
        {
            ComboBox cbo = new ComboBox();
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo.Items.AddRange(items);
            return cbo;
        }

        /// <summary>
        /// cboStock keeps the default editable DropDown style, unlike the other lists, so any stock
        /// code can be typed.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboStock = new ComboBox();
            this.numPrice = new NumericUpDownPrice();
            this.numQty = new NumericUpDownQty();
            this.cboClient = new ComboBox();
            this.cboExecUser = new ComboBox();
            this.txtOrderID = new TextBox();
            this.txtJatsOrderID = new TextBox();
            this.cboExpired = NewList("All", "Day", "Session");
            this.cboBoard = NewList("All", "RG", "TN", "NG");
            this.cboSide = NewList("All", "Buy", "Sell");
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.cboStock.Name = "cboStock";
            this.cboClient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClient.Name = "cboClient";
            this.cboExecUser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboExecUser.Name = "cboExecUser";
            this.numPrice.Maximum = 10000000;
            this.numPrice.Name = "numPrice";
            this.numQty.Maximum = 1000000000;
            this.numQty.Name = "numQty";
            this.txtOrderID.Name = "txtOrderID";
            this.txtJatsOrderID.Name = "txtJatsOrderID";
            this.cboExpired.Name = "cboExpired";
            this.cboBoard.Name = "cboBoard";
            this.cboSide.Name = "cboSide";
            AddRow("Stock", this.cboStock, 6, 8);
            AddRow("Price", this.numPrice, 6, 34);
            AddRow("Qty (Lot)", this.numQty, 6, 60);
            AddRow("Client", this.cboClient, 6, 86);
            AddRow("Exec User", this.cboExecUser, 6, 112);
            AddRow("Order #", this.txtOrderID, 180, 8);
            AddRow("JATS #", this.txtJatsOrderID, 180, 34);
            AddRow("Type", this.cboExpired, 180, 60);
            AddRow("Board", this.cboBoard, 180, 86);
            AddRow("Buy/Sell", this.cboSide, 180, 112);
            this.btnOK.Location = new Point(220, 144);
            this.btnOK.Size = new Size(60, 23);
            this.btnOK.Text = "&OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(284, 144);
            this.btnCancel.Size = new Size(60, 23);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(352, 176);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmOrderFilter";
            this.Text = "Filter";
            this.Load += new EventHandler(this.FrmOrderFilter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
