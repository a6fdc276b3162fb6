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
using TraderVersion.Message.History.Response.Object;
using TraderVersion.Message.Market.Request.Object;

namespace TraderVersion.GUI.Historical.HistoricalOrder
{
    /// <summary>
    /// Historical > Order: the orders of one stock (or all, "*") on one board and day, from the
    /// market history server (hord).
    /// </summary>
    public class FrmHistoricalOrder : Form, IGeneralSocket
    {
        private static FormAttribute formAttribute = new FormAttribute();
        private Form mdiParent;
        private string lastMsgRef = "";

        private Label lblStock;
        private ComboBox cboStock;
        private Label lblBoard;
        private ComboBox cboBoard;
        private Label lblDate;
        private DateTimePicker dateDate;
        private Button btnSearch;
        private iGrid gridHistOrder;

        public FrmHistoricalOrder(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.DEFAULT);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmHistoricalOrder_Load(object sender, EventArgs e)
        {
            cboStock.DisplayMember = "StockCode";
            cboStock.ValueMember = "StockCode";
            cboStock.DataSource = StockTable.Instance.GetStockDataTable();
            cboStock.SelectedIndex = -1;
            cboBoard.SelectedIndex = 0;
            DateTime today = DateTime.Now;
            dateDate.MaxDate = today;
            dateDate.Value = today;
            SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);
        }

        private void FrmHistoricalOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
            formAttribute.UpdateAttributeOnClosed(this);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string stock = cboStock.Text.Trim().ToUpper();
            if (stock.Length == 0)
            {
                stock = "*";
            }
            gridHistOrder.Rows.Clear();
            lastMsgRef = AppUtil.GenerateNumber();

            MarketInfoRequest mir = new MarketInfoRequest(true);
            mir.SetMessageRef(lastMsgRef);
            mir.SetReqCommand(MarketInfoRequest.RequestCommand.HIST_ORDER);
            mir.SetReqType(MarketInfoRequest.RequestType.LIST);
            mir.SetUserReq(UserData.Instance.GetUserID());
            mir.SetStock(stock);
            mir.SetBoard(cboBoard.Text);
            mir.SetDate(dateDate.Value.ToString("yyyyMMdd"));
            MarketInfoConnection.Instance.WriteSocketData(mir.MsgToString());
        }

        private void AddRow(HistOrderRespond hord)
        {
            iGRow row = gridHistOrder.Rows.Add();
            row.Cells["Time"].Value = hord.GetTime();
            row.Cells["Stock"].Value = hord.GetStock();
            row.Cells["Board"].Value = hord.GetBoard();
            row.Cells["OrderNo"].Value = hord.GetOrderNo();
            row.Cells["Side"].Value = hord.GetSide() == 1 ? "Buy" : hord.GetSide() == 2 ? "Sell" : hord.GetSide().ToString();
            row.Cells["Price"].Value = hord.GetPrice();
            row.Cells["Volume"].Value = hord.GetVolume();
            row.Cells["Status"].Value = hord.GetStatus();
            row.Cells["Broker"].Value = hord.GetBroker() + " " + hord.GetInvestorType();
            row.Cells["Price"].ForeColor = hord.GetSymbol() == "+" ? Color.Lime : hord.GetSymbol() == "-" ? Color.Red : Color.Yellow;
        }

        #region IGeneralSocket Members

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            HistOrderRespond hord = data as HistOrderRespond;
            // Only rows of the last search are kept; late rows of an earlier one are dropped.
            if (hord != null && hord.GetMsgRef() == lastMsgRef && !IsDisposed)
            {
                BeginInvoke(new Action<HistOrderRespond>(AddRow), hord);
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        #endregion

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            this.lblStock = new Label();
            this.cboStock = new ComboBox();
            this.lblBoard = new Label();
            this.cboBoard = new ComboBox();
            this.lblDate = new Label();
            this.dateDate = new DateTimePicker();
            this.btnSearch = new Button();
            this.gridHistOrder = new iGrid();
            ((ISupportInitialize)(this.gridHistOrder)).BeginInit();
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
            // gridHistOrder
            // 
            this.gridHistOrder.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridHistOrder.Cols.AddRange(new iGColPattern[] {
                new iGColPattern() { Key = "Time", Text = "Time", Width = 65 },
                new iGColPattern() { Key = "Stock", Text = "Stock", Width = 60 },
                new iGColPattern() { Key = "Board", Text = "Board", Width = 45 },
                new iGColPattern() { Key = "OrderNo", Text = "Order No", Width = 80 },
                new iGColPattern() { Key = "Side", Text = "B/S", Width = 40 },
                new iGColPattern() { Key = "Price", Text = "Price", Width = 65, CellStyle = new iGCellStyle() { FormatString = "{0:n0}", TextAlign = iGContentAlignment.TopRight } },
                new iGColPattern() { Key = "Volume", Text = "Lot", Width = 65, CellStyle = new iGCellStyle() { FormatString = "{0:n0}", TextAlign = iGContentAlignment.TopRight } },
                new iGColPattern() { Key = "Status", Text = "Status", Width = 50 },
                new iGColPattern() { Key = "Broker", Text = "Broker", Width = 60 } });
            this.gridHistOrder.Location = new Point(0, 36);
            this.gridHistOrder.Name = "gridHistOrder";
            this.gridHistOrder.ReadOnly = true;
            this.gridHistOrder.RowMode = true;
            this.gridHistOrder.Size = new Size(560, 330);
            this.gridHistOrder.TabIndex = 4;
            // 
            // FrmHistoricalOrder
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
            this.Controls.Add(this.gridHistOrder);
            this.Name = "FrmHistoricalOrder";
            this.Text = "Historical Order";
            this.Load += new EventHandler(this.FrmHistoricalOrder_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmHistoricalOrder_FormClosed);
            ((ISupportInitialize)(this.gridHistOrder)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
