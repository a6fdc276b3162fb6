/*
 * The portfolio of one client account (F5): its cash (PortfolioDetailRespond) and its stocks
 * (PortfolioStockInfoRespond, one per stock), as the transaction server reports them. Choosing an
 * account or Refresh asks for both again; the server's later pushes for the shown account update
 * the stock rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Wrapper;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;

namespace TraderVersion.GUI.Transaction.Portfolio
{
    /// <summary>
    /// Listens on the transaction connection from Load until FormClosed; every request goes out
    /// through RequestPortfolio, and replies arrive in OnMessage, which moves them to the UI thread
    /// before the grids are filled.
    /// </summary>
    public class FrmPortfolio : Form, IGeneralSocket
    {
        /// <summary>
        /// Static, so one FormAttribute instance serves every FrmPortfolio window.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private Form mdiParent;
        /// <summary>
        /// Reference of the latest cash request; a cash reply carrying any other reference, such as
        /// one for an account chosen earlier, is dropped.
        /// </summary>
        private string lastMsgRefDetail = "";
        /// <summary>
        /// Passed by ref to the stock request builder; stock replies are not compared with it but
        /// filtered by account in UpdateStock.
        /// </summary>
        private string lastMsgRefStock = "";

        private Label lblClient;
        private ComboBox cboClient;
        private Label lblAccount;
        private ComboBox cboClientAcc;
        private Button btnRefresh;
        private iGrid gridCash;
        private iGrid gridPortfolio;

        public FrmPortfolio(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this);
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmPortfolio_Load(object sender, EventArgs e)
        {
            // Paired with RemoveEventListener in FrmPortfolio_FormClosed, so the window is
            // registered only while it is open.
            SocketEvent.Instance.AddEventListener(SocketConnType.Transaction, this);

            cboClient.DisplayMember = "UserName";
            // Unlike the filter dialogs, the value here is UserID, which the account table lookup
            // and both requests take.
            cboClient.ValueMember = "UserID";
            cboClient.DataSource = UserMemberTable.Instance.GetActiveClientTable();
            // Preselects the logged-in user only when that ID is a known member; otherwise the
            // list keeps its default selection.
            if (UserMemberTable.Instance.GetUserMember(UserData.Instance.GetUserID()) != null)
            {
                cboClient.SelectedValue = UserData.Instance.GetUserID();
            }
            // Subscribed after binding and preselection, so their index changes send no requests;
            // the RefreshComboClientAcc call below does that once.
            cboClient.SelectedIndexChanged += new EventHandler(this.cboClient_SelectedIndexChanged);
            RefreshComboClientAcc();
        }

        private void FrmPortfolio_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.Transaction, this);
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void cboClient_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshComboClientAcc();
        }

        private void RefreshComboClientAcc()
        {
            // Unsubscribed while the account list is rebound, so rebinding sends no extra
            // requests; removing before adding also keeps a single subscription however often this
            // runs.
            cboClientAcc.SelectedIndexChanged -= new EventHandler(this.cboClientAcc_SelectedIndexChanged);
            cboClientAcc.DisplayMember = "AccountID";
            cboClientAcc.ValueMember = "AccountID";
            // With no client selected the account table is asked for "", and RequestPortfolio then
            // stops if no account is selected.
            cboClientAcc.DataSource = UserMemberTable.Instance.GetUserAccTable(cboClient.SelectedValue == null ? "" : cboClient.SelectedValue.ToString());
            cboClientAcc.SelectedIndexChanged += new EventHandler(this.cboClientAcc_SelectedIndexChanged);
            RequestPortfolio();
        }

        private void cboClientAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            RequestPortfolio();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RequestPortfolio();
        }

        /// <summary>
        /// Clears both grids and asks for the chosen account's cash and all its stocks ("*").
        /// </summary>
        private void RequestPortfolio()
        {
            // Cleared before the selection check, so an empty selection leaves both grids empty
            // instead of showing the previous account.
            gridCash.Rows.Clear();
            gridPortfolio.Rows.Clear();
            if (cboClient.SelectedValue == null || cboClientAcc.SelectedValue == null)
            {
                return;
            }

            string clientID = cboClient.SelectedValue.ToString();
            string accountID = cboClientAcc.SelectedValue.ToString();
            // A new reference for each request turns cash replies to earlier requests stale.
            lastMsgRefDetail = AppUtil.GenerateNumber();
            TransactionConnection.Instance.WriteSocketData(TransMessageWrapper.GetPortfolioDetailRequestMessage(clientID, accountID, lastMsgRefDetail));
            TransactionConnection.Instance.WriteSocketData(TransMessageWrapper.GetPortfolioStockInfoRequestMessage(clientID, accountID, "*", ref lastMsgRefStock));
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            // BeginInvoke needs a window handle and cannot run on a disposed form, so messages
            // arriving before the handle exists or after closing are dropped.
            if (data == null || this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }

            // Exact type comparison, so subclasses of these reply types are ignored.
            if (data.GetType() == typeof(PortfolioDetailRespond))
            {
                PortfolioDetailRespond msg = (PortfolioDetailRespond)data;
                if (msg.GetMsgRef() == lastMsgRefDetail)
                {
                    // BeginInvoke queues the grid update on the form's UI thread without blocking
                    // the caller.
                    this.BeginInvoke((MethodInvoker)delegate { UpdateCash(msg.GetFieldData()); });
                }
            }
            else if (data.GetType() == typeof(PortfolioStockInfoRespond))
            {
                PortfolioStockInfoRespond msg = (PortfolioStockInfoRespond)data;
                this.BeginInvoke((MethodInvoker)delegate { UpdateStock(msg.GetFieldData()); });
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Rebuilds all eight cash rows, so a repeated reply replaces the table instead of
        /// appending to it.
        /// </summary>
        private void UpdateCash(PortfolioDetailRespondField f)
        {
            gridCash.Rows.Clear();
            AddCashRow("Begin Balance", f.BeginBalance);
            AddCashRow("Buy Today", f.BuyToday);
            AddCashRow("Sell Today", f.SellToday);
            AddCashRow("Bid Today", f.BidToday);
            AddCashRow("Offer Today", f.OfferToday);
            AddCashRow("Ending Balance", f.EndingBalc);
            AddCashRow("Balance T+1", f.SaldoT1);
            AddCashRow("Balance T+2", f.SaldoT2);
        }

        private void AddCashRow(string text, double value)
        {
            // The cell keys "Item" and "Value" must match the column names given in
            // InitializeComponent.
            iGRow row = gridCash.Rows.Add();
            row.Cells["Item"].Value = text;
            row.Cells["Value"].Value = value;
        }

        /// <summary>
        /// One row per stock of the shown account, replaced by each newer report of that stock.
        /// </summary>
        private void UpdateStock(PortfolioStockInfoRespondField f)
        {
            // Reports for another account, compared case-insensitively, or without a stock code
            // are ignored; the stock code is needed as the row key.
            if (cboClientAcc.SelectedValue == null || f.fClientAccID == null || f.fStock == null
                || !f.fClientAccID.Equals(cboClientAcc.SelectedValue.ToString(), StringComparison.InvariantCultureIgnoreCase))
            {
                return;
            }

            // Rows are keyed by stock code, so two reports for one stock leave a single row
            // holding the later values.
            iGRow row = gridPortfolio.Rows.KeyExists(f.fStock) ? gridPortfolio.Rows[f.fStock] : gridPortfolio.Rows.Add();
            row.Key = f.fStock;
            row.Cells["Stock"].Value = f.fStock;
            row.Cells["Lot"].Value = f.EndingBalanceLot;
            row.Cells["Shares"].Value = f.EndingBalanceShares;
            row.Cells["AvgPrice"].Value = f.AvgPrice;
            row.Cells["Price"].Value = f.MarketPrice;
            row.Cells["MarketValue"].Value = f.MarketValue;
            row.Cells["Unrealized"].Value = f.Unrealized;
            row.Cells["UnrealizedPct"].Value = f.UnrealizedPercent;
        }

        private void FrmPortfolio_LocationChanged(object sender, EventArgs e)
        {
            // The form is relocated this way only while the FormMagnify setting is on.
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Compared whole, so Escape closes this window only without modifier keys, unlike the
            // filter dialogs, which mask the key code.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The column keys added here are the names AddCashRow and UpdateStock write to; the cash
        /// grid stretches only vertically while the portfolio grid also follows the width, and only
        /// average price and percent show two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblClient = new Label();
            this.cboClient = new ComboBox();
            this.lblAccount = new Label();
            this.cboClientAcc = new ComboBox();
            this.btnRefresh = new Button();
            this.gridCash = new iGrid();
            this.gridPortfolio = new iGrid();
            this.SuspendLayout();
            this.lblClient.AutoSize = true;
            this.lblClient.Location = new Point(6, 9);
            this.lblClient.Text = "Client";
            this.cboClient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClient.Location = new Point(50, 6);
            this.cboClient.Size = new Size(110, 21);
            this.cboClient.Name = "cboClient";
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new Point(170, 9);
            this.lblAccount.Text = "Account";
            this.cboClientAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboClientAcc.Location = new Point(222, 6);
            this.cboClientAcc.Size = new Size(110, 21);
            this.cboClientAcc.Name = "cboClientAcc";
            this.btnRefresh.Location = new Point(342, 5);
            this.btnRefresh.Size = new Size(70, 23);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.gridCash.Name = "gridCash";
            this.gridCash.Location = new Point(6, 34);
            this.gridCash.Size = new Size(230, 260);
            this.gridCash.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridCash.ReadOnly = true;
            IGridHelper.AddCol(this.gridCash, "Item", "Cash", 110, null);
            IGridHelper.AddCol(this.gridCash, "Value", "Value", 110, "{0:n0}");
            this.gridPortfolio.Name = "gridPortfolio";
            this.gridPortfolio.Location = new Point(242, 34);
            this.gridPortfolio.Size = new Size(560, 260);
            this.gridPortfolio.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridPortfolio.ReadOnly = true;
            IGridHelper.AddCol(this.gridPortfolio, "Stock", "Stock", 60, null);
            IGridHelper.AddCol(this.gridPortfolio, "Lot", "Lot", 60, "{0:n0}");
            IGridHelper.AddCol(this.gridPortfolio, "Shares", "Shares", 70, "{0:n0}");
            IGridHelper.AddCol(this.gridPortfolio, "AvgPrice", "Avg Price", 65, "{0:n2}");
            IGridHelper.AddCol(this.gridPortfolio, "Price", "Price", 55, "{0:n0}");
            IGridHelper.AddCol(this.gridPortfolio, "MarketValue", "Market Value", 90, "{0:n0}");
            IGridHelper.AddCol(this.gridPortfolio, "Unrealized", "Unrealized", 85, "{0:n0}");
            IGridHelper.AddCol(this.gridPortfolio, "UnrealizedPct", "%", 50, "{0:n2}");
            this.ClientSize = new Size(808, 300);
            this.Controls.Add(this.lblClient);
            this.Controls.Add(this.cboClient);
            this.Controls.Add(this.lblAccount);
            this.Controls.Add(this.cboClientAcc);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.gridCash);
            this.Controls.Add(this.gridPortfolio);
            this.KeyPreview = true;
            this.Name = "FrmPortfolio";
            this.Text = "Portfolio";
            this.Load += new EventHandler(this.FrmPortfolio_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmPortfolio_FormClosed);
            this.LocationChanged += new EventHandler(this.FrmPortfolio_LocationChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
