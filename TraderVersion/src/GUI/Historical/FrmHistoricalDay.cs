/*
 * Base form for the day-history screens. The user picks a stock, board and date, and Search sends
 * one LIST request with a fresh message reference on the market-info connection. The form listens
 * on that socket from Load until FormClosed. OnMessage keeps only replies of type TRespond that
 * carry the latest reference and posts each one to the UI thread, where the subclass's AddRow
 * turns it into a grid row. Subclasses supply the request command, the grid columns and a
 * FormAttribute.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Utililty;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.Market;
using TraderVersion.Message.Market.Request.Object;

namespace TraderVersion.GUI.Historical
{
    /// <summary>
    /// Historical > Order and Historical > Trade: the rows of one stock (or all, "*") on one board
    /// and day, from the market history server. Each screen names its request command, its
    /// columns and how a reply becomes a row.
    /// </summary>
    public abstract class FrmHistoricalDay<TRespond> : Form, IGeneralSocket where TRespond : MarketMessage
    {
        /// <summary>
        /// Supplied by the subclass. It is applied once the form is built and updated when the form
        /// closes.
        /// </summary>
        private readonly FormAttribute formAttribute;
        private readonly string reqCommand;
        private Form mdiParent;
        /// <summary>
        /// Replaced on every Search. OnMessage ignores any reply whose reference differs from it.
        /// </summary>
        private string lastMsgRef = "";

        private Label lblStock;
        private ComboBox cboStock;
        private Label lblBoard;
        private ComboBox cboBoard;
        private Label lblDate;
        private DateTimePicker dateDate;
        private Button btnSearch;
        protected iGrid gridHist;

        /// <param name="formAttribute">The screen's own, kept per screen type.</param>
        protected FrmHistoricalDay(Form mdiParent, FormAttribute formAttribute, string reqCommand, string name, string text, string gridName, iGColPattern[] cols)
        {
            this.formAttribute = formAttribute;
            this.reqCommand = reqCommand;
            InitializeComponent(name, text, gridName, cols);
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DEFAULT);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            // Runs last, after the controls, icon, colours and MdiParent are in place.
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmHistoricalDay_Load(object sender, EventArgs e)
        {
            cboStock.DisplayMember = "StockCode";
            cboStock.ValueMember = "StockCode";
            cboStock.DataSource = StockTable.Instance.GetStockDataTable();
            // Binding the table would select its first stock. Resetting to -1 leaves the box
            // empty, so a Search without typing asks for all stocks ("*").
            cboStock.SelectedIndex = -1;
            cboBoard.SelectedIndex = 0;
            DateTime today = DateTime.Now;
            // Stops future dates from being picked. MaxDate and Value get the same instant, so
            // Value never exceeds the limit.
            dateDate.MaxDate = today;
            dateDate.Value = today;
            // Paired with RemoveEventListener in FormClosed. Without that call the closed form
            // would still receive socket callbacks.
            SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);
        }

        private void FrmHistoricalDay_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Typed text is normalised, e.g. " abcd " becomes "ABCD". Blank input becomes "*",
            // meaning every stock.
            string stock = cboStock.Text.Trim().ToUpper();
            if (stock.Length == 0)
            {
                stock = "*";
            }
            // The grid is cleared and the new reference is stored before sending. Rows still
            // arriving for an earlier search then fail the reference check and are dropped.
            gridHist.Rows.Clear();
            lastMsgRef = AppUtil.GenerateNumber();

            MarketInfoRequest mir = new MarketInfoRequest(true);
            mir.SetMessageRef(lastMsgRef);
            mir.SetReqCommand(reqCommand);
            mir.SetReqType(MarketInfoRequest.RequestType.LIST);
            mir.SetUserReq(UserData.Instance.GetUserID());
            mir.SetStock(stock);
            mir.SetBoard(cboBoard.Text);
            // Sent as eight digits, year then month then day.
            mir.SetDate(dateDate.Value.ToString("yyyyMMdd"));
            MarketInfoConnection.Instance.WriteSocketData(mir.MsgToString());
        }

        protected abstract void AddRow(TRespond respond);

        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            TRespond respond = data as TRespond;
            // Only rows of the last search are kept; late rows of an earlier one are dropped.
            if (respond != null && respond.GetMsgRef() == lastMsgRef && !IsDisposed)
            {
                // BeginInvoke queues AddRow on the form's UI thread and returns at once. Grid rows
                // are therefore only touched on that thread, in the order replies were posted.
                BeginInvoke(new Action<TRespond>(AddRow), respond);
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
        /// Esc closes the screen from any focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent(string name, string text, string gridName, iGColPattern[] cols)
        {
            this.lblStock = new Label();
            this.cboStock = new ComboBox();
            this.lblBoard = new Label();
            this.cboBoard = new ComboBox();
            this.lblDate = new Label();
            this.dateDate = new DateTimePicker();
            this.btnSearch = new Button();
            this.gridHist = new iGrid();
            ((ISupportInitialize)(this.gridHist)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStock, cboStock
            // 
            this.lblStock.Location = new Point(8, 11);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new Size(40, 20);
            this.lblStock.Text = "Stock";
            this.cboStock.Location = new Point(50, 8);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new Size(90, 21);
            this.cboStock.TabIndex = 0;
            // 
            // lblBoard, cboBoard
            // 
            this.lblBoard.Location = new Point(150, 11);
            this.lblBoard.Name = "lblBoard";
            this.lblBoard.Size = new Size(40, 20);
            this.lblBoard.Text = "Board";
            this.cboBoard.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBoard.Items.AddRange(new object[] { "RG", "TN", "NG" });
            this.cboBoard.Location = new Point(192, 8);
            this.cboBoard.Name = "cboBoard";
            this.cboBoard.Size = new Size(55, 21);
            this.cboBoard.TabIndex = 1;
            // 
            // lblDate, dateDate
            // 
            this.lblDate.Location = new Point(257, 11);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(35, 20);
            this.lblDate.Text = "Date";
            this.dateDate.CustomFormat = "dd-MM-yyyy";
            this.dateDate.Format = DateTimePickerFormat.Custom;
            this.dateDate.Location = new Point(294, 8);
            this.dateDate.Name = "dateDate";
            this.dateDate.Size = new Size(100, 20);
            this.dateDate.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(404, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // gridHist
            // 
            this.gridHist.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridHist.Cols.AddRange(cols);
            this.gridHist.Location = new Point(0, 36);
            this.gridHist.Name = gridName;
            this.gridHist.ReadOnly = true;
            this.gridHist.RowMode = true;
            this.gridHist.Size = new Size(560, 330);
            this.gridHist.TabIndex = 4;
            // 
            // the form
            // 
            this.AcceptButton = this.btnSearch;
            this.ClientSize = new Size(560, 366);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.lblBoard);
            this.Controls.Add(this.cboBoard);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.dateDate);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gridHist);
            this.Name = name;
            this.Text = text;
            this.Load += new EventHandler(this.FrmHistoricalDay_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmHistoricalDay_FormClosed);
            ((ISupportInitialize)(this.gridHist)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
