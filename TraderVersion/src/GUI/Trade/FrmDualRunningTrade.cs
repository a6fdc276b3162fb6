/*
 * Shows a live feed of running trades in two side-by-side grids that together read as one ring of
 * rows. Load subscribes to the market-info socket, and OnMessage checks each RunningTradeRespond
 * against the group, buyer, seller and board filters, writes it into the frameViewRunningTrade
 * buffer at the cursor and raises a flag. A UI timer watches that flag and repaints both grids
 * from a shallow copy of the buffer, marking the newest row with its own colour. Resizing
 * recomputes each grid's row count from its height, then resizes the buffer to twice grid 1's row
 * count. The filters live in fields that the combo events update, and GetSubscribeForm and
 * SetSubscribeForm save and restore them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LiteVersion.Properties;

using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Broker;
using TraderVersion.Code.Data.FavouriteStock;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Code.Utility;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Utililty;

using EvteRio.Windows.iGridLib;

using IGridHelper = TraderVersion.Code.Utililty.Controls.IGridHelper;

namespace TraderVersion.GUI.Trade
{
    /// <summary>
    /// Implements IGeneralSocket so SocketEvent can deliver market-info callbacks to the form. Only
    /// OnMessage does any work, and it hands trades to the buffer rather than touching the grids.
    /// </summary>
    public class FrmDualRunningTrade : Form, IGeneralSocket
    {

        /// <summary>
        /// Both the constructor's colour setup and every per-cell style call in
        /// TransferToDataGridRowRunningTrade use this light theme.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.COLOR_LIGHT;
        /// <summary>
        /// Used by the designer for both grid header heights and the ChangePercent column width.
        /// Row height is copied from the header height, so this value also sets the row height used
        /// when counting how many rows fit.
        /// </summary>
        private const int GRID_ROW_HEIGHT = 20;
        /// <summary>
        /// Separates the stock codes inside a favourite group's stock list, which isStockCanView
        /// splits on this character.
        /// </summary>
        private const char STOCK_DELIMITER = ',';

        /// <summary>
        /// Fore colour of the Vol cell for sell-side trades. Other trades get Color.Empty instead.
        /// </summary>
        private static Color ColorSideSellForVolume = Color.Orange;

        /// <summary>
        /// This is static, so one FormAttribute serves every open instance of this window.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// Index of the next slot to write in frameViewRunningTrade, or -1 while the buffer is
        /// empty.
        /// </summary>
        private int frameViewRunningTradeCurrentRow = 0;
        /// <summary>
        /// Ring buffer of RunningTradeRespond. A slot stays null until a trade is written to it,
        /// and null slots are skipped when painting.
        /// </summary>
        private System.Collections.ArrayList frameViewRunningTrade = new System.Collections.ArrayList();

        /// <summary>
        /// Set by PutIntoFrameViewRunningTrade and cleared by timerUpdate_Tick. It is the only
        /// hand-off between a trade arriving and the grids being repainted.
        /// </summary>
        private bool bHasNewFrameViewData;

        /// <summary>
        /// Selected favourite group. "(ALL)" turns stock filtering off, and any other value, null
        /// included, is looked up in FavouriteStockTable.
        /// </summary>
        private String groupName;

        //Zone Main
        private Color PrevColor = Color.Black;
        /// <summary>
        /// Background of the row holding the newest trade. Every repaint first resets all rows to
        /// PrevColor, so only one row carries this colour at a time.
        /// </summary>
        private Color FlipColor = Color.DarkGray;

        //Zone Filter
        private string zFilterBuyer = "";
        /// <summary>
        /// An empty buyer or seller filter accepts any broker code. Both fields are copied from the
        /// combo Text and are trimmed and upper-cased only at match time.
        /// </summary>
        private string zFilterSeller = "";
        /// <summary>
        /// Compared as-is with the trade's board code, and "(ALL)" accepts any board. It is not
        /// saved by GetSubscribeForm.
        /// </summary>
        private string zFilterBoard = "(ALL)";

        //Form Instance
        private Form mdiParent;

        /// <summary>
        /// These group names stay in the group combo even though the favourite table does not list
        /// them.
        /// </summary>
        private List<String> reserveGroupName = new List<string> { "(ALL)", "(PORTFOLIO)" };

        /// <summary>
        /// Sets the supplied form as MdiParent so the window opens as an MDI child. It then applies
        /// the theme and the attributes held in the static formAttribute. Socket subscription waits
        /// for Load, so no trade can arrive before the grids and buffer exist.
        /// </summary>
        public FrmDualRunningTrade(Form mdiParent)
        {
            // This call must come first, because the colour calls below use the grids and columns
            // it creates.
            InitializeComponent();
            this.Icon = Resources.Icon;
            this.mdiParent = mdiParent;
            this.MdiParent = this.mdiParent;

            ControlsColor.ApplyColorToControls(this, theme);
            // Only the first column of each grid gets this colour.
            IGridHelper.ApplyColorToIGVColumn(this.gridRunningTrade1.Cols[0], Color.Orange);
            IGridHelper.ApplyColorToIGVColumn(this.gridRunningTrade2.Cols[0], Color.Orange);

            // Called last in the constructor. FormClosed makes the matching
            // UpdateAttributeOnClosed call on the same shared object.
            formAttribute.ApplyAttributeOnConstructor(this);
        }

        //-----------------------------------------------------------------------------//
        //						DEFAULT THIS FORM FUNCTION
        //-----------------------------------------------------------------------------//
        #region LoadFunction

        private void FrmDualRunningTrade_Load(object sender, EventArgs e)
        {
            //Address column filtering
            Code.Utililty.ColumnSelector.ColumnSelector cs1 = new Code.Utililty.ColumnSelector.ColumnSelector(this.gridRunningTrade1);
            Code.Utililty.ColumnSelector.ColumnSelector cs2 = new Code.Utililty.ColumnSelector.ColumnSelector(this.gridRunningTrade2);

            // Any exception in the setup below is swallowed, so the form still opens with whatever
            // steps had finished. The timer interval set here, 10 ms, replaces the designer's 50
            // ms.
            try
            {
                // Index 0 is "(ALL)", which matches zFilterBoard's starting value.
                this.cboBoard.SelectedIndex = 0;
                //Initialize Timer
                this.timerUpdate.Interval = 10;

                //Initialize Combo Fav Stock
                this.cboFavStock.Items.Add("(ALL)");
                // "(ALL)" is seeded before the refresh so it is selected and survives
                // RefreshComboBoxFavStock as a reserved name.
                this.cboFavStock.SelectedItem = this.groupName = "(ALL)";
                RefreshComboBoxFavStock();

                //Initialize COmbo Brokere
                refreshComboBrokerList();

                //Initialize Grid Running Trade
                initGridRunningTrade();

                // One style object is shared by Price, Chg and Vol in both grids. It shows whole
                // numbers with group separators, so 12500 appears as "12,500" under a culture that
                // uses commas.
                iGCellStyle decimalFormat = new iGCellStyle();
                decimalFormat.FormatString = "{0:n0}";
                decimalFormat.TextAlign = iGContentAlignment.TopRight;

                // Columns are found by key, so these strings must match the Key values set in
                // InitializeComponent for both grids.
                gridRunningTrade1.Cols["Price"].CellStyle = decimalFormat;
                gridRunningTrade1.Cols["Chg"].CellStyle = decimalFormat;
                gridRunningTrade1.Cols["Vol"].CellStyle = decimalFormat;
                gridRunningTrade2.Cols["Price"].CellStyle = decimalFormat;
                gridRunningTrade2.Cols["Chg"].CellStyle = decimalFormat;
                gridRunningTrade2.Cols["Vol"].CellStyle = decimalFormat;

                // This subscribes to running trades for "*". FormClosed sends the matching "u"
                // request.
                String payload = MarketMessageWrapper.GetRequestMsgRunningTrade("s", "*");
                // The request goes out through the shared MarketInfoConnection. The trades that
                // follow reach this form only through OnMessage, once the listener below is
                // registered.
                MarketInfoConnection.Instance.WriteSocketData(payload);

                cboFavStock.Focus();

                // The listener is registered last, so messages reach a buffer that is already
                // sized. An exception in any earlier step skips this registration.
                SocketEvent.Instance.AddEventListener(SocketConnType.SOCK_MARKET_INFO, this);
            }
            catch (Exception)
            {
            }

        }
        #endregion
        //-----------------------------------------------------------------------------//
        //						INITIALIZE DATA COLLECTION AND CONTAINER
        //-----------------------------------------------------------------------------//
        #region Reallocate Frame View
        //Reallocate All Frame View
        private void ReallocateFrameViewRunningTrade()
        {
            // If anything throws, the buffer keeps its previous size.
            try
            {
                // Only grid 1's row count is read. A count of 0 sends control to the else branch,
                // which empties the buffer.
                Int32 visibleRow = gridRunningTrade1.Rows.Count;

                if (visibleRow > 0)
                {
                    // The buffer holds twice grid 1's row count, one slot per row across both
                    // grids, so both grids are expected to show the same number of rows. Grid 2's
                    // own count plays no part here. For example, 18 rows per grid give 36 slots:
                    // slots 0–17 go to grid 1 and slots 18–35 to grid 2.
                    if (frameViewRunningTrade.Count < visibleRow * 2)
                    {
                        // New slots are null and are skipped when painting, so growing the buffer
                        // keeps existing trades in their slots.
                        while (frameViewRunningTrade.Count < visibleRow * 2)
                        {
                            frameViewRunningTrade.Add(null);
                        }
                    }
                    else if (frameViewRunningTrade.Count > visibleRow * 2)
                    {
                        // Slots are dropped from the end, which is the grid 2 side. A cursor left
                        // beyond the new size is wrapped to 0 on the next lookup.
                        while (frameViewRunningTrade.Count > visibleRow * 2)
                        {
                            frameViewRunningTrade.RemoveAt(frameViewRunningTrade.Count - 1);
                        }
                    }
                }
                else
                {
                    // With no rows the buffer is emptied, so the cursor becomes -1 and every trade
                    // is dropped until rows exist again.
                    frameViewRunningTrade.Clear();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Put to Frame View
        /// <summary>
        /// Filters are applied only when a trade arrives. Trades already in the buffer stay on
        /// screen after a filter changes, until new trades overwrite them.
        /// </summary>
        private void PutIntoFrameViewRunningTrade(RunningTradeRespond vData)
        {
            try
            {
                // The index is taken before the filter check, so an out-of-range cursor is wrapped
                // to 0 even when the trade is then rejected.
                Int32 index = GetCurrentRowIndexFrameViewRunningTrade();

                if (index >= 0 && isStockCanView(vData.GetStock(), vData.GetBuyer(), vData.GetSeller(), vData.GetBoard()))
                {
                    // An index of -1 (no rows) drops the trade. A filtered-out trade takes no slot
                    // and does not move the cursor.
                    frameViewRunningTrade[index] = vData;
                    // The cursor may now equal the buffer size. It is wrapped only on the next
                    // lookup, so a repaint in between still finds the newest trade at the last
                    // slot.
                    frameViewRunningTradeCurrentRow++;
                    // This only raises a flag. The grids are repainted on the next timer tick, so
                    // a burst of trades costs a single repaint.
                    bHasNewFrameViewData = true;
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Returns the slot the next trade goes into, or -1 when the buffer is empty. Calling it
        /// also wraps the cursor. With 36 slots, a cursor of 36 (left after the last slot was
        /// filled) comes back as 0. So the two grids fill as a ring, and the oldest trade is
        /// overwritten in place rather than rows being shifted.
        /// </summary>
        private int GetCurrentRowIndexFrameViewRunningTrade()
        {
            // Starts at 0, which is what the method returns if a step below throws.
            Int32 index = 0;
            try
            {
                // An empty buffer means grid 1 has no rows. -1 tells PutIntoFrameViewRunningTrade
                // to drop the trade and tells the transfer to clear both grids.
                if (frameViewRunningTrade.Count <= 0)
                {
                    frameViewRunningTradeCurrentRow = -1;
                    index = frameViewRunningTradeCurrentRow;
                }
                else if (frameViewRunningTradeCurrentRow < 0)
                {
                    // A cursor left at -1 by an earlier empty buffer restarts at slot 0 once rows
                    // exist again.
                    frameViewRunningTradeCurrentRow = 0;
                    index = frameViewRunningTradeCurrentRow;
                }
                else if (frameViewRunningTradeCurrentRow >= frameViewRunningTrade.Count)
                {
                    frameViewRunningTradeCurrentRow = 0;
                    index = frameViewRunningTradeCurrentRow;
                }
                else
                {
                    index = frameViewRunningTradeCurrentRow;
                }
            }
            catch (Exception)
            {
            }
            return index;
        }

        //-----------------------------------------------------------------------------//
        //						TRANSFER FRAME VIEW TO DATA GRID
        //-----------------------------------------------------------------------------//
        #region Transfer
        //Transfer Frame View to Running trade
        private void TransferToDataGridRowRunningTrade()
        {
            try
            {
                // Ends up as the buffer slot of the newest trade, which is later mapped onto a
                // grid row for the marker colour.
                Int32 selectedIndex = 0;
                // The cursor is the next free slot, so the newest trade sits one slot before it.
                Int32 selectedRow = GetCurrentRowIndexFrameViewRunningTrade();
                // Painting walks a shallow copy, so slots written while the loop runs do not
                // change what it iterates.
                System.Collections.ArrayList framClone = (System.Collections.ArrayList)frameViewRunningTrade.Clone();

                // This branch runs only when grid 1 has no rows. Both grids lose their rows and
                // stay empty until ReallocateRowsGridRunningTrade runs again.
                if (selectedRow < 0 || framClone == null ||framClone.Count <= 0)
                {
                    this.gridRunningTrade1.Rows.Clear();
                    this.gridRunningTrade2.Rows.Clear();
                }
                else
                {
                    if (selectedRow > 0)
                    {
                        // For example, a cursor of 5 means the last write went into slot 4, so
                        // slot 4 is marked.
                        selectedRow--;
                        selectedIndex = selectedRow;
                    }
                    else
                    {
                        // A cursor of 0 means the last write filled the final slot, so the marker
                        // goes on the last row of grid 2. With 18 rows per grid that is 18 + 18 −
                        // 1 = 35.
                        selectedIndex = gridRunningTrade2.Rows.Count + gridRunningTrade1.Rows.Count - 1;
                    }

                    // Every row is reset to the plain colour first, so after ColoringSelectedRow
                    // only the newest row carries the marker colour.
                    ResetGridBackColor(gridRunningTrade1);
                    ResetGridBackColor(gridRunningTrade2);

                    // Slots are painted in buffer order. Null slots are skipped, and their rows
                    // keep whatever they already show.
                    for (Int32 i = 0; i < framClone.Count; i++)
                    {
                        RunningTradeRespond rData = (RunningTradeRespond)framClone[i];
                        if (rData == null)
                            continue;

                        // Slots from grid 1's row count upward map onto grid 2. With 18 rows, slot
                        // 20 goes to grid 2 row 2.
                        if (i >= gridRunningTrade1.Rows.Count)
                        {
                            // Offset into grid 2. With 18 rows in grid 1, slot 20 gives index 2.
                            Int32 index = i - gridRunningTrade1.Rows.Count;

                            // Grid 2 gains a row only when its count is below this offset.
                            // Normally ReallocateRowsGridRunningTrade has already given it enough
                            // rows, and the existing row is reused.
                            if (gridRunningTrade2.Rows.Count < (i - gridRunningTrade1.Rows.Count))
                                this.gridRunningTrade2.Rows.Add();

                            iGRow tRunning = gridRunningTrade2.Rows[index];

                            tRunning.Cells["Time"].Value = rData.GetTime();
                            tRunning.Cells["TradeNo"].Value = rData.GetTradeNo();

                            String zStock = (rData.GetStock());

                            // Trades on the TN and NG boards get the board as a suffix, and every
                            // other board, RG included, shows the bare code. The style lookup
                            // further down still uses the bare code.
                            if (rData.GetBoard() == "TN")
                            {
                                zStock += ".TN";
                            }
                            else if (rData.GetBoard() == "NG")
                            {
                                zStock += ".NG";
                            }
                            
                            tRunning.Cells["Stock"].Value = zStock;
                            tRunning.Cells["Price"].Value = rData.GetPrice();
                            tRunning.Cells["Chg"].Value = rData.GetChg();
                            // The ChangePercent column is filled from Chg through ControlsValue
                            // and not from a separate percentage value.
                            tRunning.Cells["ChangePercent"].Value = ControlsValue.GetDataGridViewCellSymbol(rData.GetChg());
                            tRunning.Cells["Vol"].Value = (rData.GetVol());
                            tRunning.Cells["Buyer"].Value = rData.GetBuyerType();
                            tRunning.Cells["B"].Value = rData.GetBuyer();
                            tRunning.Cells["S"].Value = (rData.GetSeller());
                            tRunning.Cells["Seller"].Value = rData.GetSellerType();

                            // Price, Chg and the ChangePercent cell are all coloured from Chg and
                            // not from their own values, so a price is coloured by its change.
                            IGridHelper.SetIGVCellPositiveColor(tRunning.Cells["Price"], rData.GetChg());
                            IGridHelper.SetIGVCellPositiveColor(tRunning.Cells["Chg"], rData.GetChg());
                            IGridHelper.SetIGVCellPositiveColor(tRunning.Cells["ChangePercent"], rData.GetChg());

                            // Style lookups use the raw codes from the trade, not the
                            // board-suffixed text shown in the Stock cell.
                            IGridHelper.SetIGVCellStyleByStock(tRunning.Cells["Stock"], rData.GetStock(), theme);
                            IGridHelper.SetIGVCellStyleByInvestor(tRunning.Cells["Buyer"], rData.GetBuyerType(), theme);
                            IGridHelper.SetIGVCellStyleByBroker(tRunning.Cells["B"], rData.GetBuyer(), theme);
                            IGridHelper.SetIGVCellStyleByBroker(tRunning.Cells["S"], rData.GetSeller(), theme);
                            IGridHelper.SetIGVCellStyleByInvestor(tRunning.Cells["Seller"], rData.GetSellerType(), theme);

                            String sSide = StringUtil.CastToString(rData.GetBuySell());

                            // Only sell-side trades get the volume colour. The side letter is
                            // compared ignoring case.
                            if (sSide.Equals("S", StringComparison.InvariantCultureIgnoreCase))
                            {
                                tRunning.Cells["Vol"].ForeColor = ColorSideSellForVolume;
                            }
                            else
                            {
                                // Rows are reused across repaints, so the colour is reset
                                // explicitly. Without this, a row that once held a sell trade
                                // would keep the sell colour.
                                tRunning.Cells["Vol"].ForeColor = Color.Empty;
                            }
                        }
                        else
                        {
                            // Slots below grid 1's row count map straight onto grid 1 rows. This
                            // branch fills the same cells, suffixes and styles as the grid 2
                            // branch.
                            iGRow tRunning = gridRunningTrade1.Rows[i];

                            tRunning.Cells["Time"].Value = rData.GetTime();
                            tRunning.Cells["TradeNo"].Value = rData.GetTradeNo();

                            String zStock = (rData.GetStock());

                            // Same board-suffix rule as in the grid 2 branch. Only TN and NG are
                            // shown with a suffix.
                            if (rData.GetBoard() == "TN")
                            {
                                zStock += ".TN";
                            }
                            else if (rData.GetBoard() == "NG")
                            {
                                zStock += ".NG";
                            }

                            tRunning.Cells["Stock"].Value = zStock;
                            tRunning.Cells["Price"].Value = rData.GetPrice();
                            tRunning.Cells["Chg"].Value = rData.GetChg();
                            tRunning.Cells["ChangePercent"].Value = ControlsValue.GetDataGridViewCellSymbol(rData.GetChg());
                            tRunning.Cells["Vol"].Value = (rData.GetVol());
                            tRunning.Cells["Buyer"].Value = rData.GetBuyerType();
                            tRunning.Cells["B"].Value = rData.GetBuyer();
                            tRunning.Cells["S"].Value = (rData.GetSeller());
                            tRunning.Cells["Seller"].Value = rData.GetSellerType();

                            IGridHelper.SetIGVCellPositiveColor(tRunning.Cells["Price"], rData.GetChg());
                            IGridHelper.SetIGVCellPositiveColor(tRunning.Cells["Chg"], rData.GetChg());
                            IGridHelper.SetIGVCellPositiveColor(tRunning.Cells["ChangePercent"], rData.GetChg());

                            IGridHelper.SetIGVCellStyleByStock(tRunning.Cells["Stock"], rData.GetStock(), theme);
                            IGridHelper.SetIGVCellStyleByInvestor(tRunning.Cells["Buyer"], rData.GetBuyerType(), theme);
                            IGridHelper.SetIGVCellStyleByBroker(tRunning.Cells["B"], rData.GetBuyer(), theme);
                            IGridHelper.SetIGVCellStyleByBroker(tRunning.Cells["S"], rData.GetSeller(), theme);
                            IGridHelper.SetIGVCellStyleByInvestor(tRunning.Cells["Seller"], rData.GetSellerType(), theme);

                            String sSide = StringUtil.CastToString(rData.GetBuySell());

                            if (sSide.Equals("S", StringComparison.InvariantCultureIgnoreCase))
                            {
                                tRunning.Cells["Vol"].ForeColor = ColorSideSellForVolume;
                            }
                            else
                            {
                                // Reset for the same reason as in grid 2, since grid 1 rows are
                                // reused too.
                                tRunning.Cells["Vol"].ForeColor = Color.Empty;
                            }
                        }
                    }

                    // Highlighting has its own guard, so a bad index only skips the marker and the
                    // rows painted above stay.
                    try
                    {
                        if (selectedIndex >= gridRunningTrade1.Rows.Count)
                        {
                            // Maps the combined index back onto grid 2. With 18 rows per grid,
                            // selectedIndex 35 marks grid 2 row 17.
                            ColoringSelectedRow(gridRunningTrade2.Rows[selectedIndex - gridRunningTrade1.Rows.Count]);
                        }
                        else
                        {
                            ColoringSelectedRow(gridRunningTrade1.Rows[selectedIndex]);
                        }


                    }
                    catch (Exception ex)
                    {
                        // The message is only printed to the console. Painting has already
                        // finished by this point.
                        Console.WriteLine(ex.Message);
                    }

                }


            }
            catch (Exception)
            {

            }
        }

        #region Reset Back Cold
        /// <summary>
        /// Writes each row's own CellStyle background. Any per-cell fore colours set while painting
        /// are left alone.
        /// </summary>
        private void ResetGridBackColor(iGrid obj)
        {
            for (int i = 0; i < obj.Rows.Count; i++)
            {
                obj.Rows[i].CellStyle.BackColor = PrevColor;
            }
        }
        #endregion

        #region Coloring
        private void ColoringSelectedRow(iGRow row)
        {
            // Only the row background changes. Cell fore colours from the styling helpers stay
            // visible over it.
            row.CellStyle.BackColor = FlipColor;
        }
        #endregion
        #endregion

        //-----------------------------------------------------------------------------//
        //						DEFAULT THIS FORM EVENT CONTROLLER
        //-----------------------------------------------------------------------------//
        #region Event Controller

        //-----------------------------------------------------------------------------//
        //						FORM FUNCTION EVENT
        //-----------------------------------------------------------------------------//

        #region Resize
        private void FrmDualRunningTrade_Resize(object sender, EventArgs e)
        {
            // Each call recomputes one grid's rows and then resizes the buffer from grid 1, so the
            // buffer is resized twice per Resize event.
            ReallocateRowsGridRunningTrade(gridRunningTrade1);
            ReallocateRowsGridRunningTrade(gridRunningTrade2);
        }
        #endregion


        //-----------------------------------------------------------------------------//
        //						INITIALIZE OBJECTS
        //-----------------------------------------------------------------------------//
        #region Initialize Grid Running Trades

        private void initGridRunningTrade()
        {
            try
            {
                // Rows are cleared first, so the reallocation below starts from zero and adds
                // exactly as many rows as fit.
                gridRunningTrade1.Rows.Clear();
                gridRunningTrade2.Rows.Clear();

                foreach (iGCol col in gridRunningTrade1.Cols)
                {
                    // Sorting is turned off on every column. Row order must stay equal to buffer
                    // slot order, or the painting and the newest-row marker would land on the
                    // wrong rows.
                    col.SortType = iGSortType.None;
                }

                foreach (iGCol col in gridRunningTrade2.Cols)
                {
                    col.SortType = iGSortType.None;
                }

                // Grid 1 goes first. The buffer is sized from its count, and grid 2's call then
                // resizes the buffer again with the same result.
                ReallocateRowsGridRunningTrade(gridRunningTrade1);
                ReallocateRowsGridRunningTrade(gridRunningTrade2);

            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region Refresh Broker Combo
        private void refreshComboBrokerList()
        {
            try
            {
                // Both combos display and return BrokerCode, so Text after a pick is the plain
                // code string that the filter fields take.
                cboBuyer.ValueMember = "BrokerCode";
                cboBuyer.DisplayMember = "BrokerCode";

                cboSeller.ValueMember = "BrokerCode";
                cboSeller.DisplayMember = "BrokerCode";

                cboBuyer.DataSource = BrokerTable.Instance.GetBrokerDataTable();
                cboSeller.DataSource = BrokerTable.Instance.GetBrokerDataTable();

                // Binding a data source selects the first row by default. Setting -1 clears that,
                // so no broker filter looks chosen at start.
                cboBuyer.SelectedIndex = -1;
                cboSeller.SelectedIndex = -1;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region isStock Checker
        //Is stock can be view
        private bool isStockCanView(String pStockCode, String pBuyerCode, String pSellerCode, String pBoardCode)
        {
            // A trade passes only if it matches every filter. Any exception, for example from the
            // group lookup, rejects it.
            Boolean ret = false;
            Boolean bStockCheck = false;
            Boolean bBuyerCheck = false;
            Boolean bSellerCheck = false;
            Boolean bBoardCheck = false;

            try
            {
                // Convert.ToString passes a null string through as null, which is why each value
                // is null-checked before trimming.
                String zGroup = Convert.ToString(this.groupName);
                String zTxtBuyer = Convert.ToString(this.zFilterBuyer);
                String zTxtSeller = Convert.ToString(this.zFilterSeller);
                String zTxtBoard = Convert.ToString(this.zFilterBoard);

                //TRIM
                if (zGroup != null)
                    zGroup = zGroup.Trim().ToUpper();
                else
                    zGroup = "";

                //TRIM
                if (zTxtBuyer != null)
                    zTxtBuyer = zTxtBuyer.Trim().ToUpper();
                else
                    zTxtBuyer = "";

                //TRIM
                if (zTxtSeller != null)
                    zTxtSeller = zTxtSeller.Trim().ToUpper();
                else
                    zTxtSeller = "";

                //check all criteria are filtering of not
                if (zGroup.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase) && string.IsNullOrEmpty(zTxtBuyer) && string.IsNullOrEmpty(zTxtSeller) && zTxtBoard.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase))
                {
                    // When all four filters are at their defaults, the favourite-group lookup is
                    // skipped entirely.
                    ret = true;
                }
                else
                {
                    if (zGroup.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase))
                    {
                        bStockCheck = true;
                    }
                    else
                    {
                        // A null group name became "" above rather than "(ALL)", so it reaches
                        // this lookup. Members come from a comma list and are matched exactly and
                        // case-sensitively. "AAAA, BBBB" would therefore not match "BBBB" because
                        // of the space.
                        String zStock = FavouriteStockTable.Instance.GetFavStock(this.groupName).GetStockList();
                        // An empty stock list splits into a single empty element, which matches no
                        // non-empty stock code.
                        String[] fStock = zStock.Split(STOCK_DELIMITER);

                        if (Array.IndexOf(fStock, pStockCode) >= 0)
                        {
                            bStockCheck = true;
                        }
                    }

                    // The filter text is trimmed and upper-cased, but the trade's broker code is
                    // compared as received. An empty filter accepts any broker.
                    if (zTxtBuyer == pBuyerCode || zTxtBuyer == "")
                    {
                        bBuyerCheck = true;
                    }

                    if (zTxtSeller == pSellerCode || zTxtSeller == "")
                    {
                        bSellerCheck = true;
                    }

                    // The board filter is neither trimmed nor upper-cased. It comes from a fixed
                    // drop-down list whose first entry is "(ALL)".
                    if (zTxtBoard == pBoardCode || zTxtBoard.Equals("(ALL)", StringComparison.InvariantCultureIgnoreCase))
                    {
                        bBoardCheck = true;
                    }

                    // All four checks must pass. A group filter alone therefore rejects a trade
                    // whose stock is outside the group, even with no broker or board filter.
                    if (bStockCheck && bSellerCheck && bBuyerCheck && bBoardCheck)
                    {
                        ret = true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return ret;

        }
        #endregion

        #region Allocate
        private void ReallocateRowsGridRunningTrade(iGrid grid)
        {
            try
            {
                // Rows are made as tall as the header, so one row height fits the panel evenly.
                // For example, a height of 400, a header of 20 and a border width of 2 give (400 −
                // 24) / 20 = 18 rows. Integer division drops the partial row.
                grid.DefaultRow.Height = grid.Header.Height;
                Int32 visibleCol = grid.Cols.Count;
                Int32 rowHeight = grid.DefaultRow.Height;
                Int32 panelHeight = grid.Height;
                Int32 headerHeight = grid.Header.Height + (2 * grid.BorderWidth);
                // Row height and header height are both taken from the header, so the division
                // counts whole header-sized rows below the header and borders.
                Int32 visibleRow = (panelHeight - headerHeight) / rowHeight;

                // A grid shorter than its header would give a negative count, so the count is
                // clamped to zero rows.
                if (visibleRow < 0)
                {
                    visibleRow = 0;
                }

                // Rows are added or removed only at the end, so rows that stay keep their painted
                // contents until the next repaint.
                if (visibleRow > grid.Rows.Count)
                {
                    while (grid.Rows.Count < visibleRow)
                    {
                        grid.Rows.Add();
                    }
                }
                else if (visibleRow < grid.Rows.Count)
                {
                    while (grid.Rows.Count > visibleRow)
                    {
                        grid.Rows.RemoveAt(grid.Rows.Count - 1);
                    }
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // This runs after either grid is resized, and in both cases the buffer follows
                // grid 1's row count.
                ReallocateFrameViewRunningTrade();
            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region Closing
        private void FrmDualRunningTrade_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //Unrequest Running Trade data with specific stock
                String reqMessage = MarketMessageWrapper.GetRequestMsgRunningTrade("u", "*");
                // Sends the "u" counterpart of the "s" request made in Load, before the listener
                // is removed.
                MarketInfoConnection.Instance.WriteSocketData(reqMessage);
                SocketEvent.Instance.RemoveEventListener(SocketConnType.SOCK_MARKET_INFO, this);

                // Paired with ApplyAttributeOnConstructor on the same static object, so the next
                // window opened can pick up what is stored here.
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Key Presser
        /// <summary>
        /// Has no body. Escape is handled in ProcessCmdKey, which runs before this because
        /// KeyPreview is on.
        /// </summary>
        private void FrmDualRunningTrade_KeyDown(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region ReadData / IGeneralSocket
        //-----------------------------------------------------------------------------//
        //						READ SOCKET
        //-----------------------------------------------------------------------------//
        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Only buffers the trade and raises the flag. All grid work waits for timerUpdate_Tick.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            try
            {
                // A null message is ignored and leaves the buffer unchanged.
                if (data == null)
                {
                    return;
                }

                // The type must match exactly. Subclasses of RunningTradeRespond and all other
                // messages are ignored.
                if (data.GetType() == typeof(RunningTradeRespond))
                {
                    PutIntoFrameViewRunningTrade((RunningTradeRespond)data);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Required by IGeneralSocket and empty here, so the grids keep their last trades after a
        /// disconnect or an error.
        /// </summary>
        public void OnDisconnected(Object data, SocketConnType sockType)
        {
        }

        public void OnError(Object data, SocketConnType sockType)
        {
        }
        #endregion

        #region Tick
        /// <summary>
        /// Fires every 10 ms once Load has set the interval. Ticks with no new data do nothing, so
        /// an idle feed costs no repaint.
        /// </summary>
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            if (bHasNewFrameViewData)
            {
                // The flag is cleared before painting, so a trade that arrives during the transfer
                // raises it again and is shown on the following tick.
                bHasNewFrameViewData = false;
                TransferToDataGridRowRunningTrade();
            }
        }
        #endregion

        #region Event Selector
        private void cboBuyer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // After a commit, Text holds the bound BrokerCode. DropDownClosed sets the same field
            // again from Text.
            zFilterBuyer = cboBuyer.Text;
        }

        private void cboBuyer_Leave(object sender, EventArgs e)
        {
        }

        private void cboSeller_SelectionChangeCommitted(object sender, EventArgs e)
        {
            zFilterSeller = cboSeller.Text;
        }

        private void cboSeller_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The board filter is left as it is.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting Text to "" clears the combo display as well as the filter field, so the
                // next trade is matched with no broker filter.
                zFilterBuyer = cboBuyer.Text = ("");
                zFilterSeller = cboSeller.Text = ("");
                // groupName is set directly because setting SelectedItem from code does not raise
                // SelectionChangeCommitted.
                this.groupName = "(ALL)";
                //refresh group name
                this.cboFavStock.SelectedItem = "(ALL)";
            }
            catch (Exception)
            {
            }
        }


        #endregion

        #region Global
        //-----------------------------------------------------------------------------//
        //						GLOBAL FUNCTION SUPPORT
        //-----------------------------------------------------------------------------//
        public void SetSubscribeForm(Dictionary<String, String> dictionary)
        {
            // Keys are matched case-sensitively and unknown keys are ignored. The board is not
            // among the keys, so a restored window starts at "(ALL)".
            foreach (KeyValuePair<String, String> kvp in dictionary)
            {
                // groupName takes the saved value even when the combo does not list that group,
                // and the filter still uses it.
                if (kvp.Key.Equals("Stock"))
                {
                    this.groupName = kvp.Value;
                    cboFavStock.SelectedItem = this.groupName;
                }
                else if (kvp.Key.Equals("Buyer"))
                {
                    this.zFilterBuyer = kvp.Value;
                    // SelectedValue is looked up by BrokerCode, the ValueMember set in
                    // refreshComboBrokerList. The filter field is set separately, so it holds the
                    // value whether or not the lookup finds a row.
                    this.cboBuyer.SelectedValue = kvp.Value;
                }
                else if (kvp.Key.Equals("Seller"))
                {
                    this.zFilterSeller = kvp.Value;
                    this.cboSeller.SelectedValue = kvp.Value;
                }
            }
        }

        /// <summary>
        /// groupName can be null here when the combo has no selection after
        /// RefreshComboBoxFavStock.
        /// </summary>
        public Dictionary<String, String> GetSubscribeForm()
        {
            // The keys match those read by SetSubscribeForm. The board filter is not among them.
            Dictionary<String, String> rtnMap = new Dictionary<string, string>
            {
                {"Stock", groupName},
                {"Buyer", zFilterBuyer},
                {"Seller", zFilterSeller}
            };
            return rtnMap;
        }
        #endregion
        #region Refresh Favorite Stock
        private void RefreshComboBoxFavStock()
        {
            // Brings the group combo in line with the favourite table. Missing groups are added
            // and stale ones removed, except the reserved names.
            Hashtable favList = FavouriteStockTable.Instance.GetFavStockList();

            //Tambah yang belum ada
            foreach (object key in favList.Keys)
            {
                // Null keys are skipped, so ToString below is never called on null.
                if (key == null)
                {
                    continue;
                }
                String group = key.ToString();
                // The check compares against the string items already in the combo, so running the
                // refresh again adds nothing twice.
                if (!cboFavStock.Items.Contains(group))
                {
                    cboFavStock.Items.Add(group);
                }
            }

            //Hapus yang tidak diperlukan
            List<String> zdel = new List<string>();
            foreach (object key in cboFavStock.Items)
            {
                if (key == null)
                {
                    continue;
                }
                String group = key.ToString();

                // A combo entry stays only if the favourite table has it or it is one of the
                // reserved names.
                if (!favList.ContainsKey(group) && !reserveGroupName.Contains(group))
                {
                    zdel.Add(group);
                }
            }

            // Removal waits for this loop because changing Items while enumerating it would break
            // the enumeration.
            for (int i = 0; i < zdel.Count; i++)
            {
                cboFavStock.Items.Remove(zdel[i]);
            }

            //if no data selected, reset groupName to null, if not complied when closing this windows will error
            if (cboFavStock.SelectedItem == null)
            {
                groupName = null;
            }

        }

        private void cboFavStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            ChangeFavStockCbo();
        }

        private void cboFavStock_Leave(object sender, EventArgs e)
        {
            ChangeFavStockCbo();
        }

        /// <summary>
        /// Reached from both Leave and SelectionChangeCommitted. A null selection leaves groupName
        /// unchanged.
        /// </summary>
        private void ChangeFavStockCbo()
        {
            if (cboFavStock.SelectedItem != null)
            {
                // ToString is used because the items are plain strings added by
                // RefreshComboBoxFavStock and Load.
                groupName = cboFavStock.SelectedItem.ToString();
            }
        }
        #endregion
        #region Location
        private void FrmDualRunningTrade_LocationChanged(object sender, EventArgs e)
        {
            // The location is adjusted against the MDI parent only while the FormMagnify setting
            // is on.
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }
        #endregion
        #region Size Change
        private void FrmDualRunningTrade_SizeChanged(object sender, EventArgs e)
        {
            // A maximized window is returned to Normal, and the maximize action instead toggles
            // docking to fill the parent. Setting Normal raises SizeChanged again, but that pass
            // is not Maximized, so it does not repeat.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;

                if (this.Dock == System.Windows.Forms.DockStyle.None)
                {
                    // Filling the parent makes both grids taller or shorter through their anchors
                    // and docking, so the row counts change with the dock state.
                    this.Dock = System.Windows.Forms.DockStyle.Fill;
                    // The grid rows and buffer are recomputed because the grid heights follow the
                    // new dock state.
                    ReallocateRowsGridRunningTrade(gridRunningTrade1);
                    ReallocateRowsGridRunningTrade(gridRunningTrade2);
                }
                else if (this.Dock == System.Windows.Forms.DockStyle.Fill)
                {
                    this.Dock = System.Windows.Forms.DockStyle.None;
                    ReallocateRowsGridRunningTrade(gridRunningTrade1);
                    ReallocateRowsGridRunningTrade(gridRunningTrade2);
                }
            }
        }
        #endregion
        //-----------------------------------------------------------------------------//
        //						PROCESS CMD
        //-----------------------------------------------------------------------------//

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // Masking with KeyCode drops the modifiers, so Shift+Esc or Ctrl+Esc also close the
            // window.
            switch ((keyData & Keys.KeyCode))
            {
                case Keys.Escape:
                    Close();
                    return true;
            }
            // Every other key goes through the normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cboBuyer_DropDownClosed(object sender, EventArgs e)
        {
            // Also reads Text when the list closes, so a closed list updates the filter even
            // without a commit event.
            zFilterBuyer = cboBuyer.Text;
        }

        private void cboSeller_DropDownClosed(object sender, EventArgs e)
        {
            zFilterSeller = cboSeller.Text;
        }

        private void cboBoard_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo is a DropDownList, so Text is always one of its fixed items: "(ALL)",
            // "RG", "TN" or "NG".
            zFilterBoard = this.cboBoard.Text;
        }

        private void cboBoard_Leave(object sender, EventArgs e)
        {
            // Reads Text again on Leave, the same as for a commit, so the board filter matches
            // what the combo shows once focus moves away.
            zFilterBoard = this.cboBoard.Text;
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the timer, which is created with this container, so Dispose releases it along with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container is disposed only on an explicit Dispose call and not from a finalizer,
        /// following the standard disposing pattern.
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
        /// Builds both grids with the same eleven column keys, which the painting code looks up by
        /// name. Both grids are 400 high and fill their split panels, so they usually get the same
        /// row count, which the shared buffer relies on. It also sets up the timer, the combos and
        /// the event handlers named throughout the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern1 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern2 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern3 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern4 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern5 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern6 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern7 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern8 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern9 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern10 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern11 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern12 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern13 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern14 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern15 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern16 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern17 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern18 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern19 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern20 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern21 = new EvteRio.Windows.iGridLib.iGColPattern();
            EvteRio.Windows.iGridLib.iGColPattern iGColPattern22 = new EvteRio.Windows.iGridLib.iGColPattern();
            this.iGColHdrStyleDesign1 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign2 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign1 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign3 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign2 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDesign3 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign4 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign4 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign5 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign5 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign6 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGColHdrStyleDesign7 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign6 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign8 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign7 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGCellStyleDesign8 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign9 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign9 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.iGColHdrStyleDesign10 = new EvteRio.Windows.iGridLib.iGColHdrStyleDesign();
            this.iGCellStyleDesign10 = new EvteRio.Windows.iGridLib.iGCellStyleDesign();
            this.splitDualRT = new System.Windows.Forms.SplitContainer();
            this.gridRunningTrade1 = new EvteRio.Windows.iGridLib.iGrid();
            this.gridRunningTrade2 = new EvteRio.Windows.iGridLib.iGrid();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblSeller = new System.Windows.Forms.Label();
            this.lblBuyer = new System.Windows.Forms.Label();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.lblGroupName = new System.Windows.Forms.Label();
            this.cboFavStock = new System.Windows.Forms.ComboBox();
            this.cboSeller = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.cboBuyer = new TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox();
            this.cboBoard = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitDualRT)).BeginInit();
            this.splitDualRT.Panel1.SuspendLayout();
            this.splitDualRT.Panel2.SuspendLayout();
            this.splitDualRT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRunningTrade1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRunningTrade2)).BeginInit();
            this.SuspendLayout();
            // 
            // iGColHdrStyleDesign1
            // 
            this.iGColHdrStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign2
            // 
            this.iGColHdrStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleDesign1
            // 
            this.iGCellStyleDesign1.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign3
            // 
            this.iGColHdrStyleDesign3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleDesign2
            // 
            this.iGCellStyleDesign2.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGCellStyleDesign3
            // 
            this.iGCellStyleDesign3.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign4
            // 
            this.iGColHdrStyleDesign4.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGCellStyleDesign4
            // 
            this.iGCellStyleDesign4.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign5
            // 
            this.iGColHdrStyleDesign5.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGCellStyleDesign5
            // 
            this.iGCellStyleDesign5.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign6
            // 
            this.iGColHdrStyleDesign6.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGColHdrStyleDesign7
            // 
            this.iGColHdrStyleDesign7.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleDesign6
            // 
            this.iGCellStyleDesign6.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign8
            // 
            this.iGColHdrStyleDesign8.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            // 
            // iGCellStyleDesign7
            // 
            this.iGCellStyleDesign7.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGCellStyleDesign8
            // 
            this.iGCellStyleDesign8.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign9
            // 
            this.iGColHdrStyleDesign9.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGCellStyleDesign9
            // 
            this.iGCellStyleDesign9.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGColHdrStyleDesign10
            // 
            this.iGColHdrStyleDesign10.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // iGCellStyleDesign10
            // 
            this.iGCellStyleDesign10.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
            // 
            // splitDualRT
            // 
            this.splitDualRT.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitDualRT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitDualRT.Location = new System.Drawing.Point(-3, 23);
            this.splitDualRT.Name = "splitDualRT";
            // 
            // splitDualRT.Panel1
            // 
            this.splitDualRT.Panel1.Controls.Add(this.gridRunningTrade1);
            // 
            // splitDualRT.Panel2
            // 
            this.splitDualRT.Panel2.Controls.Add(this.gridRunningTrade2);
            this.splitDualRT.Size = new System.Drawing.Size(1027, 404);
            this.splitDualRT.SplitterDistance = 506;
            this.splitDualRT.SplitterWidth = 1;
            this.splitDualRT.TabIndex = 7;
            // 
            // gridRunningTrade1
            // 
            this.gridRunningTrade1.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            iGColPattern1.Key = "Time";
            iGColPattern1.Text = "Time";
            iGColPattern2.Key = "TradeNo";
            iGColPattern2.Text = "Trade #";
            iGColPattern2.Width = 85;
            iGColPattern3.Key = "Stock";
            iGColPattern3.Text = "Stock";
            iGColPattern3.Width = 60;
            iGColPattern4.ColHdrStyle = this.iGColHdrStyleDesign1;
            iGColPattern4.Key = "Price";
            iGColPattern4.Text = "Price";
            iGColPattern4.Width = 60;
            iGColPattern5.ColHdrStyle = this.iGColHdrStyleDesign2;
            iGColPattern5.Key = "Chg";
            iGColPattern5.Text = "Chg";
            iGColPattern5.Width = 45;
            iGColPattern6.CellStyle = this.iGCellStyleDesign1;
            iGColPattern6.Key = "ChangePercent";
            iGColPattern6.Width = GRID_ROW_HEIGHT;
            iGColPattern7.ColHdrStyle = this.iGColHdrStyleDesign3;
            iGColPattern7.Key = "Vol";
            iGColPattern7.Text = "Vol";
            iGColPattern7.Width = 50;
            iGColPattern8.CellStyle = this.iGCellStyleDesign2;
            iGColPattern8.Key = "Buyer";
            iGColPattern8.Width = 21;
            iGColPattern9.CellStyle = this.iGCellStyleDesign3;
            iGColPattern9.ColHdrStyle = this.iGColHdrStyleDesign4;
            iGColPattern9.Key = "B";
            iGColPattern9.Text = "B";
            iGColPattern9.Width = 24;
            iGColPattern10.CellStyle = this.iGCellStyleDesign4;
            iGColPattern10.ColHdrStyle = this.iGColHdrStyleDesign5;
            iGColPattern10.Key = "S";
            iGColPattern10.Text = "S";
            iGColPattern10.Width = 24;
            iGColPattern11.CellStyle = this.iGCellStyleDesign5;
            iGColPattern11.Key = "Seller";
            iGColPattern11.Width = 21;
            this.gridRunningTrade1.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7,
            iGColPattern8,
            iGColPattern9,
            iGColPattern10,
            iGColPattern11});
            this.gridRunningTrade1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRunningTrade1.EnsureVisibleAutoHScroll = false;
            this.gridRunningTrade1.EnsureVisibleAutoVScroll = false;
            this.gridRunningTrade1.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.gridRunningTrade1.Header.Height = GRID_ROW_HEIGHT;
            this.gridRunningTrade1.HighlightSelCells = false;
            this.gridRunningTrade1.Location = new System.Drawing.Point(0, 0);
            this.gridRunningTrade1.Name = "gridRunningTrade1";
            this.gridRunningTrade1.ReadOnly = true;
            this.gridRunningTrade1.Size = new System.Drawing.Size(502, 400);
            this.gridRunningTrade1.TabIndex = 0;
            this.gridRunningTrade1.TabStop = false;
            this.gridRunningTrade1.UseXPStyles = false;
            this.gridRunningTrade1.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // gridRunningTrade2
            // 
            this.gridRunningTrade2.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            iGColPattern12.Key = "Time";
            iGColPattern12.Text = "Time";
            iGColPattern13.Key = "TradeNo";
            iGColPattern13.Text = "Trade #";
            iGColPattern13.Width = 85;
            iGColPattern14.Key = "Stock";
            iGColPattern14.Text = "Stock";
            iGColPattern14.Width = 60;
            iGColPattern15.ColHdrStyle = this.iGColHdrStyleDesign6;
            iGColPattern15.Key = "Price";
            iGColPattern15.Text = "Price";
            iGColPattern15.Width = 60;
            iGColPattern16.ColHdrStyle = this.iGColHdrStyleDesign7;
            iGColPattern16.Key = "Chg";
            iGColPattern16.Text = "Chg";
            iGColPattern16.Width = 45;
            iGColPattern17.CellStyle = this.iGCellStyleDesign6;
            iGColPattern17.Key = "ChangePercent";
            iGColPattern17.Width = GRID_ROW_HEIGHT;
            iGColPattern18.ColHdrStyle = this.iGColHdrStyleDesign8;
            iGColPattern18.Key = "Vol";
            iGColPattern18.Text = "Vol";
            iGColPattern18.Width = 50;
            iGColPattern19.CellStyle = this.iGCellStyleDesign7;
            iGColPattern19.Key = "Buyer";
            iGColPattern19.Width = 21;
            iGColPattern20.CellStyle = this.iGCellStyleDesign8;
            iGColPattern20.ColHdrStyle = this.iGColHdrStyleDesign9;
            iGColPattern20.Key = "B";
            iGColPattern20.Text = "B";
            iGColPattern20.Width = 24;
            iGColPattern21.CellStyle = this.iGCellStyleDesign9;
            iGColPattern21.ColHdrStyle = this.iGColHdrStyleDesign10;
            iGColPattern21.Key = "S";
            iGColPattern21.Text = "S";
            iGColPattern21.Width = 24;
            iGColPattern22.CellStyle = this.iGCellStyleDesign10;
            iGColPattern22.Key = "Seller";
            iGColPattern22.Width = 21;
            this.gridRunningTrade2.Cols.AddRange(new EvteRio.Windows.iGridLib.iGColPattern[] {
            iGColPattern12,
            iGColPattern13,
            iGColPattern14,
            iGColPattern15,
            iGColPattern16,
            iGColPattern17,
            iGColPattern18,
            iGColPattern19,
            iGColPattern20,
            iGColPattern21,
            iGColPattern22});
            this.gridRunningTrade2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRunningTrade2.EnsureVisibleAutoHScroll = false;
            this.gridRunningTrade2.EnsureVisibleAutoVScroll = false;
            this.gridRunningTrade2.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
            this.gridRunningTrade2.Header.Height = GRID_ROW_HEIGHT;
            this.gridRunningTrade2.HighlightSelCells = false;
            this.gridRunningTrade2.Location = new System.Drawing.Point(0, 0);
            this.gridRunningTrade2.Name = "gridRunningTrade2";
            this.gridRunningTrade2.ReadOnly = true;
            this.gridRunningTrade2.Size = new System.Drawing.Size(516, 400);
            this.gridRunningTrade2.TabIndex = 0;
            this.gridRunningTrade2.TabStop = false;
            this.gridRunningTrade2.UseXPStyles = false;
            this.gridRunningTrade2.VScrollBar.Visibility = EvteRio.Windows.iGridLib.iGScrollBarVisibility.Always;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(421, -1);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(60, 23);
            this.btnReset.TabIndex = 6;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lblSeller
            // 
            this.lblSeller.AutoSize = true;
            this.lblSeller.Location = new System.Drawing.Point(326, 4);
            this.lblSeller.Name = "lblSeller";
            this.lblSeller.Size = new System.Drawing.Size(39, 13);
            this.lblSeller.TabIndex = 4;
            this.lblSeller.Text = "Seller :";
            // 
            // lblBuyer
            // 
            this.lblBuyer.AutoSize = true;
            this.lblBuyer.Location = new System.Drawing.Point(238, 4);
            this.lblBuyer.Name = "lblBuyer";
            this.lblBuyer.Size = new System.Drawing.Size(40, 13);
            this.lblBuyer.TabIndex = 2;
            this.lblBuyer.Text = "Buyer :";
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 50;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(3, 4);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(42, 13);
            this.lblGroupName.TabIndex = 0;
            this.lblGroupName.Text = "Group :";
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFavStock
            // 
            this.cboFavStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFavStock.FormattingEnabled = true;
            this.cboFavStock.Location = new System.Drawing.Point(45, 1);
            this.cboFavStock.Name = "cboFavStock";
            this.cboFavStock.Size = new System.Drawing.Size(89, 21);
            this.cboFavStock.TabIndex = 1;
            this.cboFavStock.SelectionChangeCommitted += new System.EventHandler(this.cboFavStock_SelectionChangeCommitted);
            this.cboFavStock.Leave += new System.EventHandler(this.cboFavStock_Leave);
            // 
            // cboSeller
            // 
            this.cboSeller.AutoComplete = true;
            this.cboSeller.AutoDropdown = true;
            this.cboSeller.BackColorEven = System.Drawing.Color.White;
            this.cboSeller.BackColorOdd = System.Drawing.Color.White;
            this.cboSeller.ColumnNames = "";
            this.cboSeller.ColumnWidthDefault = 75;
            this.cboSeller.ColumnWidths = "40;150";
            this.cboSeller.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSeller.FormattingEnabled = true;
            this.cboSeller.LinkedColumnIndex = 0;
            this.cboSeller.LinkedTextBox = null;
            this.cboSeller.Location = new System.Drawing.Point(362, 1);
            this.cboSeller.Name = "cboSeller";
            this.cboSeller.Size = new System.Drawing.Size(53, 21);
            this.cboSeller.TabIndex = 5;
            this.cboSeller.SelectionChangeCommitted += new System.EventHandler(this.cboSeller_SelectionChangeCommitted);
            this.cboSeller.DropDownClosed += new System.EventHandler(this.cboSeller_DropDownClosed);
            this.cboSeller.Leave += new System.EventHandler(this.cboSeller_Leave);
            // 
            // cboBuyer
            // 
            this.cboBuyer.AutoComplete = true;
            this.cboBuyer.AutoDropdown = true;
            this.cboBuyer.BackColorEven = System.Drawing.Color.White;
            this.cboBuyer.BackColorOdd = System.Drawing.Color.White;
            this.cboBuyer.ColumnNames = "";
            this.cboBuyer.ColumnWidthDefault = 75;
            this.cboBuyer.ColumnWidths = "40;150";
            this.cboBuyer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboBuyer.FormattingEnabled = true;
            this.cboBuyer.LinkedColumnIndex = 0;
            this.cboBuyer.LinkedTextBox = null;
            this.cboBuyer.Location = new System.Drawing.Point(274, 1);
            this.cboBuyer.Name = "cboBuyer";
            this.cboBuyer.Size = new System.Drawing.Size(50, 21);
            this.cboBuyer.TabIndex = 3;
            this.cboBuyer.SelectionChangeCommitted += new System.EventHandler(this.cboBuyer_SelectionChangeCommitted);
            this.cboBuyer.DropDownClosed += new System.EventHandler(this.cboBuyer_DropDownClosed);
            this.cboBuyer.Leave += new System.EventHandler(this.cboBuyer_Leave);
            // 
            // cboBoard
            // 
            this.cboBoard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoard.FormattingEnabled = true;
            this.cboBoard.Items.AddRange(new object[] {
            "(ALL)",
            "RG",
            "TN",
            "NG"});
            this.cboBoard.Location = new System.Drawing.Point(178, 2);
            this.cboBoard.Name = "cboBoard";
            this.cboBoard.Size = new System.Drawing.Size(60, 21);
            this.cboBoard.TabIndex = 10;
            this.cboBoard.SelectionChangeCommitted += new System.EventHandler(this.cboBoard_SelectionChangeCommitted);
            this.cboBoard.Leave += new System.EventHandler(this.cboBoard_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(139, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Board :";
            // 
            // FrmDualRunningTrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 425);
            this.Controls.Add(this.cboBoard);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.cboFavStock);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.splitDualRT);
            this.Controls.Add(this.cboSeller);
            this.Controls.Add(this.cboBuyer);
            this.Controls.Add(this.lblSeller);
            this.Controls.Add(this.lblBuyer);
            this.KeyPreview = true;
            this.Name = "FrmDualRunningTrade";
            this.Text = "Dual Running Trade";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDualRunningTrade_FormClosed);
            this.Load += new System.EventHandler(this.FrmDualRunningTrade_Load);
            this.LocationChanged += new System.EventHandler(this.FrmDualRunningTrade_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmDualRunningTrade_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDualRunningTrade_KeyDown);
            this.Resize += new System.EventHandler(this.FrmDualRunningTrade_Resize);
            this.splitDualRT.Panel1.ResumeLayout(false);
            this.splitDualRT.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitDualRT)).EndInit();
            this.splitDualRT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRunningTrade1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRunningTrade2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.SplitContainer splitDualRT;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboSeller;
        private TraderVersion.Code.Utililty.ITMComboBox.MultiColumnComboBox cboBuyer;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblSeller;
        private System.Windows.Forms.Label lblBuyer;
        /// <summary>
        /// Left grid. Its row count alone sets the buffer size and where grid 2's slots begin.
        /// </summary>
        private EvteRio.Windows.iGridLib.iGrid gridRunningTrade1;
        /// <summary>
        /// Right grid. It shows the buffer slots that come after grid 1's rows.
        /// </summary>
        private EvteRio.Windows.iGridLib.iGrid gridRunningTrade2;
        /// <summary>
        /// Enabled in the designer, so it can tick before Load runs. Those ticks do nothing until a
        /// trade raises the flag.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdate;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign2;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign1;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign3;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign2;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign3;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign4;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign4;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign5;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign5;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign6;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign7;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign6;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign8;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign7;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign8;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign9;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign9;
        private EvteRio.Windows.iGridLib.iGColHdrStyleDesign iGColHdrStyleDesign10;
        private EvteRio.Windows.iGridLib.iGCellStyleDesign iGCellStyleDesign10;
        private System.Windows.Forms.Label lblGroupName;
        /// <summary>
        /// A DropDownList, so its items come only from the "(ALL)" seeded in Load and from
        /// RefreshComboBoxFavStock.
        /// </summary>
        private System.Windows.Forms.ComboBox cboFavStock;
        /// <summary>
        /// Fixed list of board codes whose first entry, "(ALL)", matches zFilterBoard's starting
        /// value.
        /// </summary>
        private System.Windows.Forms.ComboBox cboBoard;
        private System.Windows.Forms.Label label1;

        #endregion
    }
}
