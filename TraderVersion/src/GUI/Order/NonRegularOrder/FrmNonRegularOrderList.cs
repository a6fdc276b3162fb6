/*
 * Shows non-regular market orders in a read-only grid and keeps it current from market-data socket
 * messages. On load it sends a list request, keeps that request's message reference and registers
 * for market messages. Every order row that arrives is buffered until a list status response with
 * that reference and status "1" arrives. A background worker then posts the buffered rows to the
 * UI thread, a subscription request is sent, and later rows are applied one at a time through
 * BeginInvoke. Rows are matched by order number, so a repeated order updates its row instead of
 * adding one, and closing sends an unsubscribe request and stops further posts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using EvteRio.Windows.iGridLib.Filtering;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Config;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Consts;
using TraderVersion.Message.Market;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty;

namespace TraderVersion.GUI.Order.NonRegularOrder
{
    /// <summary>
    /// Implements the socket listener interface so that SocketEvent can deliver market messages to
    /// OnMessage.
    /// </summary>
    public class FrmNonRegularOrderList : Form, IGeneralSocket
    {
        /// <summary>
        /// The delegate fields only carry the target method for BeginInvoke and are reassigned on
        /// each post.
        /// </summary>
        delegate void DelNonRegOrderList();
        DelNonRegOrderList delNonRegOrderList;

        delegate void DelNonRegOrderSubscribe(NonRegularOrderListRespond nonRegOrderRes);
        DelNonRegOrderSubscribe delNonRegOrderSubscribe;

        /// <summary>
        /// Static, so one instance is shared by every window of this type; it is applied in the
        /// constructor and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        Form mdiParent = null;

        /// <summary>
        /// Receives the message reference of the list request through the ref argument at load, and
        /// OnMessage compares list status responses against it.
        /// </summary>
        string lstmsgRef = "";

        /// <summary>
        /// Set on close, and checked before posting to the form, because BeginInvoke needs a live
        /// window handle.
        /// </summary>
        bool isDisposed = false;

        private IContainer components = null;
        private iGrid gridNonRegOrderList;
        private iGCellStyle iGrid1DefaultCellStyle;
        private iGColHdrStyle iGrid1DefaultColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol0CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol0ColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol1CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol1ColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol2CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol2ColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol3CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol3ColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol4CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol4ColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol5CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol5ColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol6CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol6ColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol7CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol7ColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol8CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol8ColHdrStyle;
        private iGCellStyle gridNonRegOrderListCol9CellStyle;
        private iGColHdrStyle gridNonRegOrderListCol9ColHdrStyle;
        private BackgroundWorker helperBGWorker;
        private iGAutoFilterManager afmNonRegularOrder;

        public FrmNonRegularOrderList(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            Code.Utililty.ControlsColor.ApplyColorToControls(this, Code.Utililty.ControlsColor.COLOR_MODE.LIGHT);

            this.mdiParent = mdiParent;
            // Makes the window an MDI child of the given parent, and the field copy is used again
            // by the location handler.
            this.MdiParent = this.mdiParent;

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmNonRegularOrderList_Load(object sender, EventArgs e)
        {
            // The selector attaches itself to the grid, and the instance is not kept.
            new ColumnSelector(this.gridNonRegOrderList);
            ApplyIGridStyleColumn();
            // From here OnMessage receives every market message, not only this window's, so it
            // filters by type and by reference.
            SocketEvent.Instance.AddEventListener(SocketConnType.MarketMessage, this);
            // Sends the "l" request and stores its reference, and rows are buffered until the
            // status for that reference arrives.
            msg = MarketMessageWrapper.GetRequestMsgNonRegularOrderList("l", "*", ref lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(msg);
            this.gridNonRegOrderList.Cols["Time"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;
            this.gridNonRegOrderList.Cols["Board"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;
        }

        /// <summary>
        /// One style object is built and assigned to both Price and Vol, giving right alignment and
        /// thousand separators with no decimals, so 1234567 shows as 1,234,567.
        /// </summary>
        private void ApplyIGridStyleColumn()
        {
            iGCellStyle style = new iGCellStyle();
            style.FormatString = "{0:n0}";
            style.TextAlign = iGContentAlignment.TopRight;
            gridNonRegOrderList.Cols["Price"].CellStyle = style;
            gridNonRegOrderList.Cols["Vol"].CellStyle = style;
            gridNonRegOrderList.Cols["Vol"].CellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
        }

        /// <summary>
        /// Reused for the text of every outgoing request.
        /// </summary>
        private string msg;
        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// False while the initial snapshot is collected, and set once the matching status "1"
        /// arrives, after which rows go to the grid directly.
        /// </summary>
        bool listDone = false;

        /// <summary>
        /// Row updates are posted with BeginInvoke, so the grid is changed only on the form's UI
        /// thread, whatever thread calls this.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {

            if (data != null)
            {
                if (data.GetType() == typeof(NonRegularOrderListRespond))
                {
                    NonRegularOrderListRespond nonRegOrderRes = (NonRegularOrderListRespond)data;
                    if (!listDone)
                    {
                        // Buffered without any UI call, and UpdateList replays these later in
                        // arrival order.
                        lstDataFromList.Add(nonRegOrderRes);
                        return;
                    }
                    if (isDisposed)
                        return;
                    this.delNonRegOrderSubscribe = new DelNonRegOrderSubscribe(UpdateData);
                    this.BeginInvoke(this.delNonRegOrderSubscribe, new object[] { nonRegOrderRes });
                }
                else if (data.GetType() == typeof(Code.Message.Market.Response.Object.ListIdentityRespond))
                {
                    ListIdentityRespond lstRes = (ListIdentityRespond)data;

                    // Status responses carrying any other reference are ignored.
                    if (lstRes.GetMsgRef() == lstmsgRef)
                    {
                        if (lstRes.GetStatus_list() == "1")
                        {
                            // The worker only posts UpdateList to the UI thread, where the
                            // buffered rows are written to the grid.
                            this.helperBGWorker.RunWorkerAsync();
                            msg = MarketMessageWrapper.GetRequestMsgNonRegularOrderList("s", "*");
                            MarketInfoConnection.Instance.WriteSocketData(msg);
                            listDone = true;
                        }
                    }
                    
                }
            }
        }

        /// <summary>
        /// Connection, disconnection and error events reach this window but do nothing.
        /// </summary>
        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Scans all rows for the one whose OrderNo cell equals the given number, so each lookup
        /// costs one pass over the grid, and returns -1 when none matches.
        /// </summary>
        private int GetIndex(string orderNo)
        {
            int rowIndex;
            for (rowIndex = 0; rowIndex < this.gridNonRegOrderList.Rows.Count; rowIndex++)
            {
                if (this.gridNonRegOrderList.Rows[rowIndex].Cells["OrderNo"].Value != null && this.gridNonRegOrderList.Rows[rowIndex].Cells["OrderNo"].Value.Equals(orderNo))
                {
                    return this.gridNonRegOrderList.Rows[rowIndex].Index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Inserts or updates one order: an unknown order number appends a row at the end, while a
        /// known one has all its cells overwritten. With 3 rows and a new order, index becomes 3, a
        /// row is added and its No cell is set to 4.
        /// </summary>
        private void UpdateData(NonRegularOrderListRespond data)
        {
            int index = this.GetIndex(data.GetOrderNo());
            if (index == -1)
            {
                index = this.gridNonRegOrderList.Rows.Count;
                this.gridNonRegOrderList.Rows.Add();
            }

            // The row number comes from the current position on every update, and after a sort
            // AfterContentsSorted renumbers the rows.
            this.gridNonRegOrderList.Rows[index].Cells["No"].Value = index + 1;
            this.gridNonRegOrderList.Rows[index].Cells["Time"].Value = data.GetTime();
            this.gridNonRegOrderList.Rows[index].Cells["OrderNo"].Value = data.GetOrderNo();
            this.gridNonRegOrderList.Rows[index].Cells["Board"].Value = data.GetBoard();
            this.gridNonRegOrderList.Rows[index].Cells["Code"].Value = data.GetStock();
            this.gridNonRegOrderList.Rows[index].Cells["InvestorType"].Value = data.GetInvestorType();
            this.gridNonRegOrderList.Rows[index].Cells["Price"].Value = data.GetPrice();
            this.gridNonRegOrderList.Rows[index].Cells["Vol"].Value = data.GetVolShare();
            this.gridNonRegOrderList.Rows[index].Cells["BrokerCode"].Value = data.GetBrokerCode();
            this.gridNonRegOrderList.Rows[index].Cells["Side"].Value = Code.Utililty.Helper.ConverterHelper.ConvertToBSType(data.GetSide());

            IGridHelper.SetIGVCellStyleByStock(this.gridNonRegOrderList.Rows[index].Cells["Code"], data.GetStock(), Code.Utililty.ControlsColor.COLOR_MODE.DARK);
            IGridHelper.SetIGVCellStyleByInvestor(this.gridNonRegOrderList.Rows[index].Cells["InvestorType"], data.GetInvestorType(), Code.Utililty.ControlsColor.COLOR_MODE.DARK);
            

            // When no stock summary exists for this stock and board, the previous price stays 0
            // and the price cell is colored against 0.
            double prev = 0;
            if (StockSummaryTable.Instance.GetStockSummary(data.GetStock(), data.GetBoard()) != null)
                prev = StockSummaryTable.Instance.GetStockSummary(data.GetStock(), data.GetBoard()).GetPrevPrice();
            IGridHelper.SetIGVCellPositiveColor(this.gridNonRegOrderList.Rows[index].Cells["Price"], prev, (data.GetPrice()));
            IGridHelper.SetIGVCellStyleByBroker(this.gridNonRegOrderList.Rows[index].Cells["BrokerCode"], data.GetBrokerCode(), Code.Utililty.ControlsColor.COLOR_MODE.DARK);
        }

        /// <summary>
        /// Holds rows that arrive before the snapshot ends; only OnMessage adds to it, and
        /// UpdateList drains it.
        /// </summary>
        List<NonRegularOrderListRespond> lstDataFromList = new List<NonRegularOrderListRespond>();

        /// <summary>
        /// Runs on the UI thread through the worker, and the buffer is emptied afterwards so its
        /// rows are not applied twice.
        /// </summary>
        private void UpdateList()
        {
            for (int i = 0; i < lstDataFromList.Count; i++)
            {
                UpdateData(lstDataFromList[i]);
            }
            lstDataFromList.Clear();
        }

        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isDisposed)
                return;
            this.delNonRegOrderList = new DelNonRegOrderList(UpdateList);
            this.BeginInvoke(this.delNonRegOrderList);
        }

        /// <summary>
        /// Sends the "u" request, stops message delivery and marks the form disposed, so that
        /// callbacks posted later return early. An exception from any step ends the block and is
        /// ignored, so the steps after it do not run.
        /// </summary>
        private void FrmNonRegularOrderList_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                lstDataFromList.Clear();
                msg = MarketMessageWrapper.GetRequestMsgNonRegularOrderList("u", "*");
                MarketInfoConnection.Instance.WriteSocketData(msg);
                SocketEvent.Instance.RemoveEventListener(SocketConnType.MarketMessage, this);
                this.isDisposed = true;
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Rewrites column 0, the No column, so row numbers follow the sorted order and the first
        /// visible row is 1 again.
        /// </summary>
        private void gridNonRegOrderList_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid grid = sender as iGrid;
            foreach (iGRow row in grid.Rows)
            {
                row.Cells[0].Value = row.Index + 1;
            }
        }

        private void FrmNonRegularOrderList_LocationChanged(object sender, EventArgs e)
        {
            // The position is adjusted relative to the MDI parent only when the magnify setting is
            // on.
            if (AppSetting.SettingOrder.FormMagnify)
                Code.Utility.FormUtil.MagnifyFormLocation(this.mdiParent, this);
        }

        /// <summary>
        /// Maximizing is turned back into the normal state and toggles docking instead. A window
        /// with no dock becomes Fill, and one already docked Fill goes back to None, so a second
        /// maximize undoes the first.
        /// </summary>
        private void FrmNonRegularOrderList_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                if (this.Dock == DockStyle.None)
                {
                    this.Dock = DockStyle.Fill;
                }
                else
                {
                    if (this.Dock == DockStyle.Fill)
                        this.Dock = DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Escape closes the window and is reported as handled, while other keys go through normal
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds ten columns whose keys are looked up by name throughout the form; No must stay
        /// first because the sort handler writes column 0. The worker handler, the auto filter
        /// manager and the form events are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            iGColPattern colNo = new iGColPattern();
            iGColPattern colTime = new iGColPattern();
            iGColPattern colOrderNo = new iGColPattern();
            iGColPattern colBoard = new iGColPattern();
            iGColPattern colCode = new iGColPattern();
            iGColPattern colInvestorType = new iGColPattern();
            iGColPattern colPrice = new iGColPattern();
            iGColPattern colVol = new iGColPattern();
            iGColPattern colBrokerCode = new iGColPattern();
            iGColPattern colSide = new iGColPattern();
            this.gridNonRegOrderListCol0CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol0ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderListCol1CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol1ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderListCol2CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol2ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderListCol3CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol3ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderListCol4CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol4ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderListCol5CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol5ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderListCol6CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol6ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderListCol7CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol7ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderListCol8CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol8ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderListCol9CellStyle = new iGCellStyle(true);
            this.gridNonRegOrderListCol9ColHdrStyle = new iGColHdrStyle(true);
            this.gridNonRegOrderList = new iGrid();
            this.iGrid1DefaultCellStyle = new iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.helperBGWorker = new BackgroundWorker();
            this.afmNonRegularOrder = new iGAutoFilterManager();
            ((ISupportInitialize)(this.gridNonRegOrderList)).BeginInit();
            this.SuspendLayout();
            // 
            // column styles
            // 
            this.gridNonRegOrderListCol3CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.gridNonRegOrderListCol5CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.gridNonRegOrderListCol6ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridNonRegOrderListCol7ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            // 
            // columns
            // 
            colNo.CellStyle = this.gridNonRegOrderListCol0CellStyle;
            colNo.ColHdrStyle = this.gridNonRegOrderListCol0ColHdrStyle;
            colNo.Key = "No";
            colNo.MaxWidth = 50;
            colNo.MinWidth = 30;
            colNo.Width = 50;
            colTime.CellStyle = this.gridNonRegOrderListCol1CellStyle;
            colTime.ColHdrStyle = this.gridNonRegOrderListCol1ColHdrStyle;
            colTime.Key = "Time";
            colTime.Text = "Time";
            colTime.Width = 108;
            colOrderNo.CellStyle = this.gridNonRegOrderListCol2CellStyle;
            colOrderNo.ColHdrStyle = this.gridNonRegOrderListCol2ColHdrStyle;
            colOrderNo.Key = "OrderNo";
            colOrderNo.Text = "Order #";
            colOrderNo.Width = 93;
            colBoard.CellStyle = this.gridNonRegOrderListCol3CellStyle;
            colBoard.ColHdrStyle = this.gridNonRegOrderListCol3ColHdrStyle;
            colBoard.Key = "Board";
            colBoard.Text = "Board";
            colBoard.Width = 74;
            colCode.CellStyle = this.gridNonRegOrderListCol4CellStyle;
            colCode.ColHdrStyle = this.gridNonRegOrderListCol4ColHdrStyle;
            colCode.Key = "Code";
            colCode.Text = "Code";
            colCode.Width = 99;
            colInvestorType.CellStyle = this.gridNonRegOrderListCol5CellStyle;
            colInvestorType.ColHdrStyle = this.gridNonRegOrderListCol5ColHdrStyle;
            colInvestorType.Key = "InvestorType";
            colInvestorType.Text = "Inv.";
            colInvestorType.Width = 63;
            colPrice.CellStyle = this.gridNonRegOrderListCol6CellStyle;
            colPrice.ColHdrStyle = this.gridNonRegOrderListCol6ColHdrStyle;
            colPrice.Key = "Price";
            colPrice.Text = "Price";
            colPrice.Width = 99;
            colVol.CellStyle = this.gridNonRegOrderListCol7CellStyle;
            colVol.ColHdrStyle = this.gridNonRegOrderListCol7ColHdrStyle;
            colVol.Key = "Vol";
            colVol.Text = "Vol(Shares)";
            colVol.Width = 100;
            colBrokerCode.CellStyle = this.gridNonRegOrderListCol8CellStyle;
            colBrokerCode.ColHdrStyle = this.gridNonRegOrderListCol8ColHdrStyle;
            colBrokerCode.Key = "BrokerCode";
            colBrokerCode.Text = "BrokerCode";
            colBrokerCode.Width = 100;
            colSide.CellStyle = this.gridNonRegOrderListCol9CellStyle;
            colSide.ColHdrStyle = this.gridNonRegOrderListCol9ColHdrStyle;
            colSide.Key = "Side";
            colSide.Text = "Side";
            colSide.Width = 100;
            // 
            // gridNonRegOrderList
            // 
            this.gridNonRegOrderList.Cols.AddRange(new iGColPattern[] {
                colNo,
                colTime,
                colOrderNo,
                colBoard,
                colCode,
                colInvestorType,
                colPrice,
                colVol,
                colBrokerCode,
                colSide});
            this.gridNonRegOrderList.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridNonRegOrderList.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridNonRegOrderList.Dock = DockStyle.Fill;
            this.gridNonRegOrderList.EnsureVisibleAutoHScroll = false;
            this.gridNonRegOrderList.EnsureVisibleAutoVScroll = false;
            this.gridNonRegOrderList.GridLines.Mode = iGGridLinesMode.None;
            this.gridNonRegOrderList.Header.Height = 23;
            this.gridNonRegOrderList.HighlightSelCells = false;
            this.gridNonRegOrderList.Location = new Point(0, 0);
            this.gridNonRegOrderList.Name = "gridNonRegOrderList";
            this.gridNonRegOrderList.ReadOnly = true;
            this.gridNonRegOrderList.Size = new Size(862, 318);
            this.gridNonRegOrderList.TabIndex = 0;
            this.gridNonRegOrderList.AfterContentsSorted += new EventHandler(this.gridNonRegOrderList_AfterContentsSorted);
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // afmNonRegularOrder
            // 
            this.afmNonRegularOrder.Grid = this.gridNonRegOrderList;
            // 
            // FrmNonRegularOrderList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(862, 318);
            this.Controls.Add(this.gridNonRegOrderList);
            this.Name = "FrmNonRegularOrderList";
            this.Text = "Non Regular Order List";
            this.FormClosed += new FormClosedEventHandler(this.FrmNonRegularOrderList_FormClosed);
            this.Load += new EventHandler(this.FrmNonRegularOrderList_Load);
            this.LocationChanged += new EventHandler(this.FrmNonRegularOrderList_LocationChanged);
            this.SizeChanged += new EventHandler(this.FrmNonRegularOrderList_SizeChanged);
            ((ISupportInitialize)(this.gridNonRegOrderList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
