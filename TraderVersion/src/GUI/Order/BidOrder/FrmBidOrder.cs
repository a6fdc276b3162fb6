/*
 * Shows a live feed of bid orders in a fixed-height grid used as a ring, where each row is one
 * slot and new orders overwrite the oldest slot. On load the form sends a subscribe request and
 * registers as a socket listener; OnMessage runs on the socket side, writes each order under
 * frameViewLock into the slot buffer and sets a flag. A 10 ms UI timer sees the flag, copies the
 * buffer under the lock and paints the filled slots into the matching grid rows, highlighting the
 * newest. Resizing changes the row count and resizes the buffer to match, and closing sends the
 * unsubscribe and removes the listener.
 */
using EvteRio.Windows.iGridLib;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static TraderVersion.Code.Config.AppConfig;
using TraderVersion.Code.Consts;


namespace TraderVersion.GUI.Order.BidOrder
{
    public partial class FrmBidOrder : Form, IGeneralSocket
    {
        /// <summary>
        /// Colour mode passed to the stock and investor cell helpers when painting rows.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.trader;
        /// <summary>
        /// Used as the header height in the designer; ReallocateRowsGridBidOrder copies the header
        /// height into the default row height, so every row is 20 pixels tall.
        /// </summary>
        private const int GRID_ROW_HEIGHT = 15 + 5;

        // for frameview data
        private int frameViewBidOrderCurrentRow;
        /// <summary>
        /// Slot buffer holding BidOrderRespond entries or null, kept the same length as the grid's
        /// row count so slot i paints grid row i; frameViewBidOrderCurrentRow above is the next
        /// slot to write, or -1 when the buffer is empty.
        /// </summary>
        private ArrayList frameViewBidOrder = new ArrayList();
        /// <summary>
        /// Set by PutIntoFrameViewBidOrder and cleared by the timer tick, so the grid is repainted
        /// only after at least one new order arrived.
        /// </summary>
        private bool bHasNewFrameViewData = false;
        /// <summary>
        /// Guards the buffer and its index, which the socket thread and the UI thread both use.
        /// </summary>
        private readonly object frameViewLock = new object();

        private Form mdiParent;
        private string msg;

        /// <summary>
        /// Background for rows other than the newest one.
        /// </summary>
        private Color PrevColor = Color.Black;
        /// <summary>
        /// Background that marks the row written most recently.
        /// </summary>
        private Color FlipColor = Color.DarkGray;

        /// <summary>
        /// Stock and board sent in both the subscribe and the unsubscribe request, so the two stay
        /// matched.
        /// </summary>
        private readonly string bidOrderStock = "*";
        private readonly string bidOrderBoard = "RG";

