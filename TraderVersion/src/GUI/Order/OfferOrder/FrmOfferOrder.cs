/*
 * Shows a live, fixed-size feed of offer orders in a grid inside an MDI child window. On load it
 * sends an "s" request for board "RG" and stock "*" and registers for market-info socket events.
 * OnMessage writes each OfferOrderRespond into a ring buffer (frameViewOfferOrder) that has one
 * slot per visible grid row, then advances a wrapping cursor. A 10 ms timer copies a snapshot of
 * that buffer into the grid and highlights the row written last. The buffer, its cursor and the
 * new-data flag are shared between the socket callback and the UI timer, and frameViewLock guards
 * the buffer and cursor. On close the form sends a "u" request with the same board and stock and
 * unregisters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using LiteVersion.Properties;

namespace TraderVersion.GUI.Order.OfferOrder
{
    public class FrmOfferOrder : Form, IGeneralSocket
    {
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.Color1;
        private const int GRID_ROW_HEIGHT = 20;

        /// <summary>
        /// Static, so one FormAttribute instance serves every open FrmOfferOrder. It is applied in
        /// the constructor and updated again when the form closes.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        public FrmOfferOrder(Form mdiParent)
        {
            InitializeComponent();
            Icon = Resources.Icon;

            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;

            // Runs in the constructor, before Load registers the socket listener. This sizes the
            // grid rows and the ring buffer before any message can be written into it.
            InitGridOfferOrder();

           

            formAttribute.ApplyAttributeOnConstructor(this);
        }
        
        //Frame View (Java Style)
        private ArrayList frameViewOfferOrder = new ArrayList();
        /// <summary>
        /// Index of the next slot to overwrite. GetCurrentRowIndexFrameViewOfferOrder wraps it back
        /// to 0 once it passes the end of the buffer.
        /// </summary>
        private int frameViewOfferOrderCurrentRow;
        private readonly object frameViewLock = new object();
        
        //event update view
        private bool bHasNewFrameViewData;
        
        /// <summary>
        /// PrevColor is the normal row background; FlipColor marks the newest row.
        /// </summary>
        private Color PrevColor = Color.Black;
        private Color FlipColor = Color.DarkGray;

        private List<OfferOrderRespond> lstDataFromList = new List<OfferOrderRespond>();
        /// <summary>
        /// "*" for stock and "RG" for board are sent in both the load request and the close
        /// request.
        /// </summary>
        private readonly string offerOrderStock = "*";
        private readonly string offerOrderBoard = "RG";
        private Form mdiParent;
        private string msg;

        private IContainer components;
        private iGrid gridOfferOrder;
        private iGCellStyle iGrid1Col0CellStyle;
        private iGColHdrStyle iGrid1Col0ColHdrStyle;
        private iGCellStyle iGrid1Col1CellStyle;
        private iGColHdrStyle iGrid1Col1ColHdrStyle;
        private iGCellStyle iGrid1Col2CellStyle;
        private iGColHdrStyle iGrid1Col2ColHdrStyle;
        private iGCellStyle iGrid1Col3CellStyle;
        private iGColHdrStyle iGrid1Col3ColHdrStyle;
        private iGCellStyle iGrid1Col4CellStyle;
        private iGColHdrStyle iGrid1Col4ColHdrStyle;
        private iGCellStyle iGrid1Col5CellStyle;
        private iGColHdrStyle iGrid1Col5ColHdrStyle;
        private iGCellStyle iGrid1Col6CellStyle;
        private iGColHdrStyle iGrid1Col6ColHdrStyle;
        private iGCellStyle iGrid1DefaultCellStyle;
        private iGColHdrStyle iGrid1DefaultColHdrStyle;
        private Timer timerUpdate;

        private delegate void DelOfferOrderList();
        private delegate void DelOfferOrderSubscribe(OfferOrderRespond bdofOrderRes);

        private void FrmOfferOrder_Load(object sender, EventArgs e)
        {

            new ColumnSelector(gridOfferOrder); // Call ColumnSelector
            // Same 10 ms interval that InitializeComponent already set.
            timerUpdate.Interval = 10; // 10 Millisecond

            var formatCell = new iGCellStyle();
            // "{0:n0}" shows numbers with group separators and no decimals, so 1234567 is shown as
            // 1,234,567.
            formatCell.FormatString = "{0:n0}"; // 3 digit Separator
            formatCell.TextAlign = iGContentAlignment.TopRight;

            gridOfferOrder.Cols["Price"].CellStyle = formatCell;
            gridOfferOrder.Cols["Vol"].CellStyle = formatCell;
            gridOfferOrder.Cols["Vol"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
            gridOfferOrder.Cols["Time"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;
            gridOfferOrder.Cols["Board"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;

            // The request goes out before the listener is added on the next step.
            msg = MarketMessageWrapper.GetRequestMsgOfferOrder("s", offerOrderBoard, offerOrderStock);
            MarketInfoConnection.Instance.WriteSocketData(msg);

            //Add eventHandler
            SocketEvent.Instance.AddEventListener(SocketConnType.MarketInfoConn, this);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Called for every market-info message. Only exact OfferOrderRespond instances are kept,
        /// and null or other types are ignored. The write happens under frameViewLock because
        /// TransferToDataGridRowOfferOrder clones the buffer under the same lock.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            if (data.GetType() == typeof(OfferOrderRespond))
            {
                OfferOrderRespond odo = (OfferOrderRespond)data;
                lock (frameViewLock)
                    PutIntoFrameViewOfferOrder(odo);
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// "ALL" as filterBoard and "*" as filterStock match anything; any other filter value needs
        /// an exact, case-sensitive match. Example: board "RG" with filter "ALL" and stock "ABC"
        /// with filter "ABC" gives true; stock "ABC" with filter "XYZ" gives false.
        /// </summary>
        public bool CheckFilter(string board, string stock, string filterBoard, string filterStock)
        {
            if (filterBoard != "ALL")
            {
                if (!(board).Equals(filterBoard))
                {
                    return false;
                }
            }

            if (filterStock != "*")
            {
                if (!(stock).Equals(filterStock))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sends the "u" request, detaches from SocketEvent and saves the form attributes. Any
        /// exception is swallowed, so closing always completes.
        /// </summary>
        private void FrmOfferOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                lstDataFromList.Clear();

                msg = MarketMessageWrapper.GetRequestMsgOfferOrder("u", offerOrderBoard, offerOrderStock);
                MarketInfoConnection.Instance.WriteSocketData(msg);

                SocketEvent.Instance.RemoveEventListener(SocketConnType.MarketInfoConn, this);
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception )
            {
               
            }
        }
        
        private void InitGridOfferOrder()
        {
            try
            {
                // set init grid
                foreach (iGCol key in gridOfferOrder.Cols)
                {
                    // Sorting is turned off so that grid row i always shows buffer slot i.
                    key.SortType = iGSortType.None;
                }

                // call the method to allocate the number of rows according to the grid area
                ReallocateRowsGridOfferOrder(); // sub-method

            }
            catch (Exception )
            {
               
            }
        }
        
        /**
		 * Reallocate Rows, when gridOfferOrder is resized.
		 */
        private void ReallocateRowsGridOfferOrder()
        {
            try
            {
                // set rowHeight (rowHeight = headerHeight) judge from begin
                gridOfferOrder.DefaultRow.Height = gridOfferOrder.Header.Height;

                int nCountColumns = gridOfferOrder.Cols.Count;
                int nRowHeight = gridOfferOrder.DefaultRow.Height;
                int nAreaHeight = gridOfferOrder.Height; // available area height
                int nUnavailableAreaHeight = gridOfferOrder.Header.Height + (2 * gridOfferOrder.BorderWidth); // to prevent the vertical scrollbar
                // total rows calculation [(total row height - unavailable area)/row height]
                int nRowCount = ((nAreaHeight - nUnavailableAreaHeight) / nRowHeight);

                // A grid shorter than its header plus borders would give a negative count.
                if (nRowCount < 0)
                {
                    nRowCount = 0;
                }

                if (nRowCount > gridOfferOrder.Rows.Count) // how many row to add
                {
                    // add the necessary of rows
                    while (gridOfferOrder.Rows.Count < nRowCount)
                    {
                        gridOfferOrder.Rows.Add();
                    }
                }
                else if (nRowCount < gridOfferOrder.Rows.Count) // how many row to remove
                {
                    // remove the excess of rows from bottom
                    while (gridOfferOrder.Rows.Count > nRowCount)
                    {
                        // Rows are removed from the bottom so that the remaining row indexes still
                        // match their buffer slots.
                        gridOfferOrder.Rows.RemoveAt(gridOfferOrder.Rows.Count - 1);
                    }
                }
            }
            catch (Exception )
            {
               
            }

            // Reallocate frameViewOfferOrder
            try
            {
                // Runs after the row count is settled, so the buffer always ends up with as many
                // slots as the grid has rows. The lock is needed because the socket callback may
                // be writing at the same moment.
                lock (frameViewLock)
                    ReallocateFrameViewOfferOrder();
             }
            catch (Exception )
            {
               
            }
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // The flag is cleared before the redraw. A message that arrives during the redraw sets
            // it again and is picked up on the next tick.
            if (bHasNewFrameViewData)
            {
                bHasNewFrameViewData = false;
                TransferToDataGridRowOfferOrder();
            }
        }

        /**
		 * Transfer to DataGrid Row OfferOrder
		 */
        private void TransferToDataGridRowOfferOrder()
        {
            try
            {
                int rowIndex=0;
                int nCurrentRowIndex;
                ArrayList tmpRows;
                lock (frameViewLock)
                {
                    // Both the cursor and the copy are taken inside one lock, so they describe the
                    // same buffer state; the drawing then runs without holding the lock.
                    nCurrentRowIndex = GetCurrentRowIndexFrameViewOfferOrder();
                    tmpRows = (ArrayList)frameViewOfferOrder.Clone();
                }

                if (nCurrentRowIndex < 0 || tmpRows == null
                    || tmpRows.Count <= 0)
                {
                    // An empty buffer (cursor -1) means the grid has no rows to fill.
                    gridOfferOrder.Rows.Clear();
                    return;
                }
              
                // The cursor points at the next slot to write, so the newest entry sits one slot
                // before it. When the cursor is 0 the newest entry wrapped to the last row.
                // Example with 19 rows: cursor 5 highlights row 4, and cursor 0 highlights row 18.
                if (nCurrentRowIndex > 0)
                {
                    nCurrentRowIndex--;
                    rowIndex = nCurrentRowIndex; // set the row idx that we re-color
                }
                else
                {
                    rowIndex = gridOfferOrder.Rows.Count - 1;
                }
                
                ResetGridBackColor(gridOfferOrder); // set backcolor
               
                for (var i = 0; i < tmpRows.Count; i++)
                {
                    // update which one that has change
                    var bdResp = (OfferOrderRespond)tmpRows[i];
                    // Slots that have never been filled are skipped, and their rows keep whatever
                    // they already show.
                    if (bdResp == null) { continue; }

                    // Relies on the snapshot having no more entries than the grid has rows, which
                    // ReallocateRowsGridOfferOrder keeps by resizing both together.
                    iGRow disRow = gridOfferOrder.Rows[i];

                    disRow.Cells["Time"].Value = bdResp.GetTime();
                    disRow.Cells["OrderNo"].Value = bdResp.GetOrderNo();
                    disRow.Cells["Board"].Value = bdResp.GetBoard();
                    disRow.Cells["Code"].Value = bdResp.GetStock();
                    disRow.Cells["InvType"].Value = bdResp.GetInvestorType();
                    disRow.Cells["Price"].Value = bdResp.GetPrice();
                    disRow.Cells["Vol"].Value = bdResp.GetVolume();
                    IGridHelper.SetIGVCellStyleByStock(disRow.Cells["Code"], bdResp.GetStock(), ControlsColor.COLOR_MODE.Color2);
                    IGridHelper.SetIGVCellStyleByInvestor(disRow.Cells["InvType"], bdResp.GetInvestorType(), ControlsColor.COLOR_MODE.Color2);
                    
                    // The previous price comes from the stock summary for this stock and board, or
                    // 0 when none is known. SetIGVCellPositiveColor then colors the price cell by
                    // comparing it with that value.
                    double prev = 0;
                    if (StockSummaryTable.Instance.GetStockSummary(bdResp.GetStock(), bdResp.GetBoard()) != null)
                    {
                        prev = StockSummaryTable.Instance.GetStockSummary(bdResp.GetStock(), bdResp.GetBoard()).GetPrevPrice();
                    }
                    IGridHelper.SetIGVCellPositiveColor(disRow.Cells["Price"], prev, bdResp.GetPrice());
                }

                try
                {
                    // Runs after ResetGridBackColor has painted every row with PrevColor, so only
                    // this row ends up with FlipColor.
                    ColoringSelectedRow(gridOfferOrder.Rows[rowIndex]);
                }
                catch (Exception)
                {

                }
                        
            }
            catch (Exception )
            {
              
            }
        }
        
        /**
		 * Reallocate Unit of Frame View OfferOrder
		 */
        private void ReallocateFrameViewOfferOrder()
        {
            try
            {
                // The caller holds frameViewLock. New slots are filled with null, and surplus
                // slots are cut from the end. If shrinking leaves the cursor past the end, the
                // next call to GetCurrentRowIndexFrameViewOfferOrder wraps it to 0.
                int nCount = gridOfferOrder.Rows.Count;
                if (nCount > 0)
                {
                    // add the necessary of units
                    if (frameViewOfferOrder.Count < nCount)
                    {
                        while (frameViewOfferOrder.Count < nCount)
                        {
                            frameViewOfferOrder.Add(null);
                        }
                    }
                    // remove the excess of units
                    else if (frameViewOfferOrder.Count > nCount)
                    {
                        while (frameViewOfferOrder.Count > nCount)
                        {
                            frameViewOfferOrder.RemoveAt(frameViewOfferOrder.Count - 1);
                        }
                    }
                }
                else
                {
                    // No grid rows means no buffer; the next cursor lookup then returns -1.
                    frameViewOfferOrder.Clear();
                }
            }
            catch (Exception )
            {
              
            }
        }

        /**
		 * Put into Frame View OfferOrder
		 */
        private void PutIntoFrameViewOfferOrder(OfferOrderRespond vData)
        {
            try
            {
                // The caller holds frameViewLock. Once the buffer is full, each new message
                // overwrites the oldest slot. Example with 3 slots: the fourth message goes to
                // slot 0, the fifth to slot 1.
                int nCurrentRowIndex = GetCurrentRowIndexFrameViewOfferOrder();
                // A cursor of -1 means the buffer has no slots, so the message is dropped.
                if (nCurrentRowIndex >= 0)
                {
                    frameViewOfferOrder[nCurrentRowIndex] = vData;
                    frameViewOfferOrderCurrentRow++;
                    bHasNewFrameViewData = true;
                }
            }
            catch (Exception )
            {
               
            }
        }

        /**
		 * Get Row Index of Frame View OfferOrder
		 */
        private int GetCurrentRowIndexFrameViewOfferOrder()
        {
            // Normalizes the shared cursor as well as returning it, so callers must hold
            // frameViewLock. It returns -1 for an empty buffer, resets to 0 when the cursor is
            // negative or has run past the end, and otherwise returns the cursor unchanged.
            int nCurrentRowIndex = 0;
            try
            {
                if (frameViewOfferOrder.Count <= 0)
                {
                    frameViewOfferOrderCurrentRow = -1;
                    nCurrentRowIndex = frameViewOfferOrderCurrentRow;
                }
                else if (frameViewOfferOrderCurrentRow < 0)
                {
                    frameViewOfferOrderCurrentRow = 0;
                    nCurrentRowIndex = frameViewOfferOrderCurrentRow;
                }
                else if (frameViewOfferOrderCurrentRow >= frameViewOfferOrder.Count)
                {
                    frameViewOfferOrderCurrentRow = 0;
                    nCurrentRowIndex = frameViewOfferOrderCurrentRow;
                }
                else
                {
                    nCurrentRowIndex = frameViewOfferOrderCurrentRow;
                }

            }
            catch (Exception )
            {
               
            }
            return nCurrentRowIndex;
        }

        private void gridOfferOrder_Resize(object sender, EventArgs e)
        {
            // Any size change of the grid recomputes the row count and the matching buffer size.
            ReallocateRowsGridOfferOrder();
        }

        private void FrmOfferOrder_LocationChanged(object sender, EventArgs e)
        {
            if (AppSetting.SettingOrder.FormMagnify)
            {
                // Only runs when the FormMagnify setting is on; it passes the MDI parent and this
                // form to FormUtil.MagnifyFormLocation.
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void ColoringSelectedRow(iGRow row)
        {
            row.CellStyle.BackColor = FlipColor;
        }

        private void ResetGridBackColor(iGrid obj)
        {
            for (int i = 0; i < obj.Rows.Count; i++)
            {
                // Every row is reset first, so the highlight moves instead of building up across
                // ticks.
                obj.Rows[i].CellStyle.BackColor = PrevColor;
            }
        }

        private void FrmOfferOrder_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is undone at once and used instead to switch docking: the first maximize
            // docks the form to fill its parent, and the next one undocks it.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;

                if (Dock == DockStyle.None)
                {
                    Dock = DockStyle.Fill;
                }
                else if (Dock == DockStyle.Fill)
                {
                    Dock = DockStyle.None;
                }
            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the form, which runs FrmOfferOrder_FormClosed.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds seven columns whose keys ("Time", "OrderNo", "Board", "Code", "InvType", "Price",
        /// "Vol") are the names the rest of the form uses to reach cells. It also fills the form
        /// with a read-only grid and enables the update timer right away.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            iGColPattern colTime = new iGColPattern();
            iGColPattern colOrderNo = new iGColPattern();
            iGColPattern colBoard = new iGColPattern();
            iGColPattern colCode = new iGColPattern();
            iGColPattern colInvType = new iGColPattern();
            iGColPattern colPrice = new iGColPattern();
            iGColPattern colVol = new iGColPattern();
            this.iGrid1Col0CellStyle = new iGCellStyle(true);
            this.iGrid1Col0ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col1CellStyle = new iGCellStyle(true);
            this.iGrid1Col1ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col2CellStyle = new iGCellStyle(true);
            this.iGrid1Col2ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col3CellStyle = new iGCellStyle(true);
            this.iGrid1Col3ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col4CellStyle = new iGCellStyle(true);
            this.iGrid1Col4ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col5CellStyle = new iGCellStyle(true);
            this.iGrid1Col5ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col6CellStyle = new iGCellStyle(true);
            this.iGrid1Col6ColHdrStyle = new iGColHdrStyle(true);
            this.gridOfferOrder = new iGrid();
            this.iGrid1DefaultCellStyle = new iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.timerUpdate = new Timer(this.components);
            ((ISupportInitialize)(this.gridOfferOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // column styles
            // 
            this.iGrid1Col0CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col0ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col1CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
            this.iGrid1Col1ColHdrStyle.TextAlign = iGContentAlignment.MiddleLeft;
            this.iGrid1Col2CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col2ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col3CellStyle.TextAlign = iGContentAlignment.MiddleLeft;
            this.iGrid1Col3ColHdrStyle.TextAlign = iGContentAlignment.MiddleLeft;
            this.iGrid1Col4CellStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col4ColHdrStyle.TextAlign = iGContentAlignment.MiddleCenter;
            this.iGrid1Col5CellStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col5ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col6CellStyle.ImageAlign = iGContentAlignment.NotSet;
            this.iGrid1Col6CellStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col6ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            colTime.CellStyle = this.iGrid1Col0CellStyle;
            colTime.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            colTime.Key = "Time";
            colTime.Text = "Time";
            colTime.Width = 87;
            colOrderNo.CellStyle = this.iGrid1Col1CellStyle;
            colOrderNo.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            colOrderNo.Key = "OrderNo";
            colOrderNo.Text = "Order #";
            colOrderNo.Width = 94;
            colBoard.CellStyle = this.iGrid1Col2CellStyle;
            colBoard.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            colBoard.Key = "Board";
            colBoard.Width = 49;
            colCode.CellStyle = this.iGrid1Col3CellStyle;
            colCode.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            colCode.Key = "Code";
            colCode.Text = "Code";
            colCode.Width = 80;
            colInvType.CellStyle = this.iGrid1Col4CellStyle;
            colInvType.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            colInvType.Key = "InvType";
            colInvType.Width = 47;
            colPrice.CellStyle = this.iGrid1Col5CellStyle;
            colPrice.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            colPrice.Key = "Price";
            colPrice.Text = "Price";
            colPrice.Width = 87;
            colVol.CellStyle = this.iGrid1Col6CellStyle;
            colVol.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            colVol.Key = "Vol";
            colVol.Text = "Vol.";
            colVol.Width = 102;
            // 
            // gridOfferOrder
            // 
            this.gridOfferOrder.Cols.AddRange(new iGColPattern[] {
            colTime,
            colOrderNo,
            colBoard,
            colCode,
            colInvType,
            colPrice,
            colVol});
            this.gridOfferOrder.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridOfferOrder.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridOfferOrder.Dock = DockStyle.Fill;
            this.gridOfferOrder.EnsureVisibleAutoHScroll = false;
            this.gridOfferOrder.EnsureVisibleAutoVScroll = false;
            this.gridOfferOrder.GridLines.Mode = iGGridLinesMode.Horizontal;
            this.gridOfferOrder.Header.Height = GRID_ROW_HEIGHT;
            this.gridOfferOrder.HighlightSelCells = false;
            this.gridOfferOrder.Location = new Point(0, 0);
            this.gridOfferOrder.Name = "gridOfferOrder";
            this.gridOfferOrder.ReadOnly = true;
            this.gridOfferOrder.Size = new Size(550, 417);
            this.gridOfferOrder.TabIndex = 0;
            this.gridOfferOrder.Resize += new EventHandler(this.gridOfferOrder_Resize);
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 10;
            this.timerUpdate.Tick += new EventHandler(this.timerUpdate_Tick);
            // 
            // FrmOfferOrder
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(550, 417);
            this.Controls.Add(this.gridOfferOrder);
            this.Name = "FrmOfferOrder";
            this.Text = "Offer Order";
            this.FormClosed += new FormClosedEventHandler(this.FrmOfferOrder_FormClosed);
            this.Load += new EventHandler(this.FrmOfferOrder_Load);
            this.LocationChanged += new EventHandler(this.FrmOfferOrder_LocationChanged);
            this.SizeChanged += new EventHandler(this.FrmOfferOrder_SizeChanged);
            ((ISupportInitialize)(this.gridOfferOrder)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
