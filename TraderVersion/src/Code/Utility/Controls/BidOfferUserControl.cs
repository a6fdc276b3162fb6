/*
 * Shows one stock's order book as a six-column grid: bid frequency, bid volume and bid price, then
 * offer price, offer volume and offer frequency. At most ROW_COUNT price levels are shown.
 * SetBidOffer creates the BidOffer store and starts writeGridTimer. The Update* methods feed
 * market responses into that store, and each writeGridTimer tick redraws the grid from it through
 * UpdateGrid. Any cell whose value changes is highlighted and starts bidOfferTimer, whose next
 * tick resets every row's back colour and stops it. Context-menu items read the selected cell's
 * price and the stock and board from the store, then open order, time-order, chart or info windows
 * through FrmMain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Data.BidOffer;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.GUI.Chart;
using TraderVersion.GUI.Main;
using TraderVersion.GUI.News.GeneralInfo;
using TraderVersion.GUI.Order.TimeOrderBid;
using TraderVersion.GUI.Order.TimeOrderOffer;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.Code.Utility.Controls
{
    public partial class BidOfferUserControl : UserControl
    {
        int drawNo;
        BidOffer bidOfferData;
        /// <summary>
        /// Light-blue back colour for the best bid/offer row in regular-order mode; ClearHighlight
        /// applies it again so that row stays marked after flashes are cleared.
        /// </summary>
        private readonly Color colorFirstCellForRegularOrder = Color.LightBlue;
        private readonly Color cellBidOfferFreq = Color.Lime;
        /// <summary>
        /// Holds the grid's fore colour from the designer, captured before Load may replace it;
        /// UpdateGrid uses it to reset padding rows.
        /// </summary>
        private readonly Color cellForeColor;
        /// <summary>
        /// True gives the compact layout: frequency columns hidden, first row tinted, no
        /// double-click menu. False uses configured colours, column selection and colouring against
        /// the previous price.
        /// </summary>
        private bool forRegularOrder = true; //Defautl = For regular order
        private FrmMain formMain;

        [Browsable(true)]
        public bool ForRegularOrder
        {
            get { return forRegularOrder; }
            set { forRegularOrder = value; }
        }

        [Browsable(true)]
        public FrmMain FormMain
        {
            get { return formMain; }
            set { formMain = value; }
        }

        /// <summary>
        /// Caps the price levels drawn per side. The loops break at index ROW_COUNT - 1, so the
        /// default 7 shows indexes 0 to 6.
        /// </summary>
        public int ROW_COUNT = 7;
        bool withSubscribe = true;
        bool needDrawGrid = true;

        public BidOfferUserControl()
        {
            InitializeComponent();
            // Must run after InitializeComponent and before Load. Load may change
            // CellCtrlForeColor, and this value must be the designer's.
            cellForeColor = gridBidOffer.CellCtrlForeColor;
        }

        /// <summary>
        /// Reads ForRegularOrder at load time, so the property has to be set before the control is
        /// first shown.
        /// </summary>
        private void BidOfferUserControl_Load(object sender, EventArgs e)
        {
            if (forRegularOrder)
            {
                ControlsColor.ApplyFontToIgrid(gridBidOffer, AppConfig.ConfigFont.CurrentFont);
                gridBidOffer.BackColor = Color.Yellow;
                gridBidOffer.ForeColor = Color.Black;
                // Detaching the handler means a double-click never opens ctxBidOffer in
                // regular-order mode.
                gridBidOffer.CellDoubleClick -= gridBidOffer_CellDoubleClick;
            }
            else
            {
                // The instance is not kept; its constructor is given the grid to work with.
                new ColumnSelector(gridBidOffer);
                gridBidOffer.CellCtrlBackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellBackground);
                gridBidOffer.CellCtrlForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.BasicText);
            }

            // Replaces the designer's 600 ms, so a change highlight lasts up to about 700 ms
            // before ClearHighlight runs.
            bidOfferTimer.Interval = 700;

            if (ForRegularOrder)
            {
                // Only the visibility changes. UpdateGrid still writes BFreq and OFreq values in
                // this mode.
                gridBidOffer.Cols["BFreq"].Visible = false;
                gridBidOffer.Cols["OFreq"].Visible = false;
            }

            // "{0:n0}" shows group separators and no decimals; with an en-US culture, 12500.4 is
            // displayed as "12,500".
            var cellStyleNumberDecimalRight = new iGCellStyle();
            cellStyleNumberDecimalRight.FormatString = "{0:n0}";
            cellStyleNumberDecimalRight.TextAlign = iGContentAlignment.TopRight;

            // Each column gets its own clone of the number style instead of one shared instance,
            // and column sorting is turned off.
            foreach (iGCol col in gridBidOffer.Cols)
            {
                col.SortType = iGSortType.None;
                iGCellStyle cellStyle = new iGCellStyle();
                cellStyle.CloneProperties(cellStyleNumberDecimalRight);
                col.CellStyle = cellStyle;
            }
            // Drawing stays off until SetBidOffer supplies data, so an empty control does no timer
            // work.
            this.writeGridTimer.Enabled = false;
        }

        /// <summary>
        /// Replaces any earlier stock's data with an empty store, so the grid shows the new stock
        /// only after the next Update* call and tick.
        /// </summary>
        public void SetBidOffer(string stock, string board, bool withSubscribe = true)
        {
            bidOfferData = new BidOffer(stock, board);

            // A freshly constructed object is never null, so every call re-enables writeGridTimer,
            // including after ClearGrid.
            if (bidOfferData != null)
            {
                this.writeGridTimer.Enabled = true;
            }

            this.withSubscribe = withSubscribe;
        }

        public void ResetDrawNo()
        {
            drawNo = 0;
        }

        /// <summary>
        /// Requires SetBidOffer to have run first, because bidOfferData is read directly.
        /// bClearExisting is passed through to the store.
        /// </summary>
        internal void UpdateDataBidOfferDataByList(List<BidOfferRespond> bdofRespond, bool bClearExisting = false)
        {
            bidOfferData.UpdateBestBidOfferByBidOfferByList(bdofRespond, bClearExisting);
            needDrawGrid = true;
        }

        /// <summary>
        /// Changes only the stored book; the grid picks up the change on the next writeGridTimer
        /// tick.
        /// </summary>
        internal void UpdateDataBidOfferData(BidOfferRespond bdofRespond)
        {
            bidOfferData.UpdateBestBidOfferByBidOffer(bdofRespond);
        }

        internal void UpdateBidOfferDataWithClear(BidOfferRespond bdofRespond)
        {
            bidOfferData.UpdateBidOfferWithClearPrevData(bdofRespond);
        }

        /// <summary>
        /// Runs at writeGridTimer's designer default interval. An exception here is swallowed, so a
        /// failed draw is retried on the next tick.
        /// </summary>
        private void writeGridTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                UpdateGrid();
            }
            catch (Exception)
            {
            }
        }

        private void bidOfferTimer_Tick(object sender, EventArgs e)
        {
            ClearHighlight();
        }

        /// <summary>
        /// Resets back colours for all rows and then stops bidOfferTimer, so one tick clears every
        /// flash set since the last clear.
        /// </summary>
        private void ClearHighlight()
        {
            foreach (iGRow row in gridBidOffer.Rows)
            {
                // In regular-order mode row 0 keeps its tint. Its frequency cells are hidden, so
                // they are left alone.
                if (row.Index == 0 && forRegularOrder)
                {
                    row.Cells["BVol"].BackColor = colorFirstCellForRegularOrder;
                    row.Cells["BidPrice"].BackColor = colorFirstCellForRegularOrder;

                    row.Cells["OfferPrice"].BackColor = colorFirstCellForRegularOrder;
                    row.Cells["OVol"].BackColor = colorFirstCellForRegularOrder;
                }
                else
                {
                    row.Cells["BFreq"].BackColor = gridBidOffer.CellCtrlBackColor;
                    row.Cells["BVol"].BackColor = gridBidOffer.CellCtrlBackColor;
                    row.Cells["BidPrice"].BackColor = gridBidOffer.CellCtrlBackColor;

                    row.Cells["OfferPrice"].BackColor = gridBidOffer.CellCtrlBackColor;
                    row.Cells["OVol"].BackColor = gridBidOffer.CellCtrlBackColor;
                    row.Cells["OFreq"].BackColor = gridBidOffer.CellCtrlBackColor;
                }
            }
            bidOfferTimer.Enabled = false;
        }

        /// <summary>
        /// Draws bids first, then offers, into the same rows. Row i holds the i-th best bid, sorted
        /// descending, and the i-th best offer, sorted ascending. Rows are added on demand by
        /// whichever side reaches an index first. After a draw with data there are at least
        /// ROW_COUNT rows, so later ticks update cells instead of adding rows.
        /// </summary>
        private void UpdateGrid()
        {
            if (bidOfferData != null)
            {
                // refPrice falls back to 0 when the stock has no summary or its previous price is
                // not positive.
                double refPrice = 0;
                if (StockSummaryTable.Instance.GetStockSummary(bidOfferData.Stock, bidOfferData.Board) != null && StockSummaryTable.Instance.GetStockSummary(bidOfferData.Stock, bidOfferData.Board).GetPrevPrice() > 0)
                {
                    refPrice = StockSummaryTable.Instance.GetStockSummary(bidOfferData.Stock, bidOfferData.Board).GetPrevPrice();
                }

                List<BidOfferRespond> listBidDesc = bidOfferData.GetListBidDesc();
                for (int i = 0; i < listBidDesc.Count; i++)
                {
                    // A row that did not exist yet gets its values written directly, with no
                    // highlight. Only existing rows are compared and flashed.
                    if (gridBidOffer.Rows.Count == i)
                    {
                        gridBidOffer.Rows.Add();
                        gridBidOffer.Rows[i].Cells["BidPrice"].Value = listBidDesc[i].GetPrice();
                        gridBidOffer.Rows[i].Cells["BVol"].Value = listBidDesc[i].GetVol();
                        gridBidOffer.Rows[i].Cells["BFreq"].Value = listBidDesc[i].GetFreq();
                    }
                    else
                    {
                        // The non-short-circuit | makes all three cells update even after the
                        // first one reports a change. Any true result starts the clearing timer.
                        if (IGridHelper.SetCellValueAndBackColorUpDown(gridBidOffer.Rows[i].Cells["BidPrice"], listBidDesc[i].GetPrice(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NONE) |
                            IGridHelper.SetCellValueAndBackColorUpDown(gridBidOffer.Rows[i].Cells["BVol"], listBidDesc[i].GetVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NONE) |
                            IGridHelper.SetCellValueAndBackColorUpDown(gridBidOffer.Rows[i].Cells["BFreq"], listBidDesc[i].GetFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NONE))
                        {
                            bidOfferTimer.Enabled = true;
                        }
                    }

                    if (!ForRegularOrder)
                    {
                        IGridHelper.SetIGVCellPositiveColor(gridBidOffer.Rows[i].Cells["BidPrice"], refPrice, listBidDesc[i].GetPrice());
                        gridBidOffer.Rows[i].Cells["BFreq"].ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralFreq);
                        gridBidOffer.Rows[i].Cells["BVol"].ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
                    }

                    // With 10 bid levels, indexes 0 to 6 are written and the loop breaks when i is
                    // 6; the deeper levels are not drawn.
                    if (i >= ROW_COUNT - 1) break;
                }

                // Pads short books. With 3 bids, rows 3 to 6 get 0.0 bid values and the captured
                // fore colour, which overwrites any colour left by an earlier, deeper book.
                if (listBidDesc.Count < ROW_COUNT)
                {
                    for (int i = listBidDesc.Count; i < ROW_COUNT; i++)
                    {
                        if (gridBidOffer.Rows.Count == i)
                        {
                            gridBidOffer.Rows.Add();
                        }

                        gridBidOffer.Rows[i].Cells["BidPrice"].Value = 0.0;
                        gridBidOffer.Rows[i].Cells["BVol"].Value = 0.0;
                        gridBidOffer.Rows[i].Cells["BFreq"].Value = 0.0;

                        gridBidOffer.Rows[i].Cells["BidPrice"].ForeColor = cellForeColor;
                        gridBidOffer.Rows[i].Cells["BVol"].ForeColor = cellForeColor;
                        gridBidOffer.Rows[i].Cells["BFreq"].ForeColor = cellForeColor;
                    }
                }

                // Same steps as the bid side, on the offer columns. Rows that the bid loop added
                // are reused here.
                List<BidOfferRespond> listOfferAcs = bidOfferData.GetListOfferAsc();

                for (int i = 0; i < listOfferAcs.Count; i++)
                {
                    if (gridBidOffer.Rows.Count == i)
                    {
                        gridBidOffer.Rows.Add();
                        gridBidOffer.Rows[i].Cells["OfferPrice"].Value = listOfferAcs[i].GetPrice();
                        gridBidOffer.Rows[i].Cells["OVol"].Value = listOfferAcs[i].GetVol();
                        gridBidOffer.Rows[i].Cells["OFreq"].Value = listOfferAcs[i].GetFreq();
                    }
                    else
                    {
                        if (IGridHelper.SetCellValueAndBackColorUpDown(gridBidOffer.Rows[i].Cells["OfferPrice"], listOfferAcs[i].GetPrice(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NONE) |
                            IGridHelper.SetCellValueAndBackColorUpDown(gridBidOffer.Rows[i].Cells["OVol"], listOfferAcs[i].GetVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NONE) |
                            IGridHelper.SetCellValueAndBackColorUpDown(gridBidOffer.Rows[i].Cells["OFreq"], listOfferAcs[i].GetFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.NONE))
                        {
                            bidOfferTimer.Enabled = true;
                        }
                    }

                    if (!ForRegularOrder)
                    {
                        IGridHelper.SetIGVCellPositiveColor(gridBidOffer.Rows[i].Cells["OfferPrice"], refPrice, listOfferAcs[i].GetPrice());
                        gridBidOffer.Rows[i].Cells["OVol"].ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
                        gridBidOffer.Rows[i].Cells["OFreq"].ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralFreq);
                    }

                    if (i >= ROW_COUNT - 1) break;
                }

                if (listOfferAcs.Count < ROW_COUNT)
                {
                    for (int i = listOfferAcs.Count; i < ROW_COUNT; i++)
                    {
                        if (gridBidOffer.Rows.Count == i)
                        {
                            gridBidOffer.Rows.Add();
                        }

                        gridBidOffer.Rows[i].Cells["OfferPrice"].Value = 0.0;
                        gridBidOffer.Rows[i].Cells["OVol"].Value = 0.0;
                        gridBidOffer.Rows[i].Cells["OFreq"].Value = 0.0;

                        gridBidOffer.Rows[i].Cells["OfferPrice"].ForeColor = cellForeColor;
                        gridBidOffer.Rows[i].Cells["OVol"].ForeColor = cellForeColor;
                        gridBidOffer.Rows[i].Cells["OFreq"].ForeColor = cellForeColor;
                    }
                }
            }

            // Applied on every draw, so flashes on row 0 in this mode give way to the tint at the
            // next tick.
            if (forRegularOrder && gridBidOffer.Rows.Count >= 1)
            {
                iGRow row = gridBidOffer.Rows[0];
                row.Cells["BVol"].BackColor = colorFirstCellForRegularOrder;
                row.Cells["BidPrice"].BackColor = colorFirstCellForRegularOrder;

                row.Cells["OfferPrice"].BackColor = colorFirstCellForRegularOrder;
                row.Cells["OVol"].BackColor = colorFirstCellForRegularOrder;
            }
        }

        /// <summary>
        /// With the data set to null, UpdateGrid draws nothing, and the cleared rows stay empty
        /// until SetBidOffer is called again.
        /// </summary>
        public void ClearGrid()
        {
            bidOfferData = null;
            gridBidOffer.Rows.Clear();
        }

        /// <summary>
        /// Opens the context menu below the double-clicked cell. That cell becomes CurCell, which
        /// the menu actions read.
        /// </summary>
        private void gridBidOffer_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            ctxBidOffer.Show(gridBidOffer, e.Bounds.Left, e.Bounds.Bottom);
        }

        /// <summary>
        /// Builds buy-order defaults. The stock comes from the store, the board from the store or
        /// "RG", and the price only when the current cell is a price column. Nothing happens
        /// without formMain.
        /// </summary>
        internal void ShowOrderBuy()
        {
            string price = "";
            string stock = "";
            string board = "RG";
            if (formMain != null)
            {
                if (bidOfferData != null)
                {
                    if (!string.IsNullOrEmpty(bidOfferData.Stock))
                    {
                        stock = bidOfferData.Stock;
                    }
                    if (!string.IsNullOrEmpty(bidOfferData.Board))
                    {
                        board = bidOfferData.Board;
                    }
                }
                if (gridBidOffer.CurCell != null)
                {
                    if (gridBidOffer.CurCell.ColKey.Equals("BidPrice") || gridBidOffer.CurCell.ColKey.Equals("OfferPrice"))
                    {
                        if (gridBidOffer.CurCell.Value != null)
                        {
                            price = gridBidOffer.CurCell.Value.ToString();
                        }
                    }
                }
                
                // Board "NG", matched in any letter case, never opens the order form.
                if (!board.Equals("NG", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Side code 1 here and 2 in ShowOrderSell are the only difference between the
                    // two methods.
                    formMain.SetOrderFormFromBidOffer(1, stock, board, price);
                }
            }
        }

        private void buyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowOrderBuy();
        }

        /// <summary>
        /// Same steps as ShowOrderBuy, but passes side code 2.
        /// </summary>
        internal void ShowOrderSell()
        {
            string price = "";
            string stock = "";
            string board = "RG";
            if (formMain != null)
            {
                if (bidOfferData != null)
                {
                    if (!string.IsNullOrEmpty(bidOfferData.Stock))
                    {
                        stock = bidOfferData.Stock;
                    }
                    if (!string.IsNullOrEmpty(bidOfferData.Board))
                    {
                        board = bidOfferData.Board;
                    }
                }
                if (gridBidOffer.CurCell != null)
                {
                    if (gridBidOffer.CurCell.ColKey.Equals("BidPrice") || gridBidOffer.CurCell.ColKey.Equals("OfferPrice"))
                    {
                        if (gridBidOffer.CurCell.Value != null)
                        {
                            price = gridBidOffer.CurCell.Value.ToString();
                        }
                    }
                }

                if (!board.Equals("NG", StringComparison.InvariantCultureIgnoreCase))
                {
                    formMain.SetOrderFormFromBidOffer(2, stock, board, price);
                }
            }
        }

        private void sellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowOrderSell();
        }

        /// <summary>
        /// Needs a current row. The price stays 0 unless the current cell is a price column.
        /// </summary>
        private void ShowTimeOrderBid()
        {
            if (formMain != null && gridBidOffer.CurRow != null)
            {
                double currPrice = 0;
                if (formMain != null && gridBidOffer.CurCell != null)
                {
                    if (gridBidOffer.CurCell.ColKey.Equals("BidPrice") || gridBidOffer.CurCell.ColKey.Equals("OfferPrice"))
                    {
                        // A direct cast, so the cell must hold a boxed double. Padding rows store
                        // 0.0.
                        currPrice = (double)gridBidOffer.CurCell.Value;
                    }
                }

                // Reads bidOfferData.Stock and Board, so SetBidOffer must have been called before
                // this menu is used.
                FrmTimeOrderBid frmTimeOrderBid = new FrmTimeOrderBid(formMain, bidOfferData.Stock, bidOfferData.Board, currPrice);
                frmTimeOrderBid.Show();
            }
        }

        private void ShowTimeOrderOffer()
        {
            if (formMain != null && gridBidOffer.CurRow != null)
            {
                double currPrice = 0;
                if (formMain != null && gridBidOffer.CurCell != null)
                {
                    if (gridBidOffer.CurCell.ColKey.Equals("BidPrice") || gridBidOffer.CurCell.ColKey.Equals("OfferPrice"))
                    {
                        currPrice = (double)gridBidOffer.CurCell.Value;
                    }
                }

                FrmTimeOrderOffer frmTimeOrderOffer = new FrmTimeOrderOffer(formMain, bidOfferData.Stock, bidOfferData.Board, currPrice);
                frmTimeOrderOffer.Show();
            }
        }

        private void timeOrderBidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTimeOrderBid();
        }

        private void timeOrderOfferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowTimeOrderOffer();
        }

        /// <summary>
        /// Reuses or opens the info form through formMain, points it at the current stock, then
        /// reloads it. SetParamLink must run before ReloadLink.
        /// </summary>
        private void informationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formMain != null)
            {
                Form comp = formMain.GetFormStart(typeof(FrmGeneralInfo), LinkTypeURL.DIRECT_INFOGROUP_E_ENG, -1, -1, true);
                ((FrmGeneralInfo)comp).SetParamLink(bidOfferData.Stock);
                ((FrmGeneralInfo)comp).ReloadLink();
            }
        }

        private void newsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formMain != null)
            {
                Form comp = formMain.GetFormStart(typeof(FrmGeneralInfo), LinkTypeURL.INFOGROUP_N_ENG, -1, -1, true);
                ((FrmGeneralInfo)comp).SetParamLink(null, "", bidOfferData.Stock);
                ((FrmGeneralInfo)comp).ReloadLink();
            }
        }

        /// <summary>
        /// The chart window opens even without formMain. It requests data only when the stock name
        /// is not blank.
        /// </summary>
        private void chartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmChartHistoricalStock frm = new FrmChartHistoricalStock();
            frm.Show();              
            if (!string.IsNullOrWhiteSpace(bidOfferData.Stock))
            {
                frm.RequestDataByStock(bidOfferData.Stock);
            }
        }

        private void marketReviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (formMain != null)
            {
                Form comp = formMain.GetFormStart(typeof(FrmGeneralInfo), LinkTypeURL.MARKET_COMMENTARY, -1, -1, true);
                ((FrmGeneralInfo)comp).SetParamLink(null, "", bidOfferData.Stock);
                ((FrmGeneralInfo)comp).ReloadLink();
            }
        }

        /// <summary>
        /// Exposes the grid itself, so callers can change its rows and styles outside the timers'
        /// control.
        /// </summary>
        public iGrid GetGrid()
        {
            return gridBidOffer;
        }

    }
}
