/*
 * The IPO order list's filter dialog: stock, price, lots, entry date, order status and IPO stage.
 * OK writes the choices into the list's IpoOrderFilter (all criteria must hold) and hands it back
 * to the list's ApplyFilter; Cancel or Escape leaves it as it was. Empty, 0 and "All" mean no
 * criterion.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Utililty.Controls.Custom;

namespace LiteVersion.GUI.Ipo
{
    /// <summary>
    /// Edits the filter object in place: nothing changes until OK, which saves every control into
    /// it and passes it to the list's ApplyFilter.
    /// </summary>
    public class FrmOrderListIpoFilter : Form
    {
        private readonly FrmOrderListIpo parent;
        /// <summary>
        /// A null filter is replaced by a new IpoOrderFilter, which then reaches the list only
        /// through ApplyFilter.
        /// </summary>
        private readonly IpoOrderFilter filter;

        private TextBox txtStock;
        private NumericUpDownPrice numPrice;
        private NumericUpDownQty numLot;
        private DateTimePicker dateEntry;
        private ComboBox cboStatus;
        private ComboBox cboPeriode;
        private Button btnOK;
        private Button btnCancel;

        public FrmOrderListIpoFilter(FrmOrderListIpo parent, IpoOrderFilter filter)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.parent = parent;
            this.filter = filter ?? new IpoOrderFilter();
        }

        private void FrmOrderListIpoFilter_Load(object sender, EventArgs e)
        {
            txtStock.Text = filter.Stock ?? "";
            // The stored price and lot are capped at each box's Maximum before being shown.
            numPrice.Value = Math.Min(numPrice.Maximum, (decimal)filter.Price);
            numLot.Value = Math.Min(numLot.Maximum, filter.Lot);
            DateTime entry;
            // The date box is ticked only when DateEntry parses exactly as dd-MM-yyyy; anything
            // else shows it unticked, and OK then saves an empty string.
            dateEntry.Checked = !string.IsNullOrEmpty(filter.DateEntry) && DateTime.TryParseExact(filter.DateEntry, "dd-MM-yyyy", null, System.Globalization.DateTimeStyles.None, out entry);
            if (dateEntry.Checked) dateEntry.Value = DateTime.ParseExact(filter.DateEntry, "dd-MM-yyyy", null);
            // Status codes 1 to 5 and stage codes 2 to 4 sit at the same index in their lists.
            cboStatus.SelectedIndex = filter.Status.Count == 1 && filter.Status[0] >= 1 && filter.Status[0] <= 5 ? filter.Status[0] : 0;
            // A stage list with more or fewer than one entry, or an unknown code, shows All.
            // Example: stage code 3 selects index 2, Offering.
            cboPeriode.SelectedIndex = filter.Periode.Count == 1 && filter.Periode[0] >= 2 && filter.Periode[0] <= 4 ? filter.Periode[0] - 1 : 0;
        }

        /// <summary>
        /// Always sets the AND operator, so all saved criteria must hold; Status and Periode are
        /// cleared first, so each holds at most one value after a save.
        /// </summary>
        private void SaveFilter()
        {
            filter.FilterOperator = IpoFilterOP.AND;
            filter.Stock = txtStock.Text.Trim().ToUpperInvariant();
            filter.Price = (double)numPrice.Value;
            filter.Lot = (int)numLot.Value;
            filter.DateEntry = dateEntry.Checked ? dateEntry.Value.ToString("dd-MM-yyyy") : "";
            filter.Status.Clear();
            // The selected index is the status code itself, for example index 5, DONE, adds 5.
            if (cboStatus.SelectedIndex > 0) filter.Status.Add(cboStatus.SelectedIndex);
            filter.Periode.Clear();
            // Adds one to the index to get the stage code: index 3, Allotment, adds 4.
            if (cboPeriode.SelectedIndex > 0) filter.Periode.Add(cboPeriode.SelectedIndex + 1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveFilter();
            parent.ApplyFilter(filter);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes without SaveFilter, leaving the filter unchanged just as Cancel does.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void AddRow(string text, Control input, int y)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(8, y + 3);
            label.Text = text;
            input.Location = new Point(80, y);
            input.Size = new Size(120, 20);
            this.Controls.Add(label);
            this.Controls.Add(input);
        }

        private void InitializeComponent()
        {
            this.txtStock = new TextBox();
            this.numPrice = new NumericUpDownPrice();
            this.numLot = new NumericUpDownQty();
            this.dateEntry = new DateTimePicker();
            this.cboStatus = new ComboBox();
            this.cboPeriode = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtStock.Name = "txtStock";
            this.txtStock.CharacterCasing = CharacterCasing.Upper;
            this.numPrice.Maximum = 10000000;
            this.numPrice.Name = "numPrice";
            this.numLot.Maximum = 1000000000;
            this.numLot.Name = "numLot";
            this.dateEntry.ShowCheckBox = true;
            this.dateEntry.Checked = false;
            this.dateEntry.Format = DateTimePickerFormat.Custom;
            this.dateEntry.CustomFormat = "dd-MM-yyyy";
            this.dateEntry.Name = "dateEntry";
            this.cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStatus.Items.AddRange(new object[] { "All", "OPEN", "FAIL", "CANCEL", "AMEND", "DONE" });
            this.cboStatus.Name = "cboStatus";
            this.cboPeriode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPeriode.Items.AddRange(new object[] { "All", "Book Building", "Offering", "Allotment" });
            this.cboPeriode.Name = "cboPeriode";
            AddRow("Stock", this.txtStock, 8);
            AddRow("Price", this.numPrice, 34);
            AddRow("Lot", this.numLot, 60);
            AddRow("Date Entry", this.dateEntry, 86);
            AddRow("Status", this.cboStatus, 112);
            AddRow("Periode", this.cboPeriode, 138);
            this.btnOK.Location = new Point(76, 170);
            this.btnOK.Size = new Size(60, 23);
            this.btnOK.Text = "&OK";
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(140, 170);
            this.btnCancel.Size = new Size(60, 23);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(212, 202);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FrmOrderListIpoFilter";
            this.Text = "Filter";
            this.Load += new EventHandler(this.FrmOrderListIpoFilter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
