/*
 * Shows a live time-and-order feed for one stock, or for every stock, on a chosen board, in a
 * fixed-height grid. Selecting a stock or board sends an unsubscribe for the old stock and board
 * pair and a subscribe for the new one over the market socket. Incoming responses are filtered
 * against the subscribed pair and written into a ring buffer with one slot per visible grid row. A
 * 10 ms timer copies that buffer into the grid only when a write has set a flag. Closing the form
 * unsubscribes and stops listening to the socket.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Utility;

using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.Stock;
using System.Collections.Generic;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Helper;
using TraderVersion.Utililty;

using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ColumnSelector;


namespace TraderVersion.GUI.Order.TimeAndOrderByStock
{
    public class FrmTimeAndOrderByStockLive : Form, TraderVersion.Connectivity.Socket.Management.Interface.IGeneralSocket
    {
        /// <summary>
        /// Colour mode passed to the shared colouring helper when the form is built.
        /// </summary>
        private const TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE theme = TraderVersion.Code.Utililty.ControlsColor.COLOR_MODE.Original;
        /// <summary>
        /// Used as both the default row height and the header height, so the visible row count
        /// computed on resize is a whole number of these rows.
        /// </summary>
        private const int GRID_ROW_HEIGHT = 20;
        private const char STOCK_DELIMITER = ',';

        /// <summary>
        /// Static, so one instance serves every open copy of this form; it is applied on
        /// construction and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// Ring buffer of TimeAndOrderByStockRespond entries, kept the same length as the grid's
        /// row count; unfilled slots hold null. It is also the lock object shared by the socket
        /// writer, the timer redraw and the reset.
        /// </summary>
        private ArrayList frameViewTimeOrderByStock = new ArrayList();
        /// <summary>
        /// Index of the next slot to write; -1 while the buffer is empty, and wrapped back to 0
        /// once it passes the end.
        /// </summary>
        private int frameViewTimeOrderByStockCurrentRow = 0;

        /// <summary>
        /// Set by each accepted write and cleared by the timer, so the grid is redrawn only when
        /// data has changed.
        /// </summary>
        private bool bHasNewFrameViewData = false;

        /// <summary>
        /// The "New" fields hold the pending stock and board choice; the "Old" fields hold the pair
        /// currently subscribed, which is also the filter applied to incoming data.
        /// </summary>
        private string zStockNew;
        private string zStockOld;
        private string zMTypeNew;
        private string zMTypeOld;

        private Form mdiParent;
        private string msg;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblSeller;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboStock;
        private System.Windows.Forms.Timer timerUpdate;
        private iGColHdrStyle iGrid1DefaultColHdrStyle;
        private iGCellStyle iGrid1DefaultCellStyle;
        private iGrid gridTimeOrderByStock;
        private System.Windows.Forms.Label lblStock;
        private iGCellStyle iGridRunningTradeCol11CellStyle;
        private iGColHdrStyle iGridRunningTradeCol11ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol1CellStyle;
        private iGColHdrStyle iGridRunningTradeCol1ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol2CellStyle;
        private iGColHdrStyle iGridRunningTradeCol2ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol3CellStyle;
        private iGColHdrStyle iGridRunningTradeCol3ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol4CellStyle;
        private iGColHdrStyle iGridRunningTradeCol4ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol5CellStyle;
        private iGColHdrStyle iGridRunningTradeCol5ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol6CellStyle;
        private iGColHdrStyle iGridRunningTradeCol6ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol7CellStyle;
        private iGColHdrStyle iGridRunningTradeCol7ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol8CellStyle;
        private iGColHdrStyle iGridRunningTradeCol8ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol9CellStyle;
        private iGColHdrStyle iGridRunningTradeCol9ColHdrStyle;
        private iGCellStyle iGridRunningTradeCol10CellStyle;
        private iGColHdrStyle iGridRunningTradeCol10ColHdrStyle;
        private System.Windows.Forms.ComboBox cboMarket;
        private System.Windows.Forms.Label label2;
        private iGCellStyle iGridRunningTradeCol11CellStyle1;
        private iGColHdrStyle iGridRunningTradeCol11ColHdrStyle1;

        /// <summary>
        /// The stock list and grid rows are prepared here, but the first subscription and the
        /// socket listener wait until Load.
        /// </summary>
        public FrmTimeAndOrderByStockLive(Form mdiParent)
        {
            InitializeComponent();

            this.Icon = LiteVersion.Properties.Resources.Icon;
            TraderVersion.Code.Utililty.ControlsColor.ApplyColorToControls((Form)this, theme);




            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;
            RefreshComboStockList();
            initGridTimeOrderByStock();
            formAttribute.ApplyAttributeOnConstructor(this);

        }

        private void FrmTimeAndOrderByStockLive_Load(object sender, EventArgs e)
        {
            // Created before the try block, so any exception it throws is not swallowed by the
            // empty catch below.
            ColumnSelector columnSelector = new ColumnSelector(gridTimeOrderByStock);
            try
            {
                this.timerUpdate.Interval = 10;

                // Thousands-separated, no-decimal format for columns 6 and 8, which in the column
                // order built in InitializeComponent are Price and Vol.
                iGCellStyle numberStyle = new iGCellStyle();
                numberStyle.FormatString = "{0:n0}";
                numberStyle.TextAlign = (iGContentAlignment)4;
                gridTimeOrderByStock.Cols[6].CellStyle = numberStyle;
                gridTimeOrderByStock.Cols[8].CellStyle = numberStyle;

                gridTimeOrderByStock.Cols["Time"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;
                gridTimeOrderByStock.Cols["Board"].CellStyle.ForeColor = ColorConst.GENERAL_DEFAULT_COLOR;


                // Board defaults to the first entry of the market list, and the first subscription
                // asks for all stocks ("*") on that board.
                this.cboMarket.SelectedIndex = 0;
                zMTypeNew = this.cboMarket.Text;

                msg = MarketMessageWrapper.GetRequestMsgTimeOrderByStock("s", "*", zMTypeNew, "", "0", "0");
                MarketInfoConnection.Instance.WriteSocketData(msg);

                // The stock choice starts at "*" to match the initial subscription, so a board
                // change made first still resubscribes.
                this.zStockNew = "*";
                this.zStockOld = "*";
                this.zMTypeOld = zMTypeNew;

                this.cboStock.Focus();
                // Registered after the subscribe request, so responses to it only reach OnMessage
                // once this listener is in place.
                TraderVersion.Connectivity.Socket.Management.Event.SocketEvent.Instance.AddEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.MARKET, this);

            }
            catch (Exception ex)
            {
            }
        }

        #region IGeneralSocket Members

        public void OnConnected(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {

        }

        /// <summary>
        /// Exact type comparison: only TimeAndOrderByStockRespond objects themselves are buffered;
        /// any other message, including a subclass of that type, is ignored, and errors are
        /// swallowed.
        /// </summary>
        public void OnMessage(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {
            try
            {
                if (data == null)
                {
                    return;
                }

                if (data.GetType() == typeof(TimeAndOrderByStockRespond))
                {
                    PutIntoFrameViewTimeOrderByStock((TimeAndOrderByStockRespond)data);
                }
              
            }
            catch (Exception ex)
            {

            }

        }
        public void OnDisconnected(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {

        }

        public void OnError(object data, TraderVersion.Connectivity.Socket.Management.Event.SocketConnType sockType)
        {

        }
        #endregion


        /// <summary>
        /// Pads with nulls or trims from the end so the buffer length equals the grid row count;
        /// callers hold the buffer lock. With no grid rows the buffer is emptied, and writes are
        /// then dropped.
        /// </summary>
        private void ReallocateFrameViewTimeOrderByStock()
        {
            try
            {
                int nRow = gridTimeOrderByStock.Rows.Count;
                if (nRow > 0)
                {
                    if (frameViewTimeOrderByStock.Count < nRow)
                    {
                        while (frameViewTimeOrderByStock.Count < nRow)
                        {
                            frameViewTimeOrderByStock.Add(null);
                        }
                    }
                    else if (frameViewTimeOrderByStock.Count > nRow)
                    {
                        while (frameViewTimeOrderByStock.Count > nRow)
                        {
                            frameViewTimeOrderByStock.RemoveAt(frameViewTimeOrderByStock.Count - 1);
                        }
                    }
                }
                else
                {
                    frameViewTimeOrderByStock.Clear();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs on whichever thread delivers socket messages, so the slot lookup, write and index
        /// advance are done together under the lock.
        /// </summary>
        private void PutIntoFrameViewTimeOrderByStock(TimeAndOrderByStockRespond vData)
        {
            try
            {
                lock (this.frameViewTimeOrderByStock)
                {
                    int nRow = GetCurrentRowIndexFrameViewTimeOrderByStock();
                    // Filtering uses the Old pair, which is what is actually subscribed, so late
                    // data from a previous subscription is dropped; a -1 index means there are no
                    // rows to write into.
                    if (nRow >= 0 && CheckFilter(vData.GetStockCode(), vData.GetBoardCode(), zStockOld, zMTypeOld) == true)
                    {
                        frameViewTimeOrderByStock[nRow] = vData;
                        frameViewTimeOrderByStockCurrentRow++;
                        bHasNewFrameViewData = true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Normalises the write index before use. Example with 5 slots: after five writes the index
        /// is 5, so the sixth call resets it to 0 and the oldest slot is overwritten. An empty
        /// buffer gives -1, and a later non-empty buffer turns -1 back into 0.
        /// </summary>
        private int GetCurrentRowIndexFrameViewTimeOrderByStock()
        {
            int nRow = 0;
            try
            {
                if (frameViewTimeOrderByStock.Count <= 0)
                {
                    frameViewTimeOrderByStockCurrentRow = -1;
                    nRow = frameViewTimeOrderByStockCurrentRow;
                }
                else if (frameViewTimeOrderByStockCurrentRow < 0)
                {
                    frameViewTimeOrderByStockCurrentRow = 0;
                    nRow = frameViewTimeOrderByStockCurrentRow;
                }
                else if (frameViewTimeOrderByStockCurrentRow >= frameViewTimeOrderByStock.Count)
                {
                    frameViewTimeOrderByStockCurrentRow = 0;
                    nRow = frameViewTimeOrderByStockCurrentRow;
                }
                else
                {
                    nRow = frameViewTimeOrderByStockCurrentRow;
                }
            }
            catch (System.Exception ex)
            {

            }

            return nRow;
        }

        /// <summary>
        /// Takes a shallow copy of the buffer under the lock, then fills the grid outside it, so
        /// socket writes are not blocked while cells are formatted.
        /// </summary>
        private void TransferToDataGridRowTimeOrderByStock()
        {
            try
            {
                int nRow;
                ArrayList tempFrameViewTimeOrderByStock;
                lock (this.frameViewTimeOrderByStock)
                {
                    nRow = GetCurrentRowIndexFrameViewTimeOrderByStock();
                    tempFrameViewTimeOrderByStock = (ArrayList)frameViewTimeOrderByStock.Clone();
                }
                // With no usable index or no slots, every grid row is removed; a resize or reset
                // adds blank rows back.
                if (nRow < 0 || tempFrameViewTimeOrderByStock == null || tempFrameViewTimeOrderByStock.Count <= 0)
                {
                    gridTimeOrderByStock.Rows.Clear();
                }
                else
                {
                    // Must back off by 1 record as the write index points at the next slot; at 0 the newest record is in the last slot.
                    if (nRow > 0)
                    {
                        // Example: with 5 slots and the index at 3, row 2 is selected; with the
                        // index at 0 after a wrap, row 4 is selected.
                        nRow--;
                    }
                    else
                    {
                        nRow = tempFrameViewTimeOrderByStock.Count - 1;
                    }
                    for (int i = 0; i < tempFrameViewTimeOrderByStock.Count; i++)
                    {
                        TimeAndOrderByStockRespond tmpTimeOrderByStock = (TimeAndOrderByStockRespond)tempFrameViewTimeOrderByStock[i];
                        // Null slots are skipped, leaving whatever those grid rows already show,
                        // which is blank after a reset.
                        if (tmpTimeOrderByStock != null)
                        {
                            // Relies on the grid having at least as many rows as the buffer has
                            // slots, which ReallocateRowsGridTimeOrderByStock keeps in step.
                            iGRow row = gridTimeOrderByStock.Rows[i];

                            // The "No" column shows the slot position, not arrival order; the
                            // selected row marks the newest entry.
                            row.Cells["No"].Value = i + 1;
                            row.Cells["Time"].Value = tmpTimeOrderByStock.GetUpdateTime();
                            row.Cells["Board"].Value = tmpTimeOrderByStock.GetBoardCode();
                            row.Cells["Number"].Value = tmpTimeOrderByStock.GetOrderNumberID();
                            row.Cells["Inv."].Value = tmpTimeOrderByStock.GetInvestorType();
                            row.Cells["Price"].Value = tmpTimeOrderByStock.GetPrice();
                            row.Cells["Symbol"].Value = ControlsValue.GetDataGridViewCellSymbol(tmpTimeOrderByStock.GetChangeType());
                            row.Cells["Vol"].Value = tmpTimeOrderByStock.GetVolume();
                            row.Cells["Status"].Value = ConverterHelper.ConvertStatusInOrderTrackingToDesc(tmpTimeOrderByStock.GetStatus());
                            row.Cells["Side"].Value = tmpTimeOrderByStock.GetBrokerCode();
                            row.Cells["Stock"].Value = tmpTimeOrderByStock.GetStockCode();

                            // Colour helpers run after the values are set, so each cell's style
                            // follows its side, change type, investor or broker code.
                            IGridHelper.SetIGVCellValueAndColorBSType(row.Cells["BS"], tmpTimeOrderByStock.GetSide(),false);
                            IGridHelper.SetIGVCellSymbolColor(row.Cells["Symbol"], tmpTimeOrderByStock.GetChangeType());
                            IGridHelper.SetIGVCellSymbolColor(row.Cells["Price"], tmpTimeOrderByStock.GetChangeType());
                            IGridHelper.SetIGVCellStyleByInvestor(row.Cells["Inv."], tmpTimeOrderByStock.GetInvestorType(), ControlsColor.COLOR_MODE.Original);
                            IGridHelper.SetIGVCellStyleByBroker(row.Cells["Side"], tmpTimeOrderByStock.GetBrokerCode(), ControlsColor.COLOR_MODE.Original);


                        }
                    }

                    this.gridTimeOrderByStock.Rows[nRow].Selected = true;
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// The flag is cleared before the copy, so data arriving during the copy sets it again and
        /// is drawn on the next tick.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (bHasNewFrameViewData == true)
            {
                bHasNewFrameViewData = false;
                TransferToDataGridRowTimeOrderByStock();
            }
        }

        /// <summary>
        /// Sorting is switched off for every column, so slot positions are not reordered in the
        /// grid.
        /// </summary>
        private void initGridTimeOrderByStock()
        {
            try
            {
                foreach (iGCol c in gridTimeOrderByStock.Cols)
                {
                    c.SortType = iGSortType.None;
                }
                ReallocateRowsGridTimeOrderByStock();
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Fits as many rows as the grid height allows. Example: height 355, header 20 and a border
        /// width of 2 give (355 - 24) / 20 = 16 rows by integer division; a negative result becomes
        /// 0.
        /// </summary>
        private void ReallocateRowsGridTimeOrderByStock()
        {
            try
            {
                gridTimeOrderByStock.DefaultRow.Height = GRID_ROW_HEIGHT;

                int nNumCol = gridTimeOrderByStock.Cols.Count;
                int nRowHeight = gridTimeOrderByStock.DefaultRow.Height;
                int nGridViewHeight = this.gridTimeOrderByStock.Height;
                int nGridViewHeaderHeight = gridTimeOrderByStock.Header.Height + 2 * gridTimeOrderByStock.BorderWidth;
                int nNumRow = (nGridViewHeight - nGridViewHeaderHeight) / nRowHeight;
                if (nNumRow < 0)
                {
                    nNumRow = 0;
                }

                if (nNumRow > gridTimeOrderByStock.Rows.Count)
                {
                    while (gridTimeOrderByStock.Rows.Count < nNumRow)
                    {
                        gridTimeOrderByStock.Rows.Add();
                    }
                }
                else if (nNumRow < gridTimeOrderByStock.Rows.Count)
                {
                    while (gridTimeOrderByStock.Rows.Count > nNumRow)
                    {
                        gridTimeOrderByStock.Rows.RemoveAt(gridTimeOrderByStock.Rows.Count - 1);
                    }
                }
            }
            catch (System.Exception ex)
            {

            }
            // The buffer is resized under the lock after the grid rows change, so its length
            // follows the new row count.
            try
            {
                lock (this.frameViewTimeOrderByStock)
                {
                    ReallocateFrameViewTimeOrderByStock();
                }
            }
            catch (System.Exception ex)
            {

            }
        }

        #region onevent
       
        /// <summary>
        /// An empty value means no stock is chosen, which becomes "*" so all stocks on the board
        /// are shown. This and the drop-down handler can both fire for one choice; the second call
        /// changes nothing because ProcessCBO skips an unchanged pair.
        /// </summary>
        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {

            if (!string.IsNullOrWhiteSpace(StringUtil.CastToString(this.cboStock.GetValue)))
            {
                this.zStockNew = this.cboStock.GetValue.ToString();
                ProcessCBO();
            }
            else
            {
                this.zStockNew = "*";
                ProcessCBO();
            }
        }

        private void FrmRunningTradeWorker_Shown(object sender, EventArgs e)
        {
            this.Refresh();
        }
              

        /// <summary>
        /// Selection is cleared after binding, so no stock appears chosen until the user picks one.
        /// </summary>
        private void RefreshComboStockList() 
        {
            try
            {
                this.cboStock.DisplayMember = "StockCode";
                this.cboStock.ValueMember = "StockCode";
                this.cboStock.DataSource = StockTable.Instance.GetStockDataTable();
                this.cboStock.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
            }
        }

        
        /// <summary>
        /// Does nothing unless the stock or board differs from the subscribed pair. Example: Old is
        /// "*" on the first board and the user picks stock X, so "*" on that board is unsubscribed,
        /// X on that board is subscribed, and Old becomes X. Both New values must be non-null.
        /// </summary>
        private void ProcessCBO()
        {
            if ((this.zMTypeNew != this.zMTypeOld) || (this.zStockNew != this.zStockOld))
            {
                if (this.zMTypeNew != null && this.zStockNew != null)
                {
                    if (this.zMTypeOld != null || this.zStockOld != null)
                    {
                        if (this.zStockNew.Equals(this.zStockOld) == false || this.zMTypeNew.Equals(this.zMTypeOld) == false)
                        {
                            msg = MarketMessageWrapper.GetRequestMsgTimeOrderByStock("u", this.zStockOld, this.zMTypeOld, "", "0", "0");
                            MarketInfoConnection.Instance.WriteSocketData(msg);
                        }
                    }

                    msg = MarketMessageWrapper.GetRequestMsgTimeOrderByStock("s", this.zStockNew, this.zMTypeNew, "", "0", "0");
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    // Old is updated only after the new subscribe is sent, and from then on the
                    // incoming filter accepts only the new pair.
                    this.zStockOld = this.zStockNew;
                    this.zMTypeOld = this.zMTypeNew;
                }
            }
        }

        /// <summary>
        /// Nulls count as empty strings. The stock must match exactly unless the filter is "*"; the
        /// board must always match exactly and has no wildcard. Example: stock X on the second
        /// board against the filter ("*", second board) passes, but against ("*", first board) it
        /// fails.
        /// </summary>
        private bool CheckFilter(string stock, string board, string filterStock, string filterBoard)
        {
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            if ((stock == filterStock) || filterStock.Equals("*"))
            {
                if (board == filterBoard)
                {
                    return true;
                }
            }

            return false;
        }

        
        /// <summary>
        /// Uses the item text as the board code; a null selection is ignored.
        /// </summary>
        private void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cboMarket.SelectedItem != null)
            {
                this.zMTypeNew = this.cboMarket.SelectedItem.ToString();
                ProcessCBO();
            }
        }

        /// <summary>
        /// Each resize recomputes the visible row count and resizes the buffer to match.
        /// </summary>
        private void FrmTimeAndOrderByStockLive_Resize(object sender, EventArgs e)
        {
            ReallocateRowsGridTimeOrderByStock();
        }

        private void FrmTimeAndOrderByStockLive_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keyData = e.KeyData;
        }

        /// <summary>
        /// Unsubscribes the pair currently subscribed and removes the listener, so OnMessage is not
        /// called after close; then the shared attributes are saved.
        /// </summary>
        private void FrmTimeAndOrderByStockLive_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //unsubcribe stock data
                msg = MarketMessageWrapper.GetRequestMsgTimeOrderByStock("u", this.zStockOld, this.zMTypeOld, "", "0", "0");
                MarketInfoConnection.Instance.WriteSocketData(msg);

                TraderVersion.Connectivity.Socket.Management.Event.SocketEvent.Instance.RemoveEventListener(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.MARKET, this);

                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        private void cboStock_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After a sort, column 0 is renumbered to the rows' new display positions.
        /// </summary>
        private void gridTimeOrderByStock_AfterContentsSorted(object sender, EventArgs e)
        {
            iGrid iGrid1 = sender as iGrid;
            foreach (iGRow iGrid1Row in iGrid1.Rows)
            {
                iGrid1Row.Cells[0].Value = iGrid1Row.Index + 1;

            }

        }

        /// <summary>
        /// Snaps the form's position to the MDI parent only when the application setting is on.
        /// </summary>
        private void FrmTimeAndOrderByStockLive_LocationChanged(object sender, EventArgs e)
        {

            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify)
            {
                //Magnetic Form
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        /// <summary>
        /// A maximize is turned back to Normal and instead toggles Dock between None and Fill, so
        /// maximizing twice restores undocked layout. Other Dock values are left unchanged.
        /// </summary>
        private void FrmTimeAndOrderByStockLive_SizeChanged(object sender, EventArgs e)
        {
            //Fixing Anchor when Maximize (when Maximize you will found some control's Anchor change by engine)
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                if (Dock == DockStyle.None)
                {
                    Dock = DockStyle.Fill;
                }
                else
                    if (Dock == DockStyle.Fill)
                        Dock = DockStyle.None;
            }
        }

        /// <summary>
        /// Escape closes the form and returns true so the key is treated as handled; other keys go
        /// to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == (Keys.Escape))
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Same stock handling as SelectionChangeCommitted, for choices made by closing the
        /// drop-down.
        /// </summary>
        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(StringUtil.CastToString(this.cboStock.GetValue)))
            {
                this.zStockNew = this.cboStock.GetValue.ToString();
                ProcessCBO();
            }
            else
            {
                this.zStockNew = "*";
                ProcessCBO();


            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The lock is held across the grid and buffer changes so a socket write cannot land
            // between the clear and the re-padding. The write index is not reset here;
            // GetCurrentRowIndexFrameViewTimeOrderByStock wraps it to 0 if it is past the new
            // length.
            lock (this.frameViewTimeOrderByStock)
            {
                // Rows are cleared and then re-added blank at the size that fits. The buffer is
                // emptied and padded back to the same count, so the grid and buffer stay matched for the next redraw.
                frameViewTimeOrderByStock.Clear();
                gridTimeOrderByStock.Rows.Clear();
                ReallocateRowsGridTimeOrderByStock();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the update timer.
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
        /// Builds the twelve columns in this order: No, Time, Board, Number, BS, Inv., Price,
        /// Symbol, Vol, Status, Side, Stock. The keys are used when rows are filled, and positions
        /// 0, 6 and 8 are used by index elsewhere. The timer is enabled here, so it starts ticking
        /// once the message loop runs; until data is written the flag stays false and ticks do
        /// nothing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            iGColPattern colNo = new iGColPattern();
            iGColPattern colTime = new iGColPattern();
            iGColPattern colBoard = new iGColPattern();
            iGColPattern colNumber = new iGColPattern();
            iGColPattern colBS = new iGColPattern();
            iGColPattern colInv = new iGColPattern();
            iGColPattern colPrice = new iGColPattern();
            iGColPattern colSymbol = new iGColPattern();
            iGColPattern colVol = new iGColPattern();
            iGColPattern colStatus = new iGColPattern();
            iGColPattern colSide = new iGColPattern();
            iGColPattern colStock = new iGColPattern();
            this.iGridRunningTradeCol11CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol11ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol1CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol1ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol2CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol2ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol3CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol3ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol8CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol8ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol5CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol5ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol6CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol6ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol9CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol9ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol7CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol7ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol10CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol10ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol4CellStyle = new iGCellStyle(true);
            this.iGridRunningTradeCol4ColHdrStyle = new iGColHdrStyle(true);
            this.iGridRunningTradeCol11CellStyle1 = new iGCellStyle(true);
            this.iGridRunningTradeCol11ColHdrStyle1 = new iGColHdrStyle(true);
            this.btnReset = new System.Windows.Forms.Button();
            this.lblSeller = new System.Windows.Forms.Label();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.gridTimeOrderByStock = new iGrid();
            this.iGrid1DefaultCellStyle = new iGCellStyle(true);
            this.iGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.lblStock = new System.Windows.Forms.Label();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboStock = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimeOrderByStock)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(269, -1);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 17;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblSeller
            // 
            this.lblSeller.Location = new System.Drawing.Point(0, 0);
            this.lblSeller.Name = "lblSeller";
            this.lblSeller.Size = new System.Drawing.Size(100, 23);
            this.lblSeller.TabIndex = 5;
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 10;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // gridTimeOrderByStock
            // 
            this.gridTimeOrderByStock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridTimeOrderByStock.BorderStyle = (iGBorderStyle)2;
            colNo.CellStyle = this.iGridRunningTradeCol11CellStyle;
            colNo.ColHdrStyle = this.iGridRunningTradeCol11ColHdrStyle;
            colNo.Key = "No";
            colNo.MaxWidth = 50;
            colNo.MinWidth = 30;
            colNo.Width = 43;
            colTime.CellStyle = this.iGridRunningTradeCol1CellStyle;
            colTime.ColHdrStyle = this.iGridRunningTradeCol1ColHdrStyle;
            colTime.Key = "Time";
            colTime.Text = "Time";
            colTime.Width = 54;
            colBoard.CellStyle = this.iGridRunningTradeCol2CellStyle;
            colBoard.ColHdrStyle = this.iGridRunningTradeCol2ColHdrStyle;
            colBoard.Key = "Board";
            colBoard.Text = "Mkt";
            colBoard.Width = 29;
            colNumber.CellStyle = this.iGridRunningTradeCol3CellStyle;
            colNumber.ColHdrStyle = this.iGridRunningTradeCol3ColHdrStyle;
            colNumber.Key = "Number";
            colNumber.Text = "Number";
            colNumber.Width = 74;
            colBS.CellStyle = this.iGridRunningTradeCol8CellStyle;
            colBS.ColHdrStyle = this.iGridRunningTradeCol8ColHdrStyle;
            colBS.Key = "BS";
            colBS.Width = 35;
            colInv.CellStyle = this.iGridRunningTradeCol5CellStyle;
            colInv.ColHdrStyle = this.iGridRunningTradeCol5ColHdrStyle;
            colInv.Key = "Inv.";
            colInv.Text = "Inv.";
            colInv.Width = 30;
            colPrice.CellStyle = this.iGridRunningTradeCol6CellStyle;
            colPrice.ColHdrStyle = this.iGridRunningTradeCol6ColHdrStyle;
            colPrice.Key = "Price";
            colPrice.Text = "Price";
            colPrice.Width = 55;
            colSymbol.CellStyle = this.iGridRunningTradeCol9CellStyle;
            colSymbol.ColHdrStyle = this.iGridRunningTradeCol9ColHdrStyle;
            colSymbol.Key = "Symbol";
            colSymbol.Width = 23;
            colVol.CellStyle = this.iGridRunningTradeCol7CellStyle;
            colVol.ColHdrStyle = this.iGridRunningTradeCol7ColHdrStyle;
            colVol.Key = "Vol";
            colVol.Text = "Vol";
            colVol.Width = 73;
            colStatus.CellStyle = this.iGridRunningTradeCol10CellStyle;
            colStatus.ColHdrStyle = this.iGridRunningTradeCol10ColHdrStyle;
            colStatus.Key = "Status";
            colStatus.Text = "Status";
            colStatus.Width = 84;
            colSide.CellStyle = this.iGridRunningTradeCol4CellStyle;
            colSide.ColHdrStyle = this.iGridRunningTradeCol4ColHdrStyle;
            colSide.Key = "Side";
            colSide.Width = 26;
            colStock.CellStyle = this.iGridRunningTradeCol11CellStyle1;
            colStock.ColHdrStyle = this.iGridRunningTradeCol11ColHdrStyle1;
            colStock.Key = "Stock";
            colStock.Text = "Stock";
            colStock.Width = 58;
            this.gridTimeOrderByStock.Cols.AddRange(new iGColPattern[] {
            colNo,
            colTime,
            colBoard,
            colNumber,
            colBS,
            colInv,
            colPrice,
            colSymbol,
            colVol,
            colStatus,
            colSide,
            colStock});
            this.gridTimeOrderByStock.DefaultCol.CellStyle = this.iGrid1DefaultCellStyle;
            this.gridTimeOrderByStock.DefaultCol.ColHdrStyle = this.iGrid1DefaultColHdrStyle;
            this.gridTimeOrderByStock.EnsureVisibleAutoHScroll = false;
            this.gridTimeOrderByStock.EnsureVisibleAutoVScroll = false;
            this.gridTimeOrderByStock.GridLines.Mode = (iGGridLinesMode)0;
            this.gridTimeOrderByStock.Header.Height = GRID_ROW_HEIGHT;
            this.gridTimeOrderByStock.HighlightSelCells = false;
            this.gridTimeOrderByStock.Location = new System.Drawing.Point(-1, 23);
            this.gridTimeOrderByStock.Name = "gridTimeOrderByStock";
            this.gridTimeOrderByStock.ReadOnly = true;
            this.gridTimeOrderByStock.RowMode = true;
            this.gridTimeOrderByStock.RowSelectionInCellMode = (iGRowSelectionInCellModeTypes)1;
            this.gridTimeOrderByStock.Size = new System.Drawing.Size(605, 355);
            this.gridTimeOrderByStock.TabIndex = 6;
            this.gridTimeOrderByStock.UseXPStyles = false;
            this.gridTimeOrderByStock.VScrollBar.Visibility = (iGScrollBarVisibility)1;
            this.gridTimeOrderByStock.AfterContentsSorted += new System.EventHandler(this.gridTimeOrderByStock_AfterContentsSorted);
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(2, 3);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(41, 13);
            this.lblStock.TabIndex = 0;
            this.lblStock.Text = "Stock :";
            // 
            // cboMarket
            // 
            this.cboMarket.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboMarket.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMarket.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarket.FormattingEnabled = true;
            this.cboMarket.Items.AddRange(new object[] {
            "RG",
            "TN",
            "NG"});
            this.cboMarket.Location = new System.Drawing.Point(196, 0);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(63, 21);
            this.cboMarket.TabIndex = 3;
            this.cboMarket.SelectionChangeCommitted += new System.EventHandler(this.cboMarket_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(148, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Market :";
            // 
            // cboStock
            // 
            this.cboStock.AutoComplete = true;
            this.cboStock.AutoDropdown = true;
            this.cboStock.BackColorEven = System.Drawing.Color.White;
            this.cboStock.BackColorOdd = System.Drawing.Color.White;
            this.cboStock.ColumnNames = "";
            this.cboStock.ColumnWidthDefault = 75;
            this.cboStock.ColumnWidths = "50;150";
            this.cboStock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboStock.FormattingEnabled = true;
            this.cboStock.LinkedColumnIndex = 0;
            this.cboStock.LinkedTextBox = null;
            this.cboStock.Location = new System.Drawing.Point(45, 0);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(100, 21);
            this.cboStock.TabIndex = 1;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            this.cboStock.Leave += new System.EventHandler(this.cboStock_Leave);
            // 
            // FrmTimeAndOrderByStockLive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 376);
            this.Controls.Add(this.cboMarket);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.gridTimeOrderByStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.lblSeller);
            this.KeyPreview = true;
            this.Name = "FrmTimeAndOrderByStockLive";
            this.Text = "Time And Order By Stock Live";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTimeAndOrderByStockLive_FormClosed);
            this.Load += new System.EventHandler(this.FrmTimeAndOrderByStockLive_Load);
            this.LocationChanged += new System.EventHandler(this.FrmTimeAndOrderByStockLive_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmTimeAndOrderByStockLive_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTimeAndOrderByStockLive_KeyDown);
            this.Resize += new System.EventHandler(this.FrmTimeAndOrderByStockLive_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridTimeOrderByStock)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
