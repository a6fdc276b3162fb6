/*
 * Gathers a stock code and a from date into a HistoricalStockRequester, and exposes that
 * requester's last message reference and stock. The stock list comes from StockTable when the
 * control is built. Choices are pushed into the requester when the user commits or leaves the
 * combo or a date picker.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TraderVersion.Code.Message.History.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Code.Data.Stock;

namespace TraderVersion.Code.Utility.Controls
{
    public partial class HistStockPanelRequester : System.Windows.Forms.UserControl
    {
        private HistoricalStockRequester histStockReq = new HistoricalStockRequester();

        public string LastMessageRef
        {
            get { return histStockReq.LastMessageRef; }
        }

        public string Stock
        {
            get { return histStockReq.Stock; }
        }


        public HistStockPanelRequester()
        {
            InitializeComponent();

            // The board is fixed to "RG" and the from date starts at 1 January of the current
            // year, sent as yyyyMMdd. The date pickers are hidden in the designer, so this default
            // stays unless they are shown.
            RefreshComboStockList();
            this.histStockReq.SetBoard("RG");

            DateTime dt = DateTime.Now;

            dateTo.Value = dt;
            dateFrom.Value = new DateTime(dt.Year, 1, 1);

            this.histStockReq.SetFromDate(dateFrom.Value.ToString("yyyyMMdd"));
        }
        private void RefreshComboStockList()
        {
            try
            {
                // The members are set before DataSource, and SelectedIndex -1 leaves no stock
                // chosen at start. A load failure only shows a message box.
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";
                cboStock.DataSource = StockTable.Instance.GetStockDataTable();
                cboStock.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Stock list", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeStock();
        }
        /// <summary>
        /// Runs on both commit and Leave, so a code chosen from the list or completed by typing
        /// reaches the requester. A null SelectedValue keeps the previous stock.
        /// </summary>
        private void ChangeStock()
        {
            if (this.cboStock.SelectedValue != null)
            {
                string stock = cboStock.SelectedValue.ToString();
                this.histStockReq.SetStock(stock);
            }
        }
        private void cboStock_Leave(object sender, EventArgs e)
        {
            ChangeStock();
        }
        private void dateFrom_KeyDown(object sender, KeyEventArgs e)
        {
            // Typing is blocked, so dates change only through the drop-down.
            e.SuppressKeyPress = true;
        }

        private void dateTo_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void dateTo_Leave(object sender, EventArgs e)
        {
            ChangeToDate();
        }

        private void ChangeToDate()
        {
            string to = dateTo.Value.ToString("yyyyMMdd");
        }

        private void ChangeFromDate()
        {
            string from = dateFrom.Value.ToString("yyyyMMdd");
            this.histStockReq.SetFromDate(from);
        }

        private void dateTo_CloseUp(object sender, EventArgs e)
        {
            ChangeToDate();
        }

        private void dateFrom_Leave(object sender, EventArgs e)
        {
            ChangeFromDate();
        }

        private void dateFrom_CloseUp(object sender, EventArgs e)
        {
            ChangeFromDate();
        }

        /// <summary>
        /// Plain Tab moves focus forward through tab-stop controls nested in this panel, without
        /// wrapping, and SelectNextControl's result is returned. Shift+Tab is not equal to
        /// Keys.Tab, so it goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            bool retval = false;

            if (keyData == Keys.Tab)
            {
                retval = this.SelectNextControl(this.ActiveControl, true, true, true, false);

                return retval;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void flpHistStockPanel_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
