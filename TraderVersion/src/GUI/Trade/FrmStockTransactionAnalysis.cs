/*
 * Shows, for one chosen stock and board, a per-broker table of buy, sell, net and total trading
 * and a one-row price summary, both filled from market-info socket messages. Picking a stock or
 * board writes the New fields and calls ProcessCBO, which sends "u" requests for the Old pair,
 * clears both grids, copies New into Old and sends "l" and "s" requests for the new pair.
 * OnMessage keeps only responses for the Old pair and hands each to the matching UpdateData
 * overload on the UI thread. Updated cells get a flip colour that a one-shot timer per grid
 * resets. Closing the form sends "u" requests and stops message handling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Broker;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utililty.ITMComboBox;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.GUI.Main;
using TraderVersion.Message.Market;
using TraderVersion.Message.Market.Request.Object;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Utililty;



namespace TraderVersion.GUI.Trade
{
    /// <summary>
    /// Implements IGeneralSocket so SocketEvent can call OnMessage and the other handlers once Load
    /// has registered this instance for MARKET_INFO.
    /// </summary>
    public class FrmStockTransactionAnalysis : Form, IGeneralSocket
    {
        /// <summary>
        /// One theme drives the control colours, the broker cell styling and the background that
        /// the highlight-clearing methods restore, so changing it changes all three together.
        /// </summary>
        const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.DARK;
        /// <summary>
        /// Delegate instances are rebuilt for each message in OnMessage; these fields only hold the
        /// latest one.
        /// </summary>
        DelStockTransactionAnalysis delStta;
        DelStockSummary delStsm;
        /// <summary>
        /// Static, so the same FormAttribute is shared by every open instance of this form.
        /// </summary>
        static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// One delegate type per response type; its signature is what makes UpdateData bind to the
        /// matching overload when the delegate is created.
        /// </summary>
        delegate void DelStockSummary(StockSummaryRespond stsm);
        delegate void DelStockTransactionAnalysis(StockTransactionAnalysisRespond stta);
        /// <summary>
        /// Kept for FormUtil.MagnifyFormLocation in the LocationChanged handler.
        /// </summary>
        Form mdiParent;
        /// <summary>
        /// Only used in FormClosed to build the trans-analysis "u" request.
        /// </summary>
        MarketInfoRequest mir;
        /// <summary>
        /// Shared buffer for outgoing request strings in ProcessCBO and FormClosed. OnMessage
        /// declares its own local msg, so this field is not written from the message path.
        /// </summary>
        string msg;
        /// <summary>
        /// Set only in FormClosed and read only in OnMessage before each Invoke.
        /// </summary>
        bool isDisposed = false;

        /// <summary>
        /// InitializeComponent must run first, because the colour pass and the parenting below work
        /// on the controls it creates.
        /// </summary>
        public FrmStockTransactionAnalysis(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = global::LiteVersion.Properties.Resources.Icon;
            // Walks the controls just created and applies the dark theme to them.
            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            // Setting MdiParent makes this window an MDI child of the given form.
            MdiParent = this.mdiParent;

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        private void FrmStockTransactionAnalysis_Load(object sender, EventArgs e)
        {
            // Only the trans-analysis grid gets a column selector; the summary grid has none.
            ColumnSelector cs = new ColumnSelector(this.gridStockTransAna);

            // If any step below throws, the remaining steps are skipped without notice, including
            // the listener registration at the end.
            try
            {
                // Both timers use the same interval, which sets how long a flipped cell stays
                // highlighted before its tick clears it.
                clearHighlightSSTimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;
                clearHighlightSTATimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;

                // Template only; it is never assigned to a column itself, each numeric column gets
                // a copy via CloneProperties.
                iGCellStyle cellStyleFormatNumber = new iGCellStyle();
                cellStyleFormatNumber.FormatString = "{0:n0}";
                cellStyleFormatNumber.TextAlign = iGContentAlignment.TopRight;

                // Each numeric column gets its own clone of the "{0:n0}" style. Later colour and
                // format changes to one column therefore don't affect the others. String-typed
                // columns keep their designer style.
                foreach (iGCol col in gridStockTransAna.Cols)
                {
                    // In the designer, the string-typed columns are "Name" in the summary grid and
                    // "No", "Code" and "Name" in the trans-analysis grid; every other column gets
                    // the numeric style.
                    if (col.CellStyle.ValueType != typeof(string))
                    {
                        iGCellStyle cellStyle = new iGCellStyle();
                        cellStyle.CloneProperties(cellStyleFormatNumber);
                        col.CellStyle = cellStyle;
                    }
                }

                foreach (iGCol col in gridStockSum.Cols)
                {
                    if (col.CellStyle.ValueType != typeof(string))
                    {
                        iGCellStyle cellStyle = new iGCellStyle();
                        cellStyle.CloneProperties(cellStyleFormatNumber);
                        col.CellStyle = cellStyle;
                    }
                }

                // These settings must follow the loops above, which replace each column's
                // CellStyle and would discard anything set earlier.
                gridStockTransAna.Cols["BFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
                gridStockTransAna.Cols["BVolume"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
                gridStockTransAna.Cols["BValue"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);
                gridStockTransAna.Cols["BAvg"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralBuy);


                // The sell columns mirror the buy columns above but use the GeneralSell colour.
                gridStockTransAna.Cols["SFreq"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
                gridStockTransAna.Cols["SVolume"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
                gridStockTransAna.Cols["SValue"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);
                gridStockTransAna.Cols["SAvg"].CellStyle.ForeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralSell);


                // The average columns show two decimals, e.g. 1234.5 as "1,234.50", while other
                // numbers show none, e.g. "1,235".
                gridStockTransAna.Cols["BAvg"].CellStyle.FormatString = "{0:n2}";
                gridStockTransAna.Cols["SAvg"].CellStyle.FormatString = "{0:n2}";
                gridStockTransAna.Cols["NAvg"].CellStyle.FormatString = "{0:n2}";


                // Selects "RG" as the default board. No request is made until a stock is picked
                // too, because ProcessCBO needs both.
                cboMarket.SelectedIndex = 0;

                // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so
                // zMTypeNew has to be copied from the combo here.
                zMTypeNew = cboMarket.Text;

                // Focus goes to the stock combo because the board is already chosen and a stock is
                // the only thing still missing for a request.
                RefreshComboStockList();
                cboStock.Focus();

                // Registered last, after the grids are styled, so no message is handled before the
                // columns are ready.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);
            }
            catch (Exception)
            {

            }          
        }

        
        /// <summary>
        /// No action on connect; subscription requests are only written from ProcessCBO and
        /// FormClosed.
        /// </summary>
        public void OnConnected(object data, SocketConnType sockType)
        {
                                 
        }

        /// <summary>
        /// Dispatch is by exact runtime type, so a subclass of one of these response types would
        /// match none of the branches and be ignored.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null) { return; }

            if (data.GetType() == typeof(StockTransactionAnalysisRespond))
            {
                StockTransactionAnalysisRespond stta = (StockTransactionAnalysisRespond)data;

                // Only messages for the currently subscribed pair (zStockOld, zMTypeOld) get
                // through. Replies still arriving for a pair the user has just left are dropped
                // here.
                if (CheckFilter(stta.GetStockCode(), stta.GetBoardCode(), zStockOld, zMTypeOld))
                {
                    // Checked before Invoke because the form may already be closed while a message
                    // is in flight. Invoke on a disposed control throws.
                    if (isDisposed) { return; }
                    delStta = new DelStockTransactionAnalysis(UpdateData);
                    // Feed messages arrive off the UI thread, so grid updates are marshalled here.
                    // Control.Invoke blocks the caller until UpdateData returns.
                    gridStockTransAna.Invoke(delStta, new object[] { stta });
                }                                 
            }
            else if (data.GetType() == typeof(StockSummaryRespond))
            {
                // The summary response exposes its codes through GetStock and Getboard rather than
                // the getters used by the trans-analysis response.
                StockSummaryRespond stsm = (StockSummaryRespond)data;

                if (CheckFilter(stsm.GetStock(), stsm.Getboard(), zStockOld, zMTypeOld))
                {
                    if (isDisposed) { return; }
                    delStsm = new DelStockSummary(UpdateData);
                    gridStockSum.Invoke(delStsm, new object[] { stsm });
                }
            }
            else if (data.GetType() == typeof(ListIdentityRespond))
            {
                // This reply is matched by message reference, not by stock and board, so it is not
                // passed through CheckFilter.
                ListIdentityRespond list = (ListIdentityRespond)data;
                if (isDisposed) { return; }

                // Only the reply to the latest trans-analysis "l" request, with status "1",
                // triggers the "s" request. Summary sends "l" and "s" back to back, but trans
                // analysis waits for this reply first.
                if ((list.GetMsgRef() == lstmsgRef) && (list.GetStatus_list() == "1"))
                {
                    // zStockOld and zMTypeOld already hold the new pair here, since ProcessCBO
                    // copied them before writing the "l" request whose reference matched.
                    string msg = MarketMessageWrapper.GetRequestMsgStockTransAna("s", zStockOld, zMTypeOld);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                }
            }
            
        }

        /// <summary>
        /// Disconnects are not handled; the grids keep their last values.
        /// </summary>
        public void OnDisconnected(object data, SocketConnType sockType)
        {
            
        }

        public void OnError(object data, SocketConnType sockType)
        {
           
        }

        /// <summary>
        /// Upserts one row per broker code. A broker not yet shown is appended at the end and
        /// numbered by its position.
        /// </summary>
        private void UpdateData(StockTransactionAnalysisRespond data)
        {
            try
            {
                // The lookup is a linear scan of all rows, so each update costs time in proportion
                // to the number of brokers shown.
                int rowInd = GetIndexGridStockTransAna(data.GetBrokerCode());

                if (rowInd == -1)
                {
                    // The count before Add is the index of the row about to be appended. Example:
                    // with 3 rows, rowInd is 3 and the new row is numbered 4.
                    rowInd = gridStockTransAna.Rows.Count;
                    gridStockTransAna.Rows.Add();
                }

                // Rewritten on every update, so a row moved by a sort keeps a number that matches
                // its current position.
                gridStockTransAna.Rows[rowInd].Cells["No"].Value = rowInd+1;

                gridStockTransAna.Rows[rowInd].Cells["Code"].Value = data.GetBrokerCode();

                // The name stays empty when the broker code is not found in BrokerTable.
                string brokerName = "";
                string brokerCode = data.GetBrokerCode();

                if (BrokerTable.Instance.GetBroker(brokerCode) != null)
                {
                    brokerName = BrokerTable.Instance.GetBroker(brokerCode).GetBrokerName();
                }

                gridStockTransAna.Rows[rowInd].Cells["Name"].Value = brokerName;
                gridStockTransAna.Rows[rowInd].Cells["BFreq"].Value = data.GetBuyFreq();
                gridStockTransAna.Rows[rowInd].Cells["BVolume"].Value = data.GetBuyVolume();
                gridStockTransAna.Rows[rowInd].Cells["BValue"].Value = data.GetBuyValue();
                gridStockTransAna.Rows[rowInd].Cells["BAvg"].Value = data.GetBuyAveragePrice();

                gridStockTransAna.Rows[rowInd].Cells["SFreq"].Value = data.GetSellFreq();
                gridStockTransAna.Rows[rowInd].Cells["SVolume"].Value = data.GetSellVolume();
                gridStockTransAna.Rows[rowInd].Cells["SValue"].Value = data.GetSellValue();
                gridStockTransAna.Rows[rowInd].Cells["SAvg"].Value = data.GetSellAveragePrice();

                gridStockTransAna.Rows[rowInd].Cells["NAvg"].Value = data.GetnAveragePrice();
                gridStockTransAna.Rows[rowInd].Cells["TLot"].Value = data.GetTotalLot();
                gridStockTransAna.Rows[rowInd].Cells["TVal"].Value = data.GetTotalValue();
                gridStockTransAna.Rows[rowInd].Cells["TFreq"].Value = data.GetTotalFreq();

                gridStockTransAna.Rows[rowInd].Cells["NLot"].Value = data.GetnLot();
                gridStockTransAna.Rows[rowInd].Cells["NVal"].Value = data.GetnValue();

                // Only the Code and Name cells get the broker-dependent style; the numeric cells
                // keep their column style.
                IGridHelper.SetIGVCellStyleByBroker(gridStockTransAna.Rows[rowInd].Cells["Code"], data.GetBrokerCode(), theme);
                IGridHelper.SetIGVCellStyleByBroker(gridStockTransAna.Rows[rowInd].Cells["Name"], data.GetBrokerCode(), theme);

                // NLot and NVal are coloured by two different helpers, each given the same value
                // just written to its cell.
                IGridHelper.SetIGVCellNegativeColor(gridStockTransAna.Rows[rowInd].Cells["NLot"], data.GetnLot());
                IGridHelper.SetIGVCellPositiveColor(gridStockTransAna.Rows[rowInd].Cells["NVal"], data.GetnValue());

                // Iterating the row's Cells covers all 17 columns, including No, Code and Name.
                foreach (iGCell cell in gridStockTransAna.Rows[rowInd].Cells)
                {
                    // Every cell of the updated row is flipped. The timer later resets the whole
                    // grid, not just this row.
                    cell.BackColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.CellFlip);
                }
                // Enabling a timer that is already running does not restart it. In a burst of
                // updates the highlight can clear under 700 ms after the last one.
                clearHighlightSTATimer.Enabled = true;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The summary grid has exactly one row, created on the first message. It stays empty after
        /// a stock switch until the next summary arrives.
        /// </summary>
        private void UpdateData(StockSummaryRespond data)
        {
            // After ProcessCBO clears the grid, this re-creates the single row that every later
            // summary overwrites.
            if (gridStockSum.Rows.Count == 0)
            {
                gridStockSum.Rows.Add();
            }

            string stockName = "";
            string stockCode = data.GetStock();

            if (StockTable.Instance.GetStock(stockCode) != null)
            {
                stockName = StockTable.Instance.GetStock(stockCode).GetStockName();
            }

            // Cells[0] is the "Name" column; it stays empty when the stock code is not found in
            // StockTable.
            gridStockSum.Rows[0].Cells[0].Value = stockName;

            // The change is shown as text: the value followed by " %", e.g. 1.5 becomes "1.5 %".
            IGridHelper.SetCellValueStringFlip(gridStockSum.Rows[0].Cells[1], data.GetChgPercent() + " %");
            
            gridStockSum.Rows[0].Cells[1].Value = data.GetChgPercent() + " %";
            // The colour is chosen from the raw change value, not from the formatted text.
            IGridHelper.SetIGVCellPositiveColor(gridStockSum.Rows[0].Cells["Chg"], data.GetChgPercent());            

            // Each price is coloured against Prev. Prev is passed as both arguments, so it is
            // compared with itself.
            IGridHelper.SetCellValueAndBackColor(gridStockSum.Rows[0].Cells["Last"], data.GetPrev(), data.GetLast(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.Custom);
            IGridHelper.SetCellValueAndBackColor(gridStockSum.Rows[0].Cells["Open"], data.GetPrev(), data.GetOpen(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.Custom);
            IGridHelper.SetCellValueAndBackColor(gridStockSum.Rows[0].Cells["Hi"], data.GetPrev(), data.GetHigh(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.Custom);
            IGridHelper.SetCellValueAndBackColor(gridStockSum.Rows[0].Cells["Lo"], data.GetPrev(), data.GetLow(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.Custom);
            IGridHelper.SetCellValueAndBackColor(gridStockSum.Rows[0].Cells["Prev"], data.GetPrev(), data.GetPrev(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.Custom);

            // Same one-shot pattern as the trans-analysis grid, but with its own timer, so each
            // grid's highlight clears on its own schedule.
            clearHighlightSSTimer.Enabled = true;
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an item, not when code sets the
        /// selection.
        /// </summary>
        private void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO();
            }
        }

        /// <summary>
        /// Leaving the combo re-runs ProcessCBO. It sends nothing if the board did not change.
        /// </summary>
        private void cboMarket_Leave(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessCBO();
            }
        }

        /// <summary>
        /// Both display and value use the StockCode column, so the combo's value is the code shown.
        /// </summary>
        private void RefreshComboStockList()
        {
            try
            {
                cboStock.DisplayMember = "StockCode";
                cboStock.ValueMember = "StockCode";
                cboStock.DataSource = StockTable.Instance.GetStockDataTable();
                // Binding a DataSource selects the first row. Resetting to -1 leaves nothing
                // chosen, so no stock is subscribed on open.
                cboStock.SelectedIndex = -1;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// New holds the pair chosen in the UI, Old the pair last requested from the feed. Old
        /// stays null until the first request.
        /// </summary>
        string zStockNew;
        /// <summary>
        /// Always set together with zMTypeOld in ProcessCBO, and only after both New values were
        /// checked for null, so the two Old fields are either both null or both set.
        /// </summary>
        string zStockOld;
        string zMTypeNew;
        string zMTypeOld;
        /// <summary>
        /// Written through the ref argument in ProcessCBO. Only the latest value is kept, so a
        /// reply to an earlier "l" request no longer matches in OnMessage.
        /// </summary>
        string lstmsgRef = null;

        /// <summary>
        /// Moves the subscription from the Old pair to the New pair. It does nothing until both
        /// stock and board are chosen, and nothing when the pair is unchanged. On the first call
        /// the Old values are null, so no "u" request is sent and there is nothing to clear.
        /// </summary>
        private void ProcessCBO()
        {
            // String == compares values, so reselecting the same stock or board sends nothing.
            // Example: Old ABC/RG and the user picks RG again, so nothing is sent.
            if ((!(zMTypeNew == zMTypeOld)) || (!(zStockNew == zStockOld)))
            {
                // Example: at Load the board is "RG" but no stock is chosen, so nothing is sent
                // until the user picks one.
                if ((zMTypeNew != null) && (zStockNew != null))
                 {

                     // Example trace: Old is ABC/RG and the user picks TN. The "u" requests go out
                     // for ABC/RG, both grids are cleared, Old becomes ABC/TN, and "l", "s", "l"
                     // are sent for ABC/TN.
                     if ((zMTypeOld != null) || (zStockOld != null))
                     {
                         if (!(zStockNew.Equals(zStockOld)) || !(zMTypeNew.Equals(zMTypeOld)))
                         {
                             // Sends the "u" requests for the pair shown so far. It then clears
                             // both grids so the old stock's brokers and summary don't mix with
                             // the new one.
                             msg = MarketMessageWrapper.GetRequestMsgStockTransAna("u", zStockOld, zMTypeOld);
                             MarketInfoConnection.Instance.WriteSocketData(msg);

                             msg = MarketMessageWrapper.GetRequestMsgStockSummary("u", zStockOld, zMTypeOld);
                             MarketInfoConnection.Instance.WriteSocketData(msg);


                             // Clearing happens only on a switch; on the first subscription both
                             // grids are still empty.
                             gridStockSum.Rows.Clear();
                             gridStockTransAna.Rows.Clear();
                         }
                     }

                     // Old is updated before the requests are written, so CheckFilter accepts the
                     // new pair's messages from the first one.
                     zStockOld = zStockNew;
                     zMTypeOld = zMTypeNew;

                     // The summary "l" and "s" go back to back; trans analysis sends only its "l"
                     // here and gets "s" once OnMessage sees the matching list reply.
                     msg = MarketMessageWrapper.GetRequestMsgStockSummary("l", zStockNew, zMTypeNew);
                     MarketInfoConnection.Instance.WriteSocketData(msg);

                     msg = MarketMessageWrapper.GetRequestMsgStockSummary("s", zStockNew, zMTypeNew);
                     MarketInfoConnection.Instance.WriteSocketData(msg);

                     // lstmsgRef is passed by ref so the wrapper can store this request's
                     // reference. OnMessage matches the ListIdentityRespond against it.
                     msg = MarketMessageWrapper.GetRequestMsgStockTransAna("l", zStockNew, zMTypeNew, ref lstmsgRef);
                     MarketInfoConnection.Instance.WriteSocketData(msg);
                 }
                }
        }

        /// <summary>
        /// GetValue belongs to the custom MultiColumnComboBox; when it is null the event sends
        /// nothing.
        /// </summary>
        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();
                ProcessCBO();
            }
        }

        /// <summary>
        /// Null and empty count as equal on both sides, so a message with no code matches an unset
        /// filter.
        /// </summary>
        private bool CheckFilter(string stock, string board, string filterStock, string filterBoard)
        {
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);

            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            // String == is an ordinal, case-sensitive comparison, so "abc" does not match "ABC".
            if ((stock == filterStock) && (board == filterBoard))
            {
                return (true);
            }
           
            return (false); 
        }

        /// <summary>
        /// KeyPreview is on, but this handler does nothing; Escape is handled in ProcessCmdKey
        /// instead.
        /// </summary>
        private void FrmStockTransactionAnalysis_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Sends the "u" requests for the last subscribed pair. The listener is removed before
        /// isDisposed is set; the flag then stops messages already being dispatched on another
        /// thread.
        /// </summary>
        private void FrmStockTransactionAnalysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The trans-analysis "u" is built directly as a MarketInfoRequest with command
                // "stta" and a freshly generated message reference, while the summary "u" below
                // goes through the wrapper.
                mir = new MarketInfoRequest();
                mir.SetMessageRef(AppUtil.GenerateNumber());
                mir.SetReqCommand("stta");
                mir.SetReqType("u");
                mir.SetUserReq(UserData.Instance.GetUserID());

                // If no pair was ever subscribed, both Old values are null and the requests are
                // still written with them.
                mir.SetStock(zStockOld);
                mir.SetBoard(zMTypeOld);

                msg = mir.MsgToString();
                MarketInfoConnection.Instance.WriteSocketData(msg);

                msg = MarketMessageWrapper.GetRequestMsgStockSummary("u", zStockOld, zMTypeOld);
                MarketInfoConnection.Instance.WriteSocketData(msg);

                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
                isDisposed = true;

                // The shared static FormAttribute is updated from this instance as it closes, so
                // the last form closed is the one recorded.
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns the current visual row index of the broker, or -1 when it is not shown yet.
        /// </summary>
        private int GetIndexGridStockTransAna(string brokerCode)
        {
            int result = -1;
            foreach (iGRow row in gridStockTransAna.Rows)
            {
                // Cells[1] is the "Code" column, so it must stay the second column pattern.
                if (row.Cells[1].Value.Equals(brokerCode))
                {
                    // row.Index is the row's current position, which is why UpdateData can use it
                    // directly after a sort.
                    result = row.Index;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Cells[0] is the "No" column; its value comes only from row positions, never from the
        /// message.
        /// </summary>
        private void gridStockTransAna_AfterContentsSorted(object sender, EventArgs e)
        {
            foreach (iGRow row in gridStockTransAna.Rows)
            {
                // "No" is written from the row index when a row is added, so it is renumbered
                // after every sort to stay 1..n top to bottom.
                row.Cells[0].Value = (row.Index + 1);
            }
        }

        /// <summary>
        /// Clears all flipped cells and stops the timer, so one tick ends one highlight.
        /// </summary>
        private void clearHighlightSTATimer_Tick(object sender, EventArgs e)
        {
            // A tick restores every cell, so rows updated just before it lose their flip early.
            ClearHighlightSTA();            
            clearHighlightSTATimer.Enabled = false;
        }

        private void clearHighlightSSTimer_Tick(object sender, EventArgs e)
        {
            ClearHighlightSS();
            clearHighlightSSTimer.Enabled = false;
        }

        /// <summary>
        /// Every cell in every column goes back to the theme's grid background, not only the cells
        /// that were flipped.
        /// </summary>
        private void ClearHighlightSS()
        {
            foreach (iGCol col in gridStockSum.Cols)
            {
                foreach (iGCell cell in col.Cells)
                {
                    cell.BackColor = ControlsColor.GetColorGridBG(theme);
                }
            }
        }

        private void ClearHighlightSTA()
        {
            foreach (iGCol col in gridStockTransAna.Cols)
            {
                foreach (iGCell cell in col.Cells)
                {
                    cell.BackColor = ControlsColor.GetColorGridBG(theme);
                }
            }
        }

        /// <summary>
        /// Entry point for other code to subscribe this window. The New fields are set directly
        /// because setting the combo selection from code does not raise SelectionChangeCommitted;
        /// the board string is used as given, whatever the combo shows.
        /// </summary>
        public void SetSubscribeForm(string stockCode, string boardCode)
        {
            zStockNew = stockCode;
            cboStock.SelectedValue = stockCode;

            zMTypeNew = boardCode;
            cboMarket.SelectedItem = boardCode;

            ProcessCBO();
        }

        /// <summary>
        /// Keys other than "Stock" and "Board" are ignored. The board sent is taken from the combo
        /// afterwards, not from the dictionary value.
        /// </summary>
        public void SetSubscribeForm(Dictionary<string, string> dictionary)
        {
            // A null dictionary throws here; an empty one leaves the New values unchanged and
            // ProcessCBO sends nothing new.
            foreach (KeyValuePair<string, string> item in dictionary)
            {
                if (item.Key.Equals("Stock"))
                {
                    zStockNew = item.Value;
                    cboStock.SelectedValue = item.Value;
                }
                else if (item.Key.Equals("Board"))
                {
                    cboMarket.SelectedItem = item.Value;
                }
            }

            // When the combo has no selection, zMTypeNew keeps its earlier value, which Load set
            // to "RG".
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
            }

            ProcessCBO();
        }

        /// <summary>
        /// Stock is the subscribed code, which is null if nothing was subscribed. Board is read
        /// from the combo, which may differ from the subscribed board. SetSubscribeForm(Dictionary)
        /// reads the same "Stock" and "Board" keys.
        /// </summary>
        public Dictionary<string, string> GetSubscribeForm()
        {
            // Example: after subscribing ABC on TN, the result is Stock "ABC" and Board "TN".
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            dictionary.Add("Stock", zStockOld);

            string board = "";

            if (cboMarket.SelectedItem != null)
            {
                board = cboMarket.SelectedItem.ToString();
            }

            dictionary.Add("Board", board);

            return dictionary;
        }

        /// <summary>
        /// The form is repositioned only when the FormMagnify setting is on.
        /// </summary>
        private void FrmStockTransactionAnalysis_LocationChanged(object sender, EventArgs e)
        {
            // Called on every move, so with FormMagnify on, the helper can reposition the form
            // each time it changes location.
            if (AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent as Form, this);
            }
        }

        /// <summary>
        /// Gets the broker form through the main form's GetFormStart and subscribes it to the given
        /// broker and board.
        /// </summary>
        private void OpenBrokerTransForm(string brokerCode, string board)
        {
            // Casting MdiParent to FrmMain throws InvalidCastException if the form is hosted by
            // any other parent.
            FrmMain frmMain = (FrmMain)MdiParent;
            FrmBrokerTransactionAnalysis frm = (FrmBrokerTransactionAnalysis)frmMain.GetFormStart(typeof(FrmBrokerTransactionAnalysis), null, -1, -1, true, -1, -1);
            frm.SetSubscribeForm(brokerCode, board);
        }

        /// <summary>
        /// Acts only when the Code or Name cell of the current row is selected. The broker form is
        /// always opened on board "RG", whatever board this window shows.
        /// </summary>
        private void gridStockTransAna_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking with no current row, such as on an empty grid, does nothing.
            iGRow row = gridStockTransAna.CurRow;
            if (row == null)
            {
                return;
            }

            if (!(row.Cells["Code"].Selected || row.Cells["Name"].Selected))
            {
                return;
            }

            // CastToString turns the cell value into a string; an empty result opens nothing.
            string brokerCode = StringUtil.CastToString(row.Cells["Code"].Value);            

            if (!string.IsNullOrEmpty(brokerCode))
            {
                OpenBrokerTransForm(brokerCode, "RG");
            }
        }

        /// <summary>
        /// Maximize is turned back to Normal and instead toggles docking between Fill and None
        /// inside the MDI parent.
        /// </summary>
        private void FrmStockTransactionAnalysis_SizeChanged(object sender, EventArgs e)
        {
            // Setting WindowState to Normal resizes the form and raises SizeChanged again; that
            // second call is not Maximized, so it returns without toggling twice.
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
 
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Escape closes the window. Returning true stops the key from reaching any control.
            if ((keyData & Keys.KeyCode) == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Takes the combo text as typed, so any text, not only a listed code, becomes the new
        /// stock.
        /// </summary>
        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            // DropDownClosed also fires after a committed selection, so ProcessCBO can run twice;
            // the second call finds the pair unchanged and sends nothing.
            zStockNew = cboStock.Text;
            ProcessCBO();
        }

        /// <summary>
        /// The components container owns both highlight timers, so disposing it also disposes them.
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
        /// The column Keys set here are the names used by every Cells["..."] lookup, and their
        /// order fixes the positional indexes used elsewhere: "No" is first and "Code" second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            iGColPattern iGColPattern1 = new iGColPattern();
            iGColPattern iGColPattern2 = new iGColPattern();
            iGColPattern iGColPattern3 = new iGColPattern();
            iGColPattern iGColPattern4 = new iGColPattern();
            iGColPattern iGColPattern5 = new iGColPattern();
            iGColPattern iGColPattern6 = new iGColPattern();
            iGColPattern iGColPattern7 = new iGColPattern();
            iGColPattern iGColPattern8 = new iGColPattern();
            iGColPattern iGColPattern9 = new iGColPattern();
            iGColPattern iGColPattern10 = new iGColPattern();
            iGColPattern iGColPattern11 = new iGColPattern();
            iGColPattern iGColPattern12 = new iGColPattern();
            iGColPattern iGColPattern13 = new iGColPattern();
            iGColPattern iGColPattern14 = new iGColPattern();
            iGColPattern iGColPattern15 = new iGColPattern();
            iGColPattern iGColPattern16 = new iGColPattern();
            iGColPattern iGColPattern17 = new iGColPattern();
            iGColPattern iGColPattern18 = new iGColPattern();
            iGColPattern iGColPattern19 = new iGColPattern();
            iGColPattern iGColPattern20 = new iGColPattern();
            iGColPattern iGColPattern21 = new iGColPattern();
            iGColPattern iGColPattern22 = new iGColPattern();
            iGColPattern iGColPattern23 = new iGColPattern();
            iGColPattern iGColPattern24 = new iGColPattern();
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
            this.gridStockTransAnaCol15CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol15ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol0CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol0ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol1CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol1ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol2CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol2ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol3CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol3ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol4CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol4ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol5CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol5ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol6CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol6ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol7CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol7ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol8CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol8ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol9CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol9ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol10CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol10ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol11CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol11ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol12CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol12ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol13CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol13ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol14CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol14ColHdrStyle = new iGColHdrStyle(true);
            this.gridStockTransAnaCol16CellStyle = new iGCellStyle(true);
            this.gridStockTransAnaCol16ColHdrStyle = new iGColHdrStyle(true);
            this.chkAutoRefeshEvery = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cboEvery = new System.Windows.Forms.ComboBox();
            this.splitStockTrans = new System.Windows.Forms.SplitContainer();
            this.gridStockSum = new iGrid();
            this.gridStockTransAna = new iGrid();
            this.lblStock = new System.Windows.Forms.Label();
            this.cboMarket = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.clearHighlightSSTimer = new System.Windows.Forms.Timer(this.components);
            this.clearHighlightSTATimer = new System.Windows.Forms.Timer(this.components);
            this.cboStock = new MultiColumnComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitStockTrans)).BeginInit();
            this.splitStockTrans.Panel1.SuspendLayout();
            this.splitStockTrans.Panel2.SuspendLayout();
            this.splitStockTrans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTransAna)).BeginInit();
            this.SuspendLayout();
            // 
            // styles
            // 
            this.iGrid1Col0CellStyle.ValueType = typeof(string);
            this.iGrid1Col1ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col2ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col3ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col4ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col5ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.iGrid1Col6ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol15CellStyle.ValueType = typeof(string);
            this.gridStockTransAnaCol0CellStyle.ValueType = typeof(string);
            this.gridStockTransAnaCol1CellStyle.ValueType = typeof(string);
            this.gridStockTransAnaCol2ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol3ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol4ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol5ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol6ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol7ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol8ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol9ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol10ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol11ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol12ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol13ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol14ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            this.gridStockTransAnaCol16ColHdrStyle.TextAlign = iGContentAlignment.MiddleRight;
            // 
            // chkAutoRefeshEvery
            // 
            this.chkAutoRefeshEvery.AutoSize = true;
            this.chkAutoRefeshEvery.Location = new System.Drawing.Point(235, 21);
            this.chkAutoRefeshEvery.Name = "chkAutoRefeshEvery";
            this.chkAutoRefeshEvery.Size = new System.Drawing.Size(118, 17);
            this.chkAutoRefeshEvery.TabIndex = 5;
            this.chkAutoRefeshEvery.Text = "Auto Refresh Every";
            this.chkAutoRefeshEvery.UseVisualStyleBackColor = true;
            this.chkAutoRefeshEvery.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(156, 17);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refre&sh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Visible = false;
            // 
            // cboEvery
            // 
            this.cboEvery.FormattingEnabled = true;
            this.cboEvery.Location = new System.Drawing.Point(355, 18);
            this.cboEvery.Name = "cboEvery";
            this.cboEvery.Size = new System.Drawing.Size(100, 21);
            this.cboEvery.TabIndex = 6;
            this.cboEvery.Visible = false;
            // 
            // splitStockTrans
            // 
            this.splitStockTrans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitStockTrans.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitStockTrans.Location = new System.Drawing.Point(-1, 40);
            this.splitStockTrans.Name = "splitStockTrans";
            this.splitStockTrans.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitStockTrans.Panel1.Controls.Add(this.gridStockSum);
            this.splitStockTrans.Panel2.Controls.Add(this.gridStockTransAna);
            this.splitStockTrans.Size = new System.Drawing.Size(1001, 392);
            this.splitStockTrans.SplitterWidth = 1;
            this.splitStockTrans.TabIndex = 7;
            // 
            // gridStockSum
            // 
            this.gridStockSum.AutoResizeCols = true;
            this.gridStockSum.BorderStyle = iGBorderStyle.None;
            iGColPattern1.CellStyle = this.iGrid1Col0CellStyle;
            iGColPattern1.ColHdrStyle = this.iGrid1Col0ColHdrStyle;
            iGColPattern1.Key = "Name";
            iGColPattern1.SortOrder = iGSortOrder.None;
            iGColPattern1.Text = "Name";
            iGColPattern1.Width = 172;
            iGColPattern2.CellStyle = this.iGrid1Col1CellStyle;
            iGColPattern2.ColHdrStyle = this.iGrid1Col1ColHdrStyle;
            iGColPattern2.Key = "Chg";
            iGColPattern2.SortOrder = iGSortOrder.None;
            iGColPattern2.Text = "Chg";
            iGColPattern2.Width = 111;
            iGColPattern3.CellStyle = this.iGrid1Col2CellStyle;
            iGColPattern3.ColHdrStyle = this.iGrid1Col2ColHdrStyle;
            iGColPattern3.Key = "Last";
            iGColPattern3.SortOrder = iGSortOrder.None;
            iGColPattern3.Text = "Last";
            iGColPattern3.Width = 144;
            iGColPattern4.CellStyle = this.iGrid1Col3CellStyle;
            iGColPattern4.ColHdrStyle = this.iGrid1Col3ColHdrStyle;
            iGColPattern4.Key = "Open";
            iGColPattern4.SortOrder = iGSortOrder.None;
            iGColPattern4.Text = "Open";
            iGColPattern4.Width = 142;
            iGColPattern5.CellStyle = this.iGrid1Col4CellStyle;
            iGColPattern5.ColHdrStyle = this.iGrid1Col4ColHdrStyle;
            iGColPattern5.Key = "Hi";
            iGColPattern5.SortOrder = iGSortOrder.None;
            iGColPattern5.Text = "Hi";
            iGColPattern5.Width = 142;
            iGColPattern6.CellStyle = this.iGrid1Col5CellStyle;
            iGColPattern6.ColHdrStyle = this.iGrid1Col5ColHdrStyle;
            iGColPattern6.Key = "Lo";
            iGColPattern6.SortOrder = iGSortOrder.None;
            iGColPattern6.Text = "Lo";
            iGColPattern6.Width = 142;
            iGColPattern7.CellStyle = this.iGrid1Col6CellStyle;
            iGColPattern7.ColHdrStyle = this.iGrid1Col6ColHdrStyle;
            iGColPattern7.Key = "Prev";
            iGColPattern7.SortOrder = iGSortOrder.None;
            iGColPattern7.Text = "Prev";
            iGColPattern7.Width = 142;
            this.gridStockSum.Cols.AddRange(new iGColPattern[] {
            iGColPattern1,
            iGColPattern2,
            iGColPattern3,
            iGColPattern4,
            iGColPattern5,
            iGColPattern6,
            iGColPattern7});
            this.gridStockSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockSum.GridLines.Mode = iGGridLinesMode.Grid;
            this.gridStockSum.Header.AllowPress = false;
            this.gridStockSum.Header.Appearance = iGControlPaintAppearance.StyleFlat;
            this.gridStockSum.Header.Height = 20;
            this.gridStockSum.HighlightSelCells = false;
            this.gridStockSum.HotTracking = false;
            this.gridStockSum.Location = new System.Drawing.Point(0, 0);
            this.gridStockSum.Name = "gridStockSum";
            this.gridStockSum.ReadOnly = true;
            this.gridStockSum.SelCellsBackColor = System.Drawing.Color.Transparent;
            this.gridStockSum.Size = new System.Drawing.Size(997, 46);
            this.gridStockSum.TabIndex = 0;
            this.gridStockSum.VScrollBar.Visibility = iGScrollBarVisibility.Hide;
            // 
            // gridStockTransAna
            // 
            iGColPattern8.CellStyle = this.gridStockTransAnaCol15CellStyle;
            iGColPattern8.ColHdrStyle = this.gridStockTransAnaCol15ColHdrStyle;
            iGColPattern8.Key = "No";
            iGColPattern8.Width = 31;
            iGColPattern9.CellStyle = this.gridStockTransAnaCol0CellStyle;
            iGColPattern9.ColHdrStyle = this.gridStockTransAnaCol0ColHdrStyle;
            iGColPattern9.Key = "Code";
            iGColPattern9.Text = "Code";
            iGColPattern9.Width = 63;
            iGColPattern10.CellStyle = this.gridStockTransAnaCol1CellStyle;
            iGColPattern10.ColHdrStyle = this.gridStockTransAnaCol1ColHdrStyle;
            iGColPattern10.Key = "Name";
            iGColPattern10.Text = "Name";
            iGColPattern10.Width = 143;
            iGColPattern11.CellStyle = this.gridStockTransAnaCol2CellStyle;
            iGColPattern11.ColHdrStyle = this.gridStockTransAnaCol2ColHdrStyle;
            iGColPattern11.Key = "BFreq";
            iGColPattern11.Text = "B. Freq";
            iGColPattern11.Width = 88;
            iGColPattern12.CellStyle = this.gridStockTransAnaCol3CellStyle;
            iGColPattern12.ColHdrStyle = this.gridStockTransAnaCol3ColHdrStyle;
            iGColPattern12.Key = "BVolume";
            iGColPattern12.Text = "B. Volume";
            iGColPattern12.Width = 120;
            iGColPattern13.CellStyle = this.gridStockTransAnaCol4CellStyle;
            iGColPattern13.ColHdrStyle = this.gridStockTransAnaCol4ColHdrStyle;
            iGColPattern13.Key = "BValue";
            iGColPattern13.Text = "B. Value";
            iGColPattern13.Width = 124;
            iGColPattern14.CellStyle = this.gridStockTransAnaCol5CellStyle;
            iGColPattern14.ColHdrStyle = this.gridStockTransAnaCol5ColHdrStyle;
            iGColPattern14.Key = "BAvg";
            iGColPattern14.Text = "B. Avg";
            iGColPattern14.Width = 101;
            iGColPattern15.CellStyle = this.gridStockTransAnaCol6CellStyle;
            iGColPattern15.ColHdrStyle = this.gridStockTransAnaCol6ColHdrStyle;
            iGColPattern15.Key = "SFreq";
            iGColPattern15.Text = "S. Freq";
            iGColPattern15.Width = 102;
            iGColPattern16.CellStyle = this.gridStockTransAnaCol7CellStyle;
            iGColPattern16.ColHdrStyle = this.gridStockTransAnaCol7ColHdrStyle;
            iGColPattern16.Key = "SVolume";
            iGColPattern16.Text = "S. Volume";
            iGColPattern16.Width = 107;
            iGColPattern17.CellStyle = this.gridStockTransAnaCol8CellStyle;
            iGColPattern17.ColHdrStyle = this.gridStockTransAnaCol8ColHdrStyle;
            iGColPattern17.Key = "SValue";
            iGColPattern17.Text = "S. Value";
            iGColPattern17.Width = 110;
            iGColPattern18.CellStyle = this.gridStockTransAnaCol9CellStyle;
            iGColPattern18.ColHdrStyle = this.gridStockTransAnaCol9ColHdrStyle;
            iGColPattern18.Key = "SAvg";
            iGColPattern18.Text = "S. Avg";
            iGColPattern18.Width = 87;
            iGColPattern19.CellStyle = this.gridStockTransAnaCol10CellStyle;
            iGColPattern19.ColHdrStyle = this.gridStockTransAnaCol10ColHdrStyle;
            iGColPattern19.Key = "NLot";
            iGColPattern19.Text = "N Lot";
            iGColPattern19.Width = 85;
            iGColPattern20.CellStyle = this.gridStockTransAnaCol11CellStyle;
            iGColPattern20.ColHdrStyle = this.gridStockTransAnaCol11ColHdrStyle;
            iGColPattern20.Key = "NVal";
            iGColPattern20.Text = "N Val";
            iGColPattern20.Width = 101;
            iGColPattern21.CellStyle = this.gridStockTransAnaCol12CellStyle;
            iGColPattern21.ColHdrStyle = this.gridStockTransAnaCol12ColHdrStyle;
            iGColPattern21.Key = "NAvg";
            iGColPattern21.Text = "N Avg";
            iGColPattern21.Width = 93;
            iGColPattern22.CellStyle = this.gridStockTransAnaCol13CellStyle;
            iGColPattern22.ColHdrStyle = this.gridStockTransAnaCol13ColHdrStyle;
            iGColPattern22.Key = "TLot";
            iGColPattern22.Text = "T Lot";
            iGColPattern22.Width = 83;
            iGColPattern23.CellStyle = this.gridStockTransAnaCol14CellStyle;
            iGColPattern23.ColHdrStyle = this.gridStockTransAnaCol14ColHdrStyle;
            iGColPattern23.Key = "TVal";
            iGColPattern23.Text = "T Val";
            iGColPattern23.Width = 97;
            iGColPattern24.CellStyle = this.gridStockTransAnaCol16CellStyle;
            iGColPattern24.ColHdrStyle = this.gridStockTransAnaCol16ColHdrStyle;
            iGColPattern24.Key = "TFreq";
            iGColPattern24.Text = "T Freq";
            iGColPattern24.Width = 87;
            this.gridStockTransAna.Cols.AddRange(new iGColPattern[] {
            iGColPattern8,
            iGColPattern9,
            iGColPattern10,
            iGColPattern11,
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
            iGColPattern22,
            iGColPattern23,
            iGColPattern24});
            this.gridStockTransAna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockTransAna.EnsureVisibleAutoHScroll = false;
            this.gridStockTransAna.EnsureVisibleAutoVScroll = false;
            this.gridStockTransAna.GridLines.Mode = iGGridLinesMode.Grid;
            this.gridStockTransAna.Header.Height = 20;
            this.gridStockTransAna.HighlightSelCells = false;
            this.gridStockTransAna.Location = new System.Drawing.Point(0, 0);
            this.gridStockTransAna.Name = "gridStockTransAna";
            this.gridStockTransAna.ReadOnly = true;
            this.gridStockTransAna.SelCellsBackColor = System.Drawing.Color.Transparent;
            this.gridStockTransAna.Size = new System.Drawing.Size(997, 337);
            this.gridStockTransAna.TabIndex = 0;
            this.gridStockTransAna.VScrollBar.Visibility = iGScrollBarVisibility.Always;
            this.gridStockTransAna.AfterContentsSorted += new System.EventHandler(this.gridStockTransAna_AfterContentsSorted);
            this.gridStockTransAna.DoubleClick += new System.EventHandler(this.gridStockTransAna_DoubleClick);
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(28, 2);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(35, 13);
            this.lblStock.TabIndex = 0;
            this.lblStock.Text = "Stock";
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
            this.cboMarket.Location = new System.Drawing.Point(90, 18);
            this.cboMarket.Name = "cboMarket";
            this.cboMarket.Size = new System.Drawing.Size(63, 21);
            this.cboMarket.TabIndex = 3;
            this.cboMarket.SelectionChangeCommitted += new System.EventHandler(this.cboMarket_SelectionChangeCommitted);
            this.cboMarket.Leave += new System.EventHandler(this.cboMarket_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(101, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Market";
            // 
            // clearHighlightSSTimer
            // 
            this.clearHighlightSSTimer.Tick += new System.EventHandler(this.clearHighlightSSTimer_Tick);
            // 
            // clearHighlightSTATimer
            // 
            this.clearHighlightSTATimer.Tick += new System.EventHandler(this.clearHighlightSTATimer_Tick);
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
            this.cboStock.Location = new System.Drawing.Point(1, 18);
            this.cboStock.Name = "cboStock";
            this.cboStock.Size = new System.Drawing.Size(89, 21);
            this.cboStock.TabIndex = 2;
            this.cboStock.SelectionChangeCommitted += new System.EventHandler(this.cboStock_SelectionChangeCommitted);
            this.cboStock.DropDownClosed += new System.EventHandler(this.cboStock_DropDownClosed);
            // 
            // FrmStockTransactionAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 429);
            this.Controls.Add(this.cboStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.cboMarket);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.splitStockTrans);
            this.Controls.Add(this.chkAutoRefeshEvery);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.cboEvery);
            this.KeyPreview = true;
            this.Name = "FrmStockTransactionAnalysis";
            this.Text = "Stock Transaction Analysis";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmStockTransactionAnalysis_FormClosed);
            this.Load += new System.EventHandler(this.FrmStockTransactionAnalysis_Load);
            this.LocationChanged += new System.EventHandler(this.FrmStockTransactionAnalysis_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmStockTransactionAnalysis_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmStockTransactionAnalysis_KeyDown);
            this.splitStockTrans.Panel1.ResumeLayout(false);
            this.splitStockTrans.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitStockTrans)).EndInit();
            this.splitStockTrans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockTransAna)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds the two timers created with it in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This checkbox, btnRefresh and cboEvery are created hidden, and no event handlers are
        /// attached to them in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAutoRefeshEvery;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.ComboBox cboEvery;
        private System.Windows.Forms.SplitContainer splitStockTrans;
        /// <summary>
        /// Upper-level data grid: one row per broker, upserted by broker code.
        /// </summary>
        private iGrid gridStockTransAna;
        /// <summary>
        /// Single-row price summary for the subscribed stock.
        /// </summary>
        private iGrid gridStockSum;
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
        private iGCellStyle gridStockTransAnaCol0CellStyle;
        private iGColHdrStyle gridStockTransAnaCol0ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol1CellStyle;
        private iGColHdrStyle gridStockTransAnaCol1ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol2CellStyle;
        private iGColHdrStyle gridStockTransAnaCol2ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol3CellStyle;
        private iGColHdrStyle gridStockTransAnaCol3ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol4CellStyle;
        private iGColHdrStyle gridStockTransAnaCol4ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol5CellStyle;
        private iGColHdrStyle gridStockTransAnaCol5ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol6CellStyle;
        private iGColHdrStyle gridStockTransAnaCol6ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol7CellStyle;
        private iGColHdrStyle gridStockTransAnaCol7ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol8CellStyle;
        private iGColHdrStyle gridStockTransAnaCol8ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol9CellStyle;
        private iGColHdrStyle gridStockTransAnaCol9ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol10CellStyle;
        private iGColHdrStyle gridStockTransAnaCol10ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol11CellStyle;
        private iGColHdrStyle gridStockTransAnaCol11ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol12CellStyle;
        private iGColHdrStyle gridStockTransAnaCol12ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol13CellStyle;
        private iGColHdrStyle gridStockTransAnaCol13ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol14CellStyle;
        private iGColHdrStyle gridStockTransAnaCol14ColHdrStyle;
        /// <summary>
        /// Custom multi-column combo bound to StockTable's data table in RefreshComboStockList.
        /// </summary>
        private MultiColumnComboBox cboStock;
        private System.Windows.Forms.Label lblStock;
        /// <summary>
        /// A drop-down list with the fixed items "RG", "TN" and "NG"; Load selects the first.
        /// </summary>
        private System.Windows.Forms.ComboBox cboMarket;
        private System.Windows.Forms.Label label2;
        private iGCellStyle gridStockTransAnaCol15CellStyle;
        private iGColHdrStyle gridStockTransAnaCol15ColHdrStyle;
        private iGCellStyle gridStockTransAnaCol16CellStyle;
        private iGColHdrStyle gridStockTransAnaCol16ColHdrStyle;
        /// <summary>
        /// Interval set in Load; each Tick disables the timer again after clearing.
        /// </summary>
        private System.Windows.Forms.Timer clearHighlightSSTimer;
        private System.Windows.Forms.Timer clearHighlightSTATimer;

    }       
}
