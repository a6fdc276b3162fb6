/*
 * Shows the order history of one stock on one board from a chosen start time, with a live price
 * summary below it. The combos, time picker, Refresh button and PageUp/PageDown all set pending
 * values and call ProcessCBO. ProcessCBO sends a request only when those values differ from the
 * last one sent, and it clears the grid and buffer first. The form listens on the socket under
 * ON_WATCHLIST. OnMessage keeps only replies that match the last request, and a matching
 * list-complete reply starts the background worker, which posts UpdateList back to the UI thread
 * to draw the buffer. A separate one-second timer copies the stock summary for the last requested
 * stock and board into the lower grid, and changed cells flash until the highlight timer clears
 * them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Concurrent;
using System.Threading;
using LiteVersion.Properties;
using EvteRio.Windows.iGridLib;
using EvteRio.Windows.iGridLib.Filtering;
using static TraderVersion.Code.Config.AppConfig;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Message.Market.Request.Object;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.Helper;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.Market;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Code.Data.Broker;
using static TraderVersion.Code.Utililty.ControlsColor;

namespace TraderVersion.GUI.Order.TimeAndOrderByStock
{
    /// <summary>
    /// An MDI child that requests the order list for one stock, board and start time over the
    /// market socket. It buffers the replies and draws them when the list-complete reply arrives.
    /// The summary below is polled from the stock summary table every second.
    /// </summary>
    public class FrmTimeAndOrderByStock : Form, IGeneralSocket
    {

        /// <summary>
        /// The same theme goes to ApplyColorToControls, the investor and broker cell styles and
        /// ClearHighLight, so changing it restyles all of them together.
        /// </summary>
        private const COLOR_MODE theme = COLOR_MODE.DARK;
        
        /// <summary>
        /// This is static, so one instance is shared by every window of this type.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        
        /// <summary>
        /// This holds all replies for the current request. It is cleared together with the grid
        /// whenever a new request is made.
        /// </summary>
        private ArrayList lstTobs = new ArrayList();
        /// <summary>
        /// Holds the delegate handed to BeginInvoke. Each worker run reassigns it to UpdateList.
        /// </summary>
        private DelTimeOrderByStockList delTobsList;
        /// <summary>
        /// Text of the last request built by ProcessCBO, kept after it is written to the socket.
        /// </summary>
        private string msg;
        /// <summary>
        /// Filled by the request wrapper through ref. It stays null until the first request has
        /// been sent.
        /// </summary>
        private string lstmsgRef;
        /// <summary>
        /// Set from the stock combo on commit or drop-down close. It stays null until the user
        /// picks a stock.
        /// </summary>
        private string zStockNew;
        /// <summary>
        /// Old fields hold the values last sent; New fields hold the pending selections.
        /// </summary>
        private string zStockOld;
        /// <summary>
        /// Starts as the first item of the market list, set in Load, and changes on market commit
        /// or leave.
        /// </summary>
        private string zMTypeNew;
        private string zMTypeOld;
        /// <summary>
        /// Always HH:mm:ss text. Load takes it from the picker's text, and the leave and paging
        /// handlers format the picker's value the same way.
        /// </summary>
        private string zTimeNew;
        private string zTimeOld;
        private Form mdiParent;
        /// <summary>
        /// Written by FormClosed on the UI thread and read by DoWork on the worker thread.
        /// </summary>
        private bool isDisposed = false;
        /// <summary>
        /// The steps run in order because each one uses controls that InitializeComponent has just
        /// created.
        /// </summary>
        public FrmTimeAndOrderByStock(Form mdiParent)
        {
            InitializeComponent();
            Icon = Resources.Icon;
            ControlsColor.ApplyColorToControls(this, theme);
            
            this.mdiParent = mdiParent;
            // This makes the window an MDI child. The parent is kept for the magnify positioning
            // in LocationChanged.
            this.MdiParent = this.mdiParent;
            
            // Binds the stock combo to the stock table with nothing selected. If this fails, only
            // a message box appears, and the form still opens with an empty list.
            RefreshComboStockList();
            
            // Goes through the shared static instance, so every window of this type uses the same
            // attribute state. FormClosed calls the matching UpdateAttributeOnClosed.
            formAttribute.ApplyAttributeOnConstructor(this);
        }
 
        private void FrmTimeAndOrderByStock_Load(object sender, EventArgs e)
        {
            ColumnSelector columnSelector = new ColumnSelector(gridTimeOrderByStock);
            // This overrides the 500 ms set in InitializeComponent, so a highlight lasts about 700
            // ms.
            clearHighlightStockSumTimer.Interval = AppConst.HIGHLIGHT_INTERVAL_TIMER;

            // One style object is shared by several columns, so editing it affects all of them.
            iGCellStyle formatNull0 = new iGCellStyle();
            // The n0 format adds group separators and no decimals. For example, 1234567.4 shows as
            // 1,234,567, with separators that follow the current culture.
            formatNull0.FormatString = "{0:n0}";
            formatNull0.TextAlign = iGContentAlignment.TopRight;
            // Index 6 is Price and index 8 is Vol, in the column order built in
            // InitializeComponent. Reordering the columns breaks this.
            gridTimeOrderByStock.Cols[6].CellStyle = formatNull0;
            gridTimeOrderByStock.Cols[8].CellStyle = formatNull0;
            
            // Each order-grid column got its own style object in InitializeComponent, so these
            // colours change only the Time and Board columns.
            gridTimeOrderByStock.Cols["Time"].CellStyle.ForeColor = TraderVersion.Code.Consts.ColorConst.GENERAL_DEFAULT_COLOR;
            gridTimeOrderByStock.Cols["Board"].CellStyle.ForeColor = TraderVersion.Code.Consts.ColorConst.GENERAL_DEFAULT_COLOR;

            // The four summary value columns now point at the same style object as Price and Vol
            // in the order grid.
            gridSummary.Cols["Value1"].CellStyle = formatNull0;
            gridSummary.Cols["Value2"].CellStyle = formatNull0;
            gridSummary.Cols["Value3"].CellStyle = formatNull0;
            gridSummary.Cols["Value4"].CellStyle = formatNull0;
            
            // Avg, in row 2 under Value2, gets two decimals. This cell format overrides the n0
            // column style.
            gridSummary.Rows[2].Cells["Value2"].FormatString = "{0:n2}";
            
            // The three Value3 cells are Freq, Vol and Val. ColorTranslator.FromHtml reads the
            // configured colour strings as HTML colour text.
            gridSummary.Rows[0].Cells["Value3"].ForeColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.GeneralFreq);
            gridSummary.Rows[1].Cells["Value3"].ForeColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.GeneralVolume);
            gridSummary.Rows[2].Cells["Value3"].ForeColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.GeneralValue);
            
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the next
            // line copies the market into zMTypeNew by hand.
            cboMarket.SelectedIndex = 0;
            zMTypeNew = cboMarket.Text;

            dtpTime.Text = "09:00:00";
            // A time-only string parses to today's date, so the picker is limited to
            // 08:00:00–17:00:00 of the current day. The 09:00:00 set just before falls inside that
            // range.
            dtpTime.MinDate = DateTime.Parse("08:00:00");
            dtpTime.MaxDate = DateTime.Parse("17:00:00");
            // The custom format HH:mm:ss makes Text look like "09:00:00", the same form
            // dtpTime_Leave produces, so the later change checks compare like with like.
            zTimeNew = dtpTime.Text;
            cboStock.Focus();
            // Registration happens last, after the combos and time hold their starting values.
            SocketEvent.Instance.AddEventListener(SocketConnType.ON_WATCHLIST, this);
        }

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            // GetType() == typeof matches only that exact class, so a response of a derived type
            // would skip this branch.
            if (data.GetType() == typeof(TimeAndOrderByStockRespond))
            {
                TimeAndOrderByStockRespond tobs = (TimeAndOrderByStockRespond) data;
                // Replies are matched against the last request actually sent (the Old fields and
                // its reference), not the current combo selections, so rows for a stock that was
                // picked but not yet requested, and late rows of an earlier request, are dropped.
                // The board is compared with the market type text.
                if (CheckFilter(tobs.GetStockCode(), tobs.GetBoardCode(), zStockOld, zMTypeOld) && tobs.GetMsgRef() == lstmsgRef)
                {
                    // Replies are only buffered here. Nothing is drawn until the list-complete
                    // reply below arrives.
                    lstTobs.Add(tobs);
                }
            }
            else 
            {
                    if (data.GetType() == typeof(ListIdentityRespond))
                    {
                        ListIdentityRespond respond = (ListIdentityRespond)data;
                        // Only a reply whose reference equals the one stored by ProcessCBO, with
                        // status "1", triggers a redraw. Replies to earlier requests are ignored.
                        // RunWorkerAsync needs the worker to be idle when it is called.
                        if (respond.GetMsgRef() == lstmsgRef && respond.GetStatus_list() == "1")
                        {
                            helperBGWorker.RunWorkerAsync();
                        }
                    }
            }
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {
        }

        public void OnError(object data, SocketConnType sockType)
        {
        }
        private void UpdateData(TimeAndOrderByStockRespond data)
        {
            WriteTimeOrderByStock(data);
        }
   
        /// <summary>
        /// Rows are written in arrival order. A new order is appended, and an order seen again
        /// keeps the position of its first row.
        /// </summary>
        private void UpdateList()
        {
            // Every buffered reply is written again on each completion. WriteTimeOrderByStock
            // finds existing rows by order number, so this updates rows instead of duplicating
            // them.
            for (int i=0;i < lstTobs.Count;i++)
            {
                object data = lstTobs[i];

                // The cast assumes every element is a TimeAndOrderByStockRespond, which holds
                // because OnMessage adds only that type to the buffer.
                TimeAndOrderByStockRespond tobr = (TimeAndOrderByStockRespond)data;
                if (tobr != null)
                {
                    WriteTimeOrderByStock(tobr);
                }
            }
        }
        /// <summary>
        /// Layout by row. Row 0 holds Prev, High, Freq and Chg. Row 1 holds Open, Low, Vol and Chg
        /// %. Row 2 holds Last, Avg and Val. Price cells are coloured against the previous price.
        /// </summary>
        private void WriteStockSummary(StockSummaryData obj)
        {
            // Each helper call returns a bool, which setTimer uses to start the highlight timer.
            // The price cells use the overload that takes the previous price as a reference.
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value1"],
                obj.GetPrevPrice(), obj.GetPrevPrice(), CELLSTYLE_FORECOLOR_TYPE.AUTO));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value2"], 
                obj.GetPrevPrice(), obj.GetHigh(), CELLSTYLE_FORECOLOR_TYPE.AUTO));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[1].Cells["Value1"],
                obj.GetPrevPrice(), obj.GetOpen(), CELLSTYLE_FORECOLOR_TYPE.AUTO));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[1].Cells["Value2"],
                obj.GetPrevPrice(), obj.GetLow(), CELLSTYLE_FORECOLOR_TYPE.AUTO));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[2].Cells["Value1"], 
                obj.GetPrevPrice(), obj.GetLast(), CELLSTYLE_FORECOLOR_TYPE.AUTO));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[2].Cells["Value2"],
                obj.GetPrevPrice(), obj.GetAvg(), CELLSTYLE_FORECOLOR_TYPE.AUTO));
            // Freq uses the overload without a reference price and the NONE colour type. Load
            // already gave this cell its configured fore colour.
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value3"],
                obj.GetFreq(), CELLSTYLE_FORECOLOR_TYPE.NONE));
            setTimer(IGridHelper.SetCellValueAndBackColor(gridSummary.Rows[0].Cells["Value4"], 
                obj.GetChg(), CELLSTYLE_FORECOLOR_TYPE.AUTO));

            if (gridSummary.Rows[1].Cells["Value3"] != null)
            {
                // The shown text is compared with the new value, and the cell flips colour only
                // when it changed.
                String oldVol = Convert.ToString(gridSummary.Rows[1].Cells["Value3"].Value);
                if (oldVol != AppUtil.RoundLong(obj.GetVol()))
                {
                    gridSummary.Rows[1].Cells["Value3"].BackColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.CellFlip);
                    clearHighlightStockSumTimer.Enabled = true;
                }
            }

            // The value is written after the comparison. If the order were swapped, the comparison
            // would always see equal text, and the cell would never flash.
            gridSummary.Rows[1].Cells["Value3"].Value = AppUtil.RoundLong(obj.GetVol());

            if (gridSummary.Rows[2].Cells["Value3"] != null)
            {
                String oldVal = Convert.ToString(gridSummary.Rows[2].Cells["Value3"].Value);
                if (oldVal != AppUtil.RoundLong(obj.GetVal()))
                {
                    gridSummary.Rows[2].Cells["Value3"].BackColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.CellFlip);
                    clearHighlightStockSumTimer.Enabled = true;
                }
            }

            gridSummary.Rows[2].Cells["Value3"].Value = AppUtil.RoundLong(obj.GetVal());

            if (gridSummary.Rows[1].Cells["Value4"] != null)
            {
                String oldVal = Convert.ToString(gridSummary.Rows[1].Cells["Value4"].Value);
                String newVal = Convert.ToString(obj.GetChgPercent() + " %");
                if (oldVal != newVal)
                {
                    gridSummary.Rows[1].Cells["Value4"].BackColor = System.Drawing.ColorTranslator.FromHtml(ConfigColor.CellFlip);
                    clearHighlightStockSumTimer.Enabled = true;
                }
            }

            // This is stored as text, so the n0 column format does not apply.
            gridSummary.Rows[1].Cells["Value4"].Value = obj.GetChgPercent() + " %";

            // Colours are chosen from the sign of the raw numbers, not from the displayed text,
            // and after the values are written.
            IGridHelper.SetIGVCellPositiveColor(gridSummary.Rows[0].Cells["Value4"], obj.GetChg());
            IGridHelper.SetIGVCellPositiveColor(gridSummary.Rows[1].Cells["Value4"], obj.GetChgPercent());
        }

        /// <summary>
        /// KeyExists is checked first, so the keyed indexer is used only for a key that is present.
        /// A return of -1 tells the caller to add a row.
        /// </summary>
        private int GetIndexRowByOrderNumberID(string orderNumberID)
        {
            if (gridTimeOrderByStock.Rows.KeyExists(orderNumberID))
            {
                return gridTimeOrderByStock.Rows[orderNumberID].Index;
            }
            return -1;
        }
        
        private void WriteTimeOrderByStock(TimeAndOrderByStockRespond obj)
        {
            iGRow row;

            // The order number is the row key. A repeated order overwrites its row, for example
            // with a new status, and keeps its position.
            int index = GetIndexRowByOrderNumberID(obj.GetOrderNumberID());
            if (index >= 0)
            {
                row = gridTimeOrderByStock.Rows[index];
            }
            else
            {
                // New orders are appended at the bottom of the grid.
                row = gridTimeOrderByStock.Rows.Add();
            }

            // "No" is the display position, not data. After a sort it is recomputed in
            // AfterContentsSorted.
            row.Cells["No"].Value = row.Index + 1;
            row.Cells["Time"].Value = obj.GetOrderTime();
            row.Cells["Board"].Value = obj.GetBoardCode();
            row.Cells["Number"].Value = obj.GetOrderNumberID();
            row.Cells["Inv"].Value = obj.GetInvestorType();
            row.Cells["Price"].Value = obj.GetPrice();
            row.Cells["Symbol"].Value = ControlsValue.GetDataGridViewCellSymbol(obj.GetChangeType());
            row.Cells["Vol"].Value = obj.GetVolume();
            row.Cells["Status"].Value = ConverterHelper.ConvertStatusInOrderTrackingToDesc(obj.GetStatus());
            // The Side column shows the broker code. The reply's side value goes into the BS
            // column below.
            row.Cells["Side"].Value = obj.GetBrokerCode();

            // Styling runs after the values are written, so each helper colours the value now in
            // the cell.
            IGridHelper.SetIGVCellValueAndColorBSType(row.Cells["BS"], obj.GetSide(), false);
            IGridHelper.SetIGVCellSymbolColor(row.Cells["Symbol"], obj.GetChangeType());
            IGridHelper.SetIGVCellSymbolColor(row.Cells["Price"], obj.GetChangeType());
            IGridHelper.SetIGVCellStyleByInvestor(row.Cells["Inv"], obj.GetInvestorType(), theme);
            IGridHelper.SetIGVCellStyleByBroker(row.Cells["Side"], obj.GetBrokerCode(), theme);


            // The key is assigned after the cells are filled, so a newly added row is found by
            // later updates of the same order.
            row.Key = obj.GetOrderNumberID();
        }
        private delegate void DelStockSum(StockSummaryRespond stsm);

        private delegate void DelTimeOrderByStock(TimeAndOrderByStockRespond tobs);
       
        private void RefreshComboStockList()
        {
            try
            {
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";
                // DisplayMember and ValueMember are set before DataSource, so the binding uses the
                // StockCode column from the start.
                cboStock.DataSource = StockTable.Instance.GetStockDataTable();
                // With no initial selection, the form stays idle until the user picks a stock.
                cboStock.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
       
        /// <summary>
        /// Callers are the two combos, the time picker, PageUp/PageDown and Refresh. refresh
        /// defaults to false, so only the Refresh button forces a resend.
        /// </summary>
        private void ProcessCBO(bool refresh = false)
        {
            // A request is sent only when market, stock or time differs from the last request, or
            // when refresh is forced. Repeated Leave and DropDownClosed events therefore do not
            // resend.
            if (zMTypeNew != zMTypeOld || zStockNew != zStockOld || zTimeNew != zTimeOld || refresh == true)
            {
                // No request goes out until a stock has been chosen. zStockNew stays null because
                // the combo starts with no selection.
                if (zMTypeNew != null && zStockNew != null
                    && zTimeNew != null && zTimeNew.Length > 0)
                {

                    if (zMTypeOld != null || zStockOld != null || zTimeNew.Length > 0)
                    {
                        // For example, Refresh with nothing changed fails the equality checks, but
                        // refresh is true, so the grid is still emptied and rebuilt from a fresh
                        // request.
                        if ((!zStockNew.Equals(zStockOld) ||
                             !zMTypeNew.Equals(zMTypeOld) ||
                             !zTimeNew.Equals(zTimeOld)) || refresh == true)
                        {
                            // The grid and the buffer are emptied before the new request, so rows
                            // from the previous stock, board or time never mix with the new ones.
                            gridTimeOrderByStock.Rows.Clear();
                            lstTobs.Clear();
                        }
                    }

                    // These become the filter for incoming replies and the key for the summary
                    // poll, before the request goes out.
                    zStockOld = zStockNew;
                    zMTypeOld = zMTypeNew;
                    zTimeOld = zTimeNew;

                    // lstmsgRef is passed by ref so the wrapper can store this request's
                    // reference. OnMessage compares it with the list-complete reply.
                    msg = MarketMessageWrapper.GetRequestMsgTimeOrderByStock("l", zStockNew,
                        zMTypeNew, zTimeNew, "0", "0", ref lstmsgRef);

                    // Replies to this write arrive later through OnMessage, not here.
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                }
            }
        }
        
        /// <summary>
        /// Null and empty are treated alike on both sides. Both stock and board must match exactly.
        /// </summary>
        private bool CheckFilter(string stock, String board, string filterStock, string filterBoard)
        {
            // For example, a reply whose board is null matches while zMTypeOld is "", but a reply
            // for board TN is rejected while zMTypeOld is RG.
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            if (stock == filterStock && board == filterBoard)
            {
                return true;
            }
            return false;
        }
     
        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString(); ;
                ProcessCBO(false);
                // The stock name for the header is looked up by the same code that was just stored
                // in zStockNew.
                var stockName = StockTable.Instance.GetTSStockNameFromStockCode(cboStock.GetValue.ToString());

                // The header falls back to "Summary" when no name is known for the code.
                if(!String.IsNullOrEmpty(stockName))
                {
                    lblColumHeader.Text = stockName;
                } else
                {
                    lblColumHeader.Text = "Summary";
                }
            }
        }
        
        private void cboStock_Leave(object sender, EventArgs e)
        {
        }
   
        /// <summary>
        /// The combo is a DropDownList, so the selected item is always one of the three listed
        /// markets.
        /// </summary>
        private void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO(false);
            }
        }
       
        /// <summary>
        /// Leaving the combo applies the market even if no commit event fired. ProcessCBO sends
        /// nothing when the market has not changed.
        /// </summary>
        private void cboMarket_Leave(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO(false);
            }
        }
       
        /// <summary>
        /// This only ever enables the timer. One flagged cell is enough, and only the tick turns it
        /// off.
        /// </summary>
        private void setTimer(bool enabled)
        {
            if (enabled)
            {
                clearHighlightStockSumTimer.Enabled = enabled;
            }
        }
    
        private void FrmTimeAndOrderByStock_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The listener is removed first so no further messages arrive for this form. Then
                // the flag stops any pending redraw.
                SocketEvent.Instance.RemoveEventListener(SocketConnType.ON_WATCHLIST, this);
                isDisposed = true;
                // Saves the shared attributes that the constructor applied.
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception ex)
            {
            }
        }
       
        /// <summary>
        /// Clears every highlight in the summary at once and stops, so each change flashes for one
        /// interval.
        /// </summary>
        private void clearHighlightStockSumTimer_Tick(object sender, EventArgs e)
        {
            // Clears highlights across the whole summary grid, not only the cells that flashed.
            IGridHelper.ClearHighLight(gridSummary, theme);
            clearHighlightStockSumTimer.Enabled = false;
        }
       
        private void FrmTimeAndOrderByStock_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Enter first. Moving focus fires the Leave handlers, and
            // those may send a new request.
            if (e.KeyData == Keys.Enter)
            {
                // Focus moves in TabIndex order: stock combo, then market combo, then time picker,
                // then the split container, then Refresh. Enter on the picker therefore runs
                // dtpTime_Leave.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
       
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // After FormClosed has set this flag, a queued run must not post to the closed form.
            if (isDisposed == true)
            {
                return;
            }
            // The worker only schedules the redraw. All grid access happens in UpdateList on the
            // UI thread.
            delTobsList = UpdateList;
            // DoWork runs off the UI thread, so the grid update is marshalled back with
            // BeginInvoke.
            this.BeginInvoke(delTobsList);
        }

        private delegate void DelTimeOrderByStockList();
       
        private void dtpTime_Leave(object sender, EventArgs e)
        {
            // The value is normalised to HH:mm:ss so it compares equal to zTimeOld when the time
            // has not changed.
            zTimeNew = dtpTime.Value.ToString("HH:mm:ss");
            // Uses the default refresh of false, so leaving the picker with the same time sends
            // nothing.
            ProcessCBO();
        }

        private void gridTimeOrderByStock_AfterContentsSorted(object sender, EventArgs e)
        {
            // Only the order grid's event is wired to this handler, so sender is that grid.
            iGrid grid = sender as iGrid;
            foreach(iGRow row in grid.Rows)
            {
                // Column 0 is "No". It is renumbered by display position after the user sorts.
                row.Cells[0].Value = row.Index + 1;
            }
        }

        private void FrmTimeAndOrderByStock_LocationChanged(object sender, EventArgs e)
        {
            // The form is repositioned only when the order magnify setting is on.
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        private void RequestNewTOBS(int hour)
        {
            var dtp = dtpTime.Value;
            // Minutes and seconds are cut off before the shift. For example, 09:37:15 with +1
            // gives 10:00:00, and with -1 gives 08:00:00.
            dtp = dtp.AddMinutes(-dtp.Minute);
            dtp = dtp.AddSeconds(-dtp.Second);
            dtp = dtp.AddHours(hour);

            // check the date is in the range
            if (dtp.Hour >= dtpTime.MinDate.Hour && dtp.Hour <= dtpTime.MaxDate.Hour)
            {
                dtpTime.Value = dtp;
                zTimeNew = dtpTime.Value.ToString("HH:mm:ss");
                // The hour always shifts here, so zTimeNew differs from zTimeOld and a new request
                // is sent.
                ProcessCBO();
            }
        }

        /// <summary>
        /// The msg parameter hides the msg field inside this method. ProcessCmdKey sees keys before
        /// the focused control does.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Returning true consumes the key, so PageUp and PageDown do not also reach the
            // focused control.
            if (keyData == Keys.PageUp)
            {              
                this.RequestNewTOBS(1);
                return true;
            }
            if (keyData == Keys.PageDown)
            {
                this.RequestNewTOBS(-1);
                return true;
            }
            if (keyData == Keys.Escape)
            {
                // Closing raises FormClosed, which removes the socket listener.
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        

        /// <summary>
        /// Polled every second. Nothing is shown until a request has set the Old stock and board.
        /// </summary>
        private void updateStockSumTimer_Tick(object sender, EventArgs e)
        {
            // Both Old fields are null until ProcessCBO first sends a request, so early ticks do
            // nothing.
            if (String.IsNullOrEmpty(zStockOld) || String.IsNullOrEmpty(zMTypeOld))
            {
                return;
            }
            
            // A null result, meaning no summary for that stock and board yet, leaves the last
            // values on screen.
            StockSummaryData stockSummaryData = StockSummaryTable.Instance.GetStockSummary(zStockOld, zMTypeOld);
            if (stockSummaryData != null)
            {
                WriteStockSummary(stockSummaryData);
            }
        }

        
        private void FrmTimeAndOrderByStock_SizeChanged(object sender, EventArgs e)
        {
            // Maximize is intercepted and turned into a toggle between docking to fill the parent
            // and floating.
            if (this.WindowState == FormWindowState.Maximized)
            {
                // Setting Normal raises SizeChanged again, but the state is no longer Maximized,
                // so the handler does not loop.
                this.WindowState = FormWindowState.Normal;
                if (this.Dock == DockStyle.None)
                {

                    this.Dock = DockStyle.Fill;

                }
                else
                {
                    if (this.Dock == DockStyle.Fill)
                    {

                        this.Dock = DockStyle.None;
                    }
                }
            }
        }
        
        /// <summary>
        /// Forces a resend with the current selections, even when nothing has changed.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            ProcessCBO(true);
        }

        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            // SelectionChangeCommitted also handles a pick. When both fire, the second ProcessCBO
            // finds nothing changed and sends nothing.
            if (cboStock.GetValue != null)
            {
                // Same steps as the commit handler. If both fire for one pick, the second call
                // finds no change and the header is set twice to the same text.
                zStockNew = cboStock.GetValue.ToString(); ;
                ProcessCBO(false);
                var stockName = StockTable.Instance.GetTSStockNameFromStockCode(cboStock.GetValue.ToString());

                if (!String.IsNullOrEmpty(stockName))
                {
                    lblColumHeader.Text = stockName;
                }
                else
                {
                    lblColumHeader.Text = "Summary";
                }
            }
        }

        /// <summary>
        /// Only the two timers are created with this container, so disposing it in Dispose stops
        /// them both.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MultiColumnComboBox cboStock;
        private iGColHdrStyle iGrid1Col9ColHdrStyle;
        private System.Windows.Forms.SplitContainer splitTradeDoneBy;
        private iGrid gridTimeOrderByStock;
        private iGCellStyle gridTradeDoneByStockCol11CellStyle;
        private iGColHdrStyle gridTradeDoneByStockCol11ColHdrStyle;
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
        private iGCellStyle iGrid1Col7CellStyle;
        private iGColHdrStyle iGrid1Col7ColHdrStyle;
        private iGCellStyle iGrid1Col8CellStyle;
        private iGColHdrStyle iGrid1Col8ColHdrStyle;
        private iGCellStyle iGrid1Col9CellStyle;
        private System.Windows.Forms.Label lblColumHeader;
        private iGrid gridSummary;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.ComboBox cboMarket;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The highlight timer is off until a changed cell enables it. Load sets its interval.
        /// </summary>
        private System.Windows.Forms.Timer clearHighlightStockSumTimer;
        /// <summary>
        /// The worker only posts UpdateList to the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker helperBGWorker;
        /// <summary>
        /// Attached to the order grid in InitializeComponent with KeepAbsentCheckedItems off.
        /// </summary>
        private iGAutoFilterManager afmTOBS;
        private System.Windows.Forms.DateTimePicker dtpTime;
        /// <summary>
        /// Enabled from construction with a one-second interval. Its ticks do nothing until the
        /// first request sets the Old fields.
        /// </summary>
        private System.Windows.Forms.Timer updateStockSumTimer;
        private System.Windows.Forms.Button btnRefresh;

        /// <summary>
        /// Disposes the component container, and with it both timers, before the base form cleanup.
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
        /// Builds the order grid with eleven columns, No through Side, so Price is index 6 and Vol
        /// is index 8. It also builds the summary grid with four label/value column pairs over
        /// three rows, a hidden header, "0" placeholders and static labels. It wires every event
        /// handler, sets the highlight timer to 500 ms and the update timer to 1000 ms (enabled),
        /// and turns on KeyPreview so the form's KeyDown sees keys first.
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
            iGColPattern colText1 = new iGColPattern();
            iGColPattern colValue1 = new iGColPattern();
            iGColPattern colText2 = new iGColPattern();
            iGColPattern colValue2 = new iGColPattern();
            iGColPattern colText3 = new iGColPattern();
            iGColPattern colValue3 = new iGColPattern();
            iGColPattern colText4 = new iGColPattern();
            iGColPattern colValue4 = new iGColPattern();
            iGRowPattern rowSummary1 = new iGRowPattern();
            iGRowPattern rowSummary2 = new iGRowPattern();
            iGRowPattern rowSummary3 = new iGRowPattern();
            iGCellPattern cellRow1Col0 = new iGCellPattern();
            iGCellPattern cellRow1Col1 = new iGCellPattern();
            iGCellPattern cellRow1Col2 = new iGCellPattern();
            iGCellPattern cellRow1Col3 = new iGCellPattern();
            iGCellPattern cellRow1Col4 = new iGCellPattern();
            iGCellPattern cellRow1Col5 = new iGCellPattern();
            iGCellPattern cellRow1Col6 = new iGCellPattern();
            iGCellPattern cellRow1Col7 = new iGCellPattern();
            iGCellPattern cellRow1Col8 = new iGCellPattern();
            iGCellPattern cellRow2Col0 = new iGCellPattern();
            iGCellPattern cellRow2Col1 = new iGCellPattern();
            iGCellPattern cellRow2Col2 = new iGCellPattern();
            iGCellPattern cellRow2Col3 = new iGCellPattern();
            iGCellPattern cellRow2Col4 = new iGCellPattern();
            iGCellPattern cellRow2Col5 = new iGCellPattern();
            iGCellPattern cellRow2Col6 = new iGCellPattern();
            iGCellPattern cellRow2Col7 = new iGCellPattern();
            iGCellPattern cellRow2Col8 = new iGCellPattern();
            iGCellPattern cellRow3Col0 = new iGCellPattern();
            iGCellPattern cellRow3Col1 = new iGCellPattern();
            iGCellPattern cellRow3Col2 = new iGCellPattern();
            iGCellPattern cellRow3Col3 = new iGCellPattern();
            iGCellPattern cellRow3Col4 = new iGCellPattern();
            iGCellPattern cellRow3Col5 = new iGCellPattern();
            iGCellPattern cellRow3Col6 = new iGCellPattern();
            iGCellPattern cellRow3Col7 = new iGCellPattern();
            iGCellPattern cellRow3Col8 = new iGCellPattern();
            this.gridTradeDoneByStockCol11CellStyle = new iGCellStyle(true);
            this.gridTradeDoneByStockCol11ColHdrStyle = new iGColHdrStyle(true);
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
            this.iGrid1Col7CellStyle = new iGCellStyle(true);
            this.iGrid1Col7ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col8CellStyle = new iGCellStyle(true);
            this.iGrid1Col8ColHdrStyle = new iGColHdrStyle(true);
            this.iGrid1Col9CellStyle = new iGCellStyle(true);
            this.iGrid1Col9ColHdrStyle = new iGColHdrStyle(true);
            this.splitTradeDoneBy = new System.Windows.Forms.SplitContainer();
            this.gridTimeOrderByStock = new iGrid();
            this.lblColumHeader = new System.Windows.Forms.Label();
            this.gridSummary = new iGrid();
            this.lblTimer = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.clearHighlightStockSumTimer = new System.Windows.Forms.Timer(this.components);
            this.helperBGWorker = new System.ComponentModel.BackgroundWorker();
            this.afmTOBS = new iGAutoFilterManager();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.updateStockSumTimer = new System.Windows.Forms.Timer(this.components);
            this.cboStock = new MultiColumnComboBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitTradeDoneBy)).BeginInit();
            this.splitTradeDoneBy.Panel1.SuspendLayout();
            this.splitTradeDoneBy.Panel2.SuspendLayout();
            this.splitTradeDoneBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimeOrderByStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // splitTradeDoneBy
            // 
            this.splitTradeDoneBy.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.splitTradeDoneBy.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitTradeDoneBy.Location = new System.Drawing.Point(-2, 22);
            this.splitTradeDoneBy.Name = "splitTradeDoneBy";
            this.splitTradeDoneBy.Orientation = Orientation.Horizontal;
            this.splitTradeDoneBy.Panel1.Controls.Add(this.gridTimeOrderByStock);
            this.splitTradeDoneBy.Panel2.Controls.Add(this.lblColumHeader);
            this.splitTradeDoneBy.Panel2.Controls.Add(this.gridSummary);
            this.splitTradeDoneBy.Size = new System.Drawing.Size(677, 488);
            this.splitTradeDoneBy.SplitterDistance = 404;
            this.splitTradeDoneBy.TabIndex = 7;
            // 
            // gridTimeOrderByStock
            // 
            colNo.CellStyle = this.gridTradeDoneByStockCol11CellStyle;
            colNo.ColHdrStyle = this.gridTradeDoneByStockCol11ColHdrStyle;
            colNo.Key = "No";
            colNo.MaxWidth = 50;
            colNo.MinWidth = 30;
            colNo.Width = 50;
            colTime.CellStyle = this.iGrid1Col0CellStyle;
            colTime.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            colTime.Key = "Time";
            colTime.Text = "Time";
            colTime.Width = 89;
            colBoard.CellStyle = this.iGrid1Col1CellStyle;
            colBoard.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            colBoard.Key = "Board";
            colBoard.Text = "Mkt";
            colBoard.Width = 50;
            colNumber.CellStyle = this.iGrid1Col2CellStyle;
            colNumber.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            colNumber.Key = "Number";
            colNumber.Text = "Number";
            colNumber.Width = 73;
            colBS.CellStyle = this.iGrid1Col3CellStyle;
            colBS.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            colBS.Key = "BS";
            colBS.Width = 66;
            colInv.CellStyle = this.iGrid1Col4CellStyle;
            colInv.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            colInv.Key = "Inv";
            colInv.Text = "Inv.";
            colInv.Width = 49;
            colPrice.CellStyle = this.iGrid1Col5CellStyle;
            colPrice.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            colPrice.Key = "Price";
            colPrice.Text = "Price";
            colSymbol.CellStyle = this.iGrid1Col6CellStyle;
            colSymbol.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            colSymbol.Key = "Symbol";
            colSymbol.Width = 33;
            colVol.CellStyle = this.iGrid1Col7CellStyle;
            colVol.ColHdrStyle = this.iGrid1Col7ColHdrStyle;
            colVol.Key = "Vol";
            colVol.Text = "Vol";
            colVol.Width = 52;
            colStatus.CellStyle = this.iGrid1Col8CellStyle;
            colStatus.ColHdrStyle = this.iGrid1Col8ColHdrStyle;
            colStatus.Key = "Status";
            colStatus.Text = "Status";
            colStatus.Width = 102;
            colSide.CellStyle = this.iGrid1Col9CellStyle;
            colSide.ColHdrStyle = this.iGrid1Col9ColHdrStyle;
            colSide.Key = "Side";
            colSide.Text = "Side";
            colSide.Width = 43;
            this.gridTimeOrderByStock.Cols.AddRange(new iGColPattern[] {
                colNo, colTime, colBoard, colNumber, colBS, colInv, colPrice, colSymbol, colVol, colStatus, colSide});
            this.gridTimeOrderByStock.Dock = DockStyle.Fill;
            this.gridTimeOrderByStock.EnsureVisibleAutoHScroll = false;
            this.gridTimeOrderByStock.EnsureVisibleAutoVScroll = false;
            this.gridTimeOrderByStock.FocusRect = false;
            this.gridTimeOrderByStock.GridLines.Mode = iGGridLinesMode.Grid;
            this.gridTimeOrderByStock.Header.Height = 23;
            this.gridTimeOrderByStock.HighlightSelCells = false;
            this.gridTimeOrderByStock.Location = new System.Drawing.Point(0, 0);
            this.gridTimeOrderByStock.Name = "gridTimeOrderByStock";
            this.gridTimeOrderByStock.ReadOnly = true;
            this.gridTimeOrderByStock.Size = new System.Drawing.Size(673, 400);
            this.gridTimeOrderByStock.TabIndex = 0;
            this.gridTimeOrderByStock.AfterContentsSorted += new System.EventHandler(this.gridTimeOrderByStock_AfterContentsSorted);
            // 
            // lblColumHeader
            // 
            this.lblColumHeader.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblColumHeader.Location = new System.Drawing.Point(0, 0);
            this.lblColumHeader.Name = "lblColumHeader";
            this.lblColumHeader.Size = new System.Drawing.Size(673, 18);
            this.lblColumHeader.TabIndex = 0;
            this.lblColumHeader.Text = "Summary";
            // 
            // gridSummary
            // 
            this.gridSummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridSummary.AutoResizeCols = true;
            this.gridSummary.BorderStyle = iGBorderStyle.None;
            colText1.Text = "Text1";
            colText1.Width = 58;
            colValue1.Key = "Value1";
            colValue1.Text = "Value1";
            colValue1.Width = 62;
            colText2.Text = "Text2";
            colText2.Width = 97;
            colValue2.Key = "Value2";
            colValue2.Text = "Value2";
            colValue2.Width = 103;
            colText3.Text = "Text3";
            colText3.Width = 89;
            colValue3.Key = "Value3";
            colValue3.Text = "Value3";
            colValue3.Width = 95;
            colText4.Text = "Text4";
            colText4.Width = 82;
            colValue4.Key = "Value4";
            colValue4.Text = "Value4";
            colValue4.Width = 89;
            this.gridSummary.Cols.AddRange(new iGColPattern[] {
                colText1, colValue1, colText2, colValue2, colText3, colValue3, colText4, colValue4});
            this.gridSummary.GridLines.Mode = iGGridLinesMode.None;
            this.gridSummary.Header.Height = 20;
            this.gridSummary.Header.Visible = false;
            this.gridSummary.Location = new System.Drawing.Point(0, 16);
            this.gridSummary.Name = "gridSummary";
            this.gridSummary.ReadOnly = true;
            cellRow1Col1.Value = "Prev.";
            cellRow1Col2.Value = "0";
            cellRow1Col3.Value = "High";
            cellRow1Col4.Value = "0";
            cellRow1Col5.Value = "Freq.";
            cellRow1Col6.Value = "0";
            cellRow1Col7.Value = "Chg";
            cellRow1Col8.Value = "0";
            cellRow2Col1.Value = "Open";
            cellRow2Col2.Value = "0";
            cellRow2Col3.Value = "Low";
            cellRow2Col4.Value = "0";
            cellRow2Col5.Value = "Vol";
            cellRow2Col6.Value = "0";
            cellRow3Col1.Value = "Last";
            cellRow3Col2.Value = "0";
            cellRow3Col3.Value = "Avg";
            cellRow3Col4.Value = "0";
            cellRow3Col5.Value = "Val";
            cellRow3Col6.Value = "0";
            this.gridSummary.Rows.AddRange(
                new iGRowPattern[] { rowSummary1, rowSummary2, rowSummary3 },
                new iGCellPattern[] {
                    cellRow1Col0, cellRow1Col1, cellRow1Col2, cellRow1Col3, cellRow1Col4, cellRow1Col5, cellRow1Col6, cellRow1Col7, cellRow1Col8,
                    cellRow2Col0, cellRow2Col1, cellRow2Col2, cellRow2Col3, cellRow2Col4, cellRow2Col5, cellRow2Col6, cellRow2Col7, cellRow2Col8,
                    cellRow3Col0, cellRow3Col1, cellRow3Col2, cellRow3Col3, cellRow3Col4, cellRow3Col5, cellRow3Col6, cellRow3Col7, cellRow3Col8});
            this.gridSummary.SelectionMode = iGSelectionMode.None;
            this.gridSummary.Size = new System.Drawing.Size(675, 63);
            this.gridSummary.TabIndex = 1;
            // 
            // lblTimer
            // 
            this.lblTimer.AutoSize = true;
            this.lblTimer.Location = new System.Drawing.Point(261, 3);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(36, 13);
            this.lblTimer.TabIndex = 4;
            this.lblTimer.Text = "Time :";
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
            this.cboMarket.AutoCompleteMode = AutoCompleteMode.Append;
            this.cboMarket.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboMarket.DropDownStyle = ComboBoxStyle.DropDownList;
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
            this.cboMarket.Leave += new System.EventHandler(this.cboMarket_Leave);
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
            // clearHighlightStockSumTimer
            // 
            this.clearHighlightStockSumTimer.Interval = 500;
            this.clearHighlightStockSumTimer.Tick += new System.EventHandler(this.clearHighlightStockSumTimer_Tick);
            // 
            // helperBGWorker
            // 
            this.helperBGWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.helperBGWorker_DoWork);
            // 
            // afmTOBS
            // 
            this.afmTOBS.Grid = this.gridTimeOrderByStock;
            this.afmTOBS.KeepAbsentCheckedItems = false;
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "HH:mm:ss";
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(300, 1);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Size = new System.Drawing.Size(100, 20);
            this.dtpTime.TabIndex = 5;
            this.dtpTime.Leave += new System.EventHandler(this.dtpTime_Leave);
            // 
            // updateStockSumTimer
            // 
            this.updateStockSumTimer.Enabled = true;
            this.updateStockSumTimer.Interval = 1000;
            this.updateStockSumTimer.Tick += new System.EventHandler(this.updateStockSumTimer_Tick);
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
            this.cboStock.DrawMode = DrawMode.OwnerDrawVariable;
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
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(406, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 21);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // FrmTimeAndOrderByStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 510);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.splitTradeDoneBy);
            this.Controls.Add(this.lblTimer);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cboMarket);
            this.Controls.Add(this.label2);
            this.KeyPreview = true;
            this.Name = "FrmTimeAndOrderByStock";
            this.Text = "Time And Order By Stock History";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTimeAndOrderByStock_FormClosed);
            this.Load += new System.EventHandler(this.FrmTimeAndOrderByStock_Load);
            this.LocationChanged += new System.EventHandler(this.FrmTimeAndOrderByStock_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmTimeAndOrderByStock_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmTimeAndOrderByStock_KeyDown);
            this.splitTradeDoneBy.Panel1.ResumeLayout(false);
            this.splitTradeDoneBy.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitTradeDoneBy)).EndInit();
            this.splitTradeDoneBy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTimeOrderByStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSummary)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