        /// <summary>
        /// Static, so one instance is shared by every open bid order form.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        public FrmBidOrder(Form mdiParent)
        {
            // Must run first, because everything below uses the grid and timer it creates.
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            ControlsColor.ApplyColorToControls(this, ControlsColor.COLOR_MODE.trader);

            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            // Disables sorting and sizes rows and buffer before the form is shown; sorting would
            // break the fixed match between grid row i and buffer slot i.
            this.initGridBidOrder();
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmBidOrder_Load(object sender, EventArgs e)
        {
            var columnSel = new ColumnSelector(gridBidOrder);
            this.timerUpdate.Interval = 10;

            // Set format cell
            iGCellStyle iGCellStyle12 = new iGCellStyle();
            // Shows numbers with group separators and no decimals. Price and Vol get this same
            // style object, so the ForeColor set on Vol below also shows on Price.
            iGCellStyle12.FormatString = "{0:n0}";
            iGCellStyle12.TextAlign = iGContentAlignment.TopRight;
            this.gridBidOrder.Cols["Price"].CellStyle = iGCellStyle12;
            this.gridBidOrder.Cols["Vol"].CellStyle = iGCellStyle12;
            this.gridBidOrder.Cols["Vol"].CellStyle.ForeColor = ColorTranslator.FromHtml(ConfigColor.GeneralVolume);

            this.gridBidOrder.Cols["Time"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;
            this.gridBidOrder.Cols["Board"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;

            // Subscribes with "s" for the board and stock fields; only after the request is
            // written does the form register to receive messages on THREAD_0.
            msg = MarketMessageWrapper.GetRequestMsgBidOrder("s", bidOrderBoard, bidOrderStock);
            MarketInfoConnection.Instance.WriteSocketData(msg);
            SocketEvent.Instance.AddEventListener(SocketConnType.THREAD_0, this);
        }








        #region GENERAL SOCKET IMPLEMENTATIONS
        public void OnConnected(Object data, SocketConnType sockType)
        {
        }

        public void OnMessage(Object data, SocketConnType sockType)
        {
            if (data == null)
                return;
            // Exact type match, so only BidOrderRespond objects are buffered; any other message is
            // ignored.
            if (data.GetType() == typeof(BidOrderRespond))
            {
                BidOrderRespond biro = (BidOrderRespond) data;

                // Taken because the timer and the resize path read and resize the same buffer and
                // cursor on the UI thread.
                lock (frameViewLock)
                {
                    this.PutIntoFrameViewBidOrder((BidOrderRespond)data);
                }
            }
        }

        public void OnDisconnected(Object data, SocketConnType sockType)
        {
        }

        public void OnError(Object data, SocketConnType sockType)
        {
        }
        #endregion GENERAL SOCKET IMPLEMENTATIONS

        /// <summary>
        /// Treats "ALL" as any board and "*" as any stock; otherwise both values must match
        /// exactly. For example, board "RG" passes filter "ALL" but fails filter "TN".
        /// </summary>
        public bool CheckFilter(string board, string stock, string filterBoard, string filterStock)
        {
            if (filterBoard != "ALL" && !board.Equals(filterBoard))
            {
                return false;
            }
            if (filterStock != "*" && !stock.Equals(filterStock))
            {
                return false;
            }

            return true;
        }

        // ------- Action -------
        private void FrmBidOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Send Unsubscribe
                msg = MarketMessageWrapper.GetRequestMsgBidOrder("u", bidOrderBoard, bidOrderStock);
                // Sends the "u" request with the same board and stock as the subscribe; any
                // exception here or below is swallowed so the form still closes.
                MarketInfoConnection.Instance.WriteSocketData(msg);

                SocketEvent.Instance.RemoveEventListener(SocketConnType.THREAD_0, this);
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }

        private void initGridBidOrder()
        {
            try
            {
                foreach (iGCol iGCol in this.gridBidOrder.Cols)
                {
                    // Keeps rows in insertion order so each row stays tied to its buffer slot.
                    iGCol.SortType = iGSortType.None;
                }
                ReallocateRowsGridBidOrder();
            }
            catch (Exception)
            {
            }
        }

        private void ReallocateRowsGridBidOrder()
        {
            //reallocate gridview rows
            try
            {
                // The row count is the space under the header and borders divided by the row
                // height. With a grid of 363 pixels, header 20 and border width 1: (363 - 22) / 20
                // = 17 rows.
                this.gridBidOrder.DefaultRow.Height = this.gridBidOrder.Header.Height;
                int colsWidth = this.gridBidOrder.Cols.Count;
                int gridRowHeight = this.gridBidOrder.DefaultRow.Height;
                int gridHeight = this.gridBidOrder.Height;
                int gridHeaderHeight = this.gridBidOrder.Header.Height + 2 * this.gridBidOrder.BorderWidth;
                int rowCount = (gridHeight - gridHeaderHeight) / gridRowHeight;
                if (rowCount < 0)
                    rowCount = 0;

                // Rows are added or removed at the end only, so existing rows keep their indices.
                if (rowCount > this.gridBidOrder.Rows.Count)
                {
                    while (this.gridBidOrder.Rows.Count < rowCount)
                        this.gridBidOrder.Rows.Add();
                }
                else if (rowCount < this.gridBidOrder.Rows.Count)
                {
                    while (this.gridBidOrder.Rows.Count > rowCount)
                        this.gridBidOrder.Rows.RemoveAt(this.gridBidOrder.Rows.Count - 1);
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // Resizes the buffer to the new row count under the lock, since the socket side
                // may be writing a slot at the same time.
                lock (frameViewLock)
                {
                    ReallocateFrameViewBidOrder();
                }
            }
            catch (Exception)
            {
            }
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            // The flag is cleared before painting, so an order that arrives during the paint sets
            // it again and is shown on the next tick.
            if (this.bHasNewFrameViewData)
            {
                this.bHasNewFrameViewData = false;
                TransferToDataGridRowBidOrder();
            }
        }

        private void TransferToDataGridRowBidOrder()
        {
            try
            {
                int lastUpdatedRowIndex = 0;
                int currentRowIndex;
                ArrayList tempFrameViewData;
                lock (frameViewLock)
                {
                    // Returns the next slot to write and may wrap the cursor to 0; the clone lets
                    // painting proceed outside the lock.
                    currentRowIndex = GetCurrentRowIndexFrameViewBidOrder();

                    tempFrameViewData = (ArrayList) frameViewBidOrder.Clone();
                }
                // An index of -1 or an empty buffer only happens when the grid has no rows, so
                // clearing it is the whole update.
                if (currentRowIndex < 0 || tempFrameViewData == null || tempFrameViewData.Count <= 0)
                {
                    gridBidOrder.Rows.Clear();
                }
                else
                {
                    // The newest entry sits just before the write slot. After 3 orders into 5
                    // slots the cursor is 3, so row 2 is newest; after 5 orders it has wrapped to
                    // 0, so the newest is the last row, 4.
                    if (currentRowIndex > 0)
                    {
                        currentRowIndex--;
                        lastUpdatedRowIndex = currentRowIndex;
                    }
                    else
                    {
                        lastUpdatedRowIndex = gridBidOrder.Rows.Count - 1; //update row terakhir..
                    }

                    ResetGridBackColor(gridBidOrder);

                    // Relies on the buffer and grid having the same length; null slots are skipped
                    // and their rows keep whatever they showed.
                    for (int i = 0; i < tempFrameViewData.Count; i++)
                    {
                        BidOrderRespond biro = (BidOrderRespond)tempFrameViewData[i];
                        if (biro != null)
                        {
                            var currentRow = gridBidOrder.Rows[i];

                            currentRow.Cells["Time"].Value = biro.GetTime();
                            currentRow.Cells["OrderNo"].Value = biro.GetOrderNo();
                            currentRow.Cells["Board"].Value = biro.GetBoard();
                            currentRow.Cells["Code"].Value = biro.GetStock();
                            currentRow.Cells["InvType"].Value = biro.GetInvestorType();
                            currentRow.Cells["Price"].Value = biro.GetPrice();
                            currentRow.Cells["Vol"].Value = biro.GetVolume();

                            // Set Color
                            IGridHelper.SetIGVCellStyleByStock(currentRow.Cells["Code"], biro.GetStock(), theme);
                            IGridHelper.SetIGVCellStyleByInvestor(currentRow.Cells["InvType"], biro.GetInvestorType(), theme);
                               
                            
                            // Falls back to 0 when no summary exists for this stock and board,
                            // then hands the previous price and the order price to the helper that
                            // sets the price cell colour.
                            double prevPrice = 0;
                            if (StockSummaryTable.Instance.GetStockSummary(biro.GetStock(), biro.GetBoard()) != null)
                            {
                                prevPrice = StockSummaryTable.Instance.GetStockSummary(biro.GetStock(), biro.GetBoard()).GetPrevPrice();
                            }
                            IGridHelper.SetIGVCellPositiveColor(currentRow.Cells["Price"], prevPrice, biro.GetPrice());
                        }
                    }

                    try
                    {
                        // Its own try, so a failed highlight does not undo the cells just written.
                        ColoringSelectedRow(gridBidOrder.Rows[lastUpdatedRowIndex]);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void ReallocateFrameViewBidOrder()
        {
            try
            {
                // Pads with null slots or trims from the end so the buffer matches the row count;
                // with no rows the buffer is emptied, and GetCurrentRowIndexFrameViewBidOrder then
                // returns -1.
                int gridviewRowCount = this.gridBidOrder.Rows.Count;
                if (gridviewRowCount > 0)
                {
                    if (this.frameViewBidOrder.Count < gridviewRowCount)
                    {
                        while (this.frameViewBidOrder.Count < gridviewRowCount)
                            this.frameViewBidOrder.Add(null);
                    }
                    else if (this.frameViewBidOrder.Count > gridviewRowCount)
                    {
                        while (this.frameViewBidOrder.Count > gridviewRowCount)
                            this.frameViewBidOrder.RemoveAt(this.frameViewBidOrder.Count - 1);
                    }
                }
                else
                {
                    this.frameViewBidOrder.Clear();
                }
            }
            catch (Exception)
            {
            }
        }

        private void PutIntoFrameViewBidOrder(BidOrderRespond vData)
        {
            try
            {
                int updateIndex = GetCurrentRowIndexFrameViewBidOrder();
                // Does nothing while the buffer is empty; otherwise overwrites the slot, which
                // drops the oldest order once every slot is full.
                if (updateIndex >= 0)
                {
                    this.frameViewBidOrder[updateIndex] = vData;
                    frameViewBidOrderCurrentRow++; //next index
                    this.bHasNewFrameViewData = true; //data has updated for frameview 
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Normalises the cursor as well as reading it: -1 for an empty buffer, and 0 when it is
        /// negative or past the end, for example after a write into the last slot or after the
        /// buffer shrank.
        /// </summary>
        private int GetCurrentRowIndexFrameViewBidOrder()
        {
            int index = 0;
            try
            {
                if (this.frameViewBidOrder.Count <= 0)
                {
                    frameViewBidOrderCurrentRow = -1;
                    index = frameViewBidOrderCurrentRow;
                }
                else
                {
                    if (frameViewBidOrderCurrentRow < 0)
                    {
                        frameViewBidOrderCurrentRow = 0;
                        index = frameViewBidOrderCurrentRow;
                    }
                    else if (frameViewBidOrderCurrentRow >= this.frameViewBidOrder.Count)
                    {
                        frameViewBidOrderCurrentRow = 0;
                        index = frameViewBidOrderCurrentRow;
                    }
                    else
                    {
                        index = frameViewBidOrderCurrentRow;
                    }
                }
            }
            catch (Exception)
            {
            }

            return index;
        }

        private void gridBidOrder_Resize(object sender, EventArgs e)
        {
            ReallocateRowsGridBidOrder();
        }

        private void FrmBidOrder_LocationChanged(object sender, EventArgs e)
        {
            // On each move, passes the parent and this form to FormUtil.MagnifyFormLocation when
            // the FormMagnify setting is on.
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        private void ColoringSelectedRow(iGRow row)
        {
            row.CellStyle.BackColor = FlipColor;
        }

        private void ResetGridBackColor(iGrid obj)
        {

            // Clean up formatting of all rows
            for (int i = 0; i < obj.Rows.Count; i++)
            {
                obj.Rows[i].CellStyle.BackColor = PrevColor;
            }
        }

        private void FrmBidOrder_SizeChanged(object sender, EventArgs e)
        {
            // Maximizing is undone and turned into a docking toggle: a floating form is docked to
            // fill its parent, and a docked one is undocked.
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

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Escape closes the form, which runs the unsubscribe in FormClosed; returning true
            // marks the key as handled.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
