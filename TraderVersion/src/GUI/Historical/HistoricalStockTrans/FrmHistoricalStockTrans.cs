/*
 * Shows, for one stock and board, each broker's buy, sell, net and total trading over a chosen
 * date range, and keeps it live when the range ends today. A change of stock, board or date calls
 * ProcessRequest, which clears both grids and sends a summary request and a per-broker history
 * request. OnMessage collects the history rows that carry the matching message reference until the
 * end-of-list reply arrives. UpdateList then sums the rows per broker, draws them and, when the
 * range ends today, asks for today's figures. Those figures are added onto the stored per-broker
 * sums before each row is redrawn and briefly highlighted.
 */
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using TraderVersion.Code.Data.Broker;
using TraderVersion.Code.Message.History.Response;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Utility;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.Controls;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Message.History.Response.Object;
using TraderVersion.Message.Market;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Utililty;

namespace TraderVersion.GUI.Historical.HistoricalStockTrans
{
    public partial class FrmHistoricalStockTrans : Form, IGeneralSocket
    {
        #region "Private Const"
        /// <summary>
        /// A single colour mode used by every styling call on this form: the constructor's theme
        /// pass, the broker cell styles and the highlight reset.
        /// </summary>
        private const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.DEFAULT;
        #endregion

        #region "Private Member"
        /// <summary>
        /// Static, so every instance of this form shares one FormAttribute, which is applied in the
        /// constructor and updated on close.
        /// </summary>
        private static FormAttribute formAttribute = new FormAttribute();
        private delegate void DelHisStockTransList();
        /// <summary>
        /// Set just before use in helperBGWorker_DoWork, which posts it with BeginInvoke so that
        /// UpdateList runs on the UI thread.
        /// </summary>
        private DelHisStockTransList delHstaList;

        private delegate void DelHistStockSummary(HistStockSummaryRespond hsts);
        private DelHistStockSummary delHsts;

        /// <summary>
        /// Raw history rows whose message reference matches lstmsgRef. ProcessRequest clears it and
        /// SumHistoricalTransResponseListByDate reads it.
        /// </summary>
        private ArrayList lstHistStockTrans = new ArrayList();
        private ArrayList lstSumHistStockTrans = new ArrayList();
        /// <summary>
        /// Broker code mapped to that broker's summed history row. It is rebuilt on each summing
        /// pass and read when live figures arrive, so that history and today's figures are added
        /// together.
        /// </summary>
        private Hashtable mapSumHistStockTrans = new Hashtable();

        private delegate void DelStockTransactionAnalysis(StockTransactionAnalysisRespond stta);
        private DelStockTransactionAnalysis delStta;


        private Form mdiParent;
        /// <summary>
        /// Scratch buffer for the request text most recently written to the socket. Several request
        /// methods reuse it.
        /// </summary>
        private string msg;

        /// <summary>
        /// Set on close. Background callbacks and socket callbacks check it and return early
        /// instead of touching the closed form.
        /// </summary>
        private bool isDisposed;

        /// <summary>
        /// Each New/Old pair holds the current selection and the selection last sent.
        /// ProcessRequest compares the pairs to skip repeated requests, and OnMessage filters
        /// replies against the Old values.
        /// </summary>
        private string zStockNew;
        private string zStockOld;
        private string zMTypeNew;
        private string zMTypeOld;
        /// <summary>
        /// zDateNew and zDateOld hold a range in the form "yyyyMMdd#yyyyMMdd", start date first.
        /// GetDateIndex splits it apart.
        /// </summary>
        private string zDateNew;
        private string zDateOld;
        /// <summary>
        /// Reference of the latest history request. GetRequestMsgHistStockTrans fills it through
        /// ref, and replies that carry any other reference are ignored.
        /// </summary>
        private string lstmsgRef;
        /// <summary>
        /// Reference of the latest request for today's figures. The list request and the
        /// unsubscribe request both fill it through ref, and the end-of-list reply is matched
        /// against it.
        /// </summary>
        private string lstMsgRefForToday;
        #endregion

        /// <summary>
        /// The form is created as an MDI child of the given parent. The designer layout is built
        /// first so that the theme and form attributes apply to existing controls.
        /// </summary>
        public FrmHistoricalStockTrans(Form mdiParent)
        {
            InitializeComponent();
            Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this, theme);
            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;
            formAttribute.ApplyAttributeOnConstructor(this);
        }



        #region Event Handler
        /// <summary>
        /// Styles the grids, sets the default selection and dates, binds the stock list and starts
        /// listening on the market-info socket. Any exception here is swallowed, so the steps after
        /// a failing one do not run.
        /// </summary>
        private void FrmHistoricalStockTrans_Load(object sender, EventArgs e)
        {
            // The selector is attached to the transaction grid and is not kept in a field.
            ColumnSelector colSel = new ColumnSelector(gridStockTransAna);
            try
            {
                clearHighlightSTATimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;

                // One template style that shows whole numbers with group separators, aligned
                // top-right. Each numeric column gets its own clone, so the per-column colour and
                // format changes further down touch only that column.
                iGCellStyle cs = new iGCellStyle();
                cs.FormatString = "{0:n0}";
                cs.TextAlign = iGContentAlignment.TopRight;

                foreach (iGCol col in gridStockTransAna.Cols)
                {
                    // String-typed columns (Code, Name) and column 0, the row number, keep their
                    // designer styles.
                    if (col.CellStyle.ValueType != typeof(string) && col.Index != 0)
                    {
                        iGCellStyle cp = new iGCellStyle();
                        cp.CloneProperties(cs);
                        col.CellStyle = cp;
                    }
                }
                foreach (iGCol col in gridStockSum.Cols)
                {
                    if (col.CellStyle.ValueType != typeof(string))
                    {
                        iGCellStyle cp = new iGCellStyle();
                        cp.CloneProperties(cs);
                        col.CellStyle = cp;
                    }
                }

                // Buy columns are drawn in lime, sell columns in red and the net average in
                // orange-red. These colours rely on each column owning a cloned style.
                gridStockTransAna.Cols["BFreq"].CellStyle.ForeColor = Color.Lime;
                gridStockTransAna.Cols["BVolume"].CellStyle.ForeColor = Color.Lime;
                gridStockTransAna.Cols["BValue"].CellStyle.ForeColor = Color.Lime;
                gridStockTransAna.Cols["BValue"].CellStyle.ForeColor = Color.Lime;

                gridStockTransAna.Cols["SFreq"].CellStyle.ForeColor = Color.Red;
                gridStockTransAna.Cols["SVolume"].CellStyle.ForeColor = Color.Red;
                gridStockTransAna.Cols["SValue"].CellStyle.ForeColor = Color.Red;
                gridStockTransAna.Cols["SAvg"].CellStyle.ForeColor = Color.Red;

                gridStockTransAna.Cols["NAvg"].CellStyle.ForeColor = Color.OrangeRed;


                // The three average-price columns show two decimals, unlike the whole-number
                // format used by the other numeric columns.
                gridStockTransAna.Cols["BAvg"].CellStyle.FormatString = "{0:n2}";
                gridStockTransAna.Cols["SAvg"].CellStyle.FormatString = "{0:n2}";
                gridStockTransAna.Cols["NAvg"].CellStyle.FormatString = "{0:n2}";
                // The lists are wrapped in synchronized ArrayLists because OnMessage adds to the
                // history list from the socket callback while UpdateList reads it on the UI
                // thread.
                lstHistStockTrans = ArrayList.Synchronized(lstHistStockTrans);
                lstSumHistStockTrans = ArrayList.Synchronized(lstSumHistStockTrans);

                // Board defaults to the first item and both dates default to yesterday, so
                // zDateNew starts as "yesterday#yesterday".
                cboMarket.SelectedIndex = 0;
                zMTypeNew = cboMarket.Text;

                dateDate.Value = DateTime.Now.AddDays(-1);
                zDateNew = dateDate.Value.ToString("yyyyMMdd");

                dateDateTo.Value = DateTime.Now.AddDays(-1);
                zDateNew = zDateNew + "#" + dateDateTo.Value.ToString("yyyyMMdd");

                // Dates after now cannot be picked, so the newest range possible ends today. That
                // is the case that triggers live figures.
                dateDateTo.MaxDate = DateTime.Now;
                dateDate.MaxDate = DateTime.Now;

                RefreshComboStockList();
                cboStock.Focus();

                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);



                // At this point zStockNew has not been set, so ProcessRequest returns at its first
                // guard. Nothing is requested until a stock is chosen.
                ProcessRequest();

            }
            catch (Exception ex)
            {

            }


        }


        public void OnConnected(object data, SocketConnType sockType)
        {

        }
        /// <summary>
        /// Socket callback that sorts replies by exact runtime type. Each branch drops replies that
        /// do not belong to the current request, and grid work is marshalled to the UI thread with
        /// Invoke or BeginInvoke.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            { return; }

            if (data.GetType() == typeof(HistStockTransRespond))
            {
                HistStockTransRespond hsta = (HistStockTransRespond)data;
                // History rows from an earlier request carry a different reference and are not
                // added to the list.
                if (hsta.GetMsgRef().Equals(lstmsgRef))
                {
                    lstHistStockTrans.Add(hsta);
                }
            }
            else if (data.GetType() == typeof(HistStockSummaryRespond))
            {
                HistStockSummaryRespond hsts = (HistStockSummaryRespond)data;
                // The summary is shown only when its stock, board and date match the values last
                // sent. The date is compared after zDateOld passes through
                // StringUtil.StringDateFormat.
                if (hsts.GetStock().Equals(zStockOld) && hsts.Getboard().Equals(zMTypeOld)
                     && hsts.GetDate().Equals(StringUtil.StringDateFormat(zDateOld)))
                {
                    delHsts = new DelHistStockSummary(UpdateData);
                    this.Invoke(delHsts, hsts);
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Code.Message.History.Response.HistListIdentityRespond))
            {
                TraderVersion.Code.Message.History.Response.HistListIdentityRespond hl = (TraderVersion.Code.Message.History.Response.HistListIdentityRespond)data;

                // Status "1" marks the end of the history list. Only then are the collected rows
                // summed and drawn, and UpdateList then requests today's live data, once the
                // per-broker map is ready to merge into.
                if (hl.GetMsgRef().Equals(lstmsgRef) && hl.GetStatus_list().Equals("1"))
                {
                    helperBGWorker.RunWorkerAsync();
                }
            }
            else if (data.GetType() == typeof(StockTransactionAnalysisRespond))
            {
                // Live figures for one broker are first added onto that broker's summed history.
                // They are drawn only when CheckFilter accepts them for the current stock, board
                // and a range ending today.
                StockTransactionAnalysisRespond stta = (StockTransactionAnalysisRespond)data;

                StockTransactionAnalysisRespond sttaNew = CalculateStockTransactionAnalysisRespond(stta);

                if (CheckFilter(stta.GetStockCode(), stta.GetBoardCode(), zStockOld, zMTypeOld))
                {
                    if (isDisposed)
                    {
                        return;
                    }

                    delStta = new DelStockTransactionAnalysis(UpdateData);
                    // Invoke blocks this callback until the grid row has been updated on the UI
                    // thread.
                    this.gridStockTransAna.Invoke(delStta, sttaNew);
                }
            }
            else if (data.GetType() == typeof(TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond))
            {
                TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond li = (TraderVersion.Code.Message.Market.Response.Object.ListIdentityRespond)data;



                // End-of-list reply for today's figures. Once it arrives for the current
                // reference, the subscribe request is sent so that further updates follow.
                if (isDisposed)
                {
                    return;
                }

                if (li.GetMsgRef() == lstMsgRefForToday && li.GetStatus_list() == "1")
                {
                    ProcessSubscribeIfAnyTodayDate();
                }
            }
        }

        /// <summary>
        /// Returns a new response that holds history plus today's values for the broker in input.
        /// When that broker has no summed history, or its entry is null, input itself is returned
        /// unchanged.
        /// </summary>
        private StockTransactionAnalysisRespond CalculateStockTransactionAnalysisRespond(StockTransactionAnalysisRespond input)
        {
            StockTransactionAnalysisRespond stta = new StockTransactionAnalysisRespond();
            if (mapSumHistStockTrans != null)
            {
                if (mapSumHistStockTrans.ContainsKey(input.GetBrokerCode()))
                {
                    HistStockTransRespond hsta = (HistStockTransRespond)mapSumHistStockTrans[input.GetBrokerCode()];
                    if (hsta != null)
                    {
                        stta.SetBoardCode(input.GetBoardCode());
                        stta.SetBrokerCode(input.GetBrokerCode());
                        stta.SetStockCode(input.GetStockCode());

                        // Frequency, value and volume on each side are plain sums of the stored
                        // history and the incoming figures.
                        stta.SetBuyFreq(hsta.GetBuyFreq() + input.GetBuyFreq());
                        stta.SetBuyValue(hsta.GetBuyValue() + input.GetBuyValue());
                        stta.SetBuyVolume(hsta.GetBuyVolume() + input.GetBuyVolume());

                        // Average = value / (volume * 100), and a volume of zero is replaced by 1.
                        // Example: value 5,000,000 over volume 10 gives 5,000,000 / 1,000 = 5,000.
                        stta.SetBuyAveragePrice((stta.GetBuyValue() / ((stta.GetBuyVolume() == 0 ? 1 : stta.GetBuyVolume()) * 100)));

                        stta.SetSellFreq(hsta.GetSellFreq() + input.GetSellFreq());
                        stta.SetSellValue(hsta.GetSellValue() + input.GetSellValue());
                        stta.SetSellVolume(hsta.GetSellVolume() + input.GetSellVolume());

                        stta.SetSellAveragePrice((stta.GetSellValue() / ((stta.GetSellVolume() == 0 ? 1 : stta.GetSellVolume()) * 100)));

                        stta.SetTotalFreq(hsta.GetTotalFreq() + input.GetTotalFreq());
                        stta.SetTotalValue(hsta.GetTotalValue() + input.GetTotalValue());
                        stta.SetTotalLot(hsta.GetTotalLot() + input.GetTotalLot());

                        // Net lot and net value are also sums of the two sources here, not buy
                        // minus sell as in the history summing.
                        stta.SetnLot(hsta.GetnLot() + input.GetnLot());
                        stta.SetnValue(hsta.GetnValue() + input.GetnValue());
                        // Example: nValue 3,000,000 over nLot 3 gives 3,000,000 / (3 * 100) =
                        // 10,000. A zero lot is replaced by 1.
                        stta.SetnAveragePrice((stta.GetnValue() / ((stta.GetnLot() == 0 ? 1 : stta.GetnLot()) * 100)));
                    }
                    else
                    {
                        stta = input;
                    }
                }
                else
                {
                    stta = input;
                }
            }
            else
            {
                stta = input;
            }

            return stta;
        }

        /// <summary>
        /// Returns true only when the end date of the current range (zDateNew) is today's local
        /// date and the stock and board equal the filter values. Each input passes through
        /// AppUtil.CastNullToEmptyString before the comparison.
        /// </summary>
        private bool CheckFilter(string stock, string board, string filterStock, string filterBoard)
        {
            stock = AppUtil.CastNullToEmptyString(stock);
            board = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            string zDayfrom = GetDateIndex(zDateNew);
            string zDayTo = GetDateIndex(zDateNew, 1);


            // Example: a range "yyyyMMdd#<today>" passes this test, while any range ending earlier
            // makes every live message fail the filter.
            if (zDayTo == (DateTime.Now.ToString("yyyyMMdd")))
            {
                if (stock == filterStock && board == filterBoard)
                {
                    return true;
                }
            }


            return false;
        }

        public void OnDisconnected(object data, SocketConnType sockType)
        {

        }

        public void OnError(object data, SocketConnType sockType)
        {

        }

        /// <summary>
        /// Runs on the UI thread once the history list is complete. It must finish summing before
        /// it asks for today's data, because that data is merged against mapSumHistStockTrans.
        /// </summary>
        private void UpdateList()
        {
            // This assignment replaces the synchronized wrapper set in Load with the plain list
            // returned here.
            lstSumHistStockTrans = SumHistoricalTransResponseListByDate(lstHistStockTrans);
            for (int i = 0; i < lstSumHistStockTrans.Count; i++)
            {
                HistStockTransRespond hsta = (HistStockTransRespond)lstSumHistStockTrans[i];
                UpdateData(hsta);
            }
            ProcessRequestIfAnyTodayDate();
        }

        /// <summary>
        /// Groups history rows by broker code, keeping arrival order. It then folds each group into
        /// its first row and stores the result in mapSumHistStockTrans and in the returned list,
        /// one entry per broker.
        /// </summary>
        private ArrayList SumHistoricalTransResponseListByDate(ArrayList lstHistStockTrans)
        {
            ArrayList tempList = new ArrayList();
            Hashtable tempMap = new Hashtable();
            for (int i = 0; i < lstHistStockTrans.Count; i++)
            {
                HistStockTransRespond hsta = (HistStockTransRespond)(lstHistStockTrans[i]);

                string key = hsta.GetBrokerCode();
                if (!tempMap.ContainsKey(key))
                {
                    ArrayList lst = new ArrayList();
                    lst.Add(hsta);
                    tempMap.Add(key, lst);
                }
                else
                {
                    ArrayList lstbyDate = (ArrayList)tempMap[key];
                    lstbyDate.Add(hsta);
                }
            }

            // The shared map is cleared only here, so it always matches the latest summing pass.
            mapSumHistStockTrans.Clear();

            foreach (DictionaryEntry pair in tempMap)
            {
                ArrayList lstbyDate = (ArrayList)pair.Value;
                HistStockTransRespond hstaNew = null;
                for (int j = 0; j < lstbyDate.Count; j++)
                {
                    HistStockTransRespond hsta = (HistStockTransRespond)lstbyDate[j];
                    if (hstaNew == null)
                    {
                        // The first row of each group becomes the accumulator, and later rows are
                        // added into it. A broker with a single row keeps its values as received.
                        hstaNew = hsta;
                    }
                    else
                    {
                        hstaNew.SetBuyFreq(hstaNew.GetBuyFreq() + hsta.GetBuyFreq());
                        hstaNew.SetBuyValue(hstaNew.GetBuyValue() + hsta.GetBuyValue());
                        hstaNew.SetBuyVolume(hstaNew.GetBuyVolume() + hsta.GetBuyVolume());

                        // Average = summed value / summed volume / 100, with a zero volume
                        // replaced by 1. Example: buy value 3,000,000 over volume 20 gives
                        // 150,000, then 1,500.
                        double priceBuyAvg = (hstaNew.GetBuyValue()) / ((hstaNew.GetBuyVolume() == 0) ? 1 : hstaNew.GetBuyVolume());
                        hstaNew.SetBuyAveragePrice(priceBuyAvg /= 100);

                        hstaNew.SetSellFreq(hstaNew.GetSellFreq() + hsta.GetSellFreq());
                        hstaNew.SetSellValue(hstaNew.GetSellValue() + hsta.GetSellValue());
                        hstaNew.SetSellVolume(hstaNew.GetSellVolume() + hsta.GetSellVolume());

                        double priceSellAvg = (hstaNew.GetSellValue()) / ((hstaNew.GetSellVolume() == 0) ? 1 : hstaNew.GetSellVolume());
                        hstaNew.SetSellAveragePrice(priceSellAvg /= 100);

                        hstaNew.SetTotalFreq(hstaNew.GetTotalFreq() + hsta.GetTotalFreq());
                        hstaNew.SetTotalValue(hstaNew.GetTotalValue() + hsta.GetTotalValue());
                        hstaNew.SetTotalLot(hstaNew.GetTotalLot() + hsta.GetTotalLot());

                        // When a group has several rows, net lot and net value are rebuilt as buy
                        // minus sell from the running sums, not added from each row.
                        hstaNew.SetnLot(hstaNew.GetBuyVolume() - hstaNew.GetSellVolume());
                        hstaNew.SetnValue(hstaNew.GetBuyValue() - hstaNew.GetSellValue());

                        double priceNetAvg = (hstaNew.GetnValue()) / ((hstaNew.GetnLot() == 0) ? 1 : hstaNew.GetnLot());
                        hstaNew.SetnAveragePrice(priceNetAvg /= 100);
                    }
                }
                mapSumHistStockTrans.Add(pair.Key, hstaNew);
                tempList.Add(hstaNew);
            }

            return tempList;
        }
        /**
        * Find Row index of a broker in the stock transaction grid
        * @param brokerCode The broker code
        * @return int 
        */
        private int GetIndexGridStockTransAna(string brokerCode)
        {
            int iIndex = -1;
            foreach (iGRow row in this.gridStockTransAna.Rows)
            {
                // Linear scan that matches column 1 ("Code") and stops at the first match. It
                // returns -1 when no row has this broker.
                if (row.Cells[1].Value.Equals(brokerCode))
                {
                    iIndex = row.Index;
                    break;
                }
            }

            return iIndex;
        }


        /// <summary>
        /// Inserts or updates the row for one broker from live figures. A broker not yet in the
        /// grid is appended at the end, then every cell of that row is flashed until the highlight
        /// timer ticks.
        /// </summary>
        private void UpdateData(StockTransactionAnalysisRespond data)
        {
            try
            {
                int iIndex = GetIndexGridStockTransAna(data.GetBrokerCode());
                if (iIndex == -1)
                {
                    iIndex = this.gridStockTransAna.Rows.Count;
                    this.gridStockTransAna.Rows.Add();
                }

                // "No" is the 1-based row position. It is rewritten after a sort by
                // gridStockTransAna_AfterContentsSorted.
                this.gridStockTransAna.Rows[iIndex].Cells["No"].Value = (iIndex + 1);
                this.gridStockTransAna.Rows[iIndex].Cells["Code"].Value = data.GetBrokerCode();
                string brokerName = "";
                string brokerCode = data.GetBrokerCode();
                // Brokers missing from BrokerTable are shown with an empty name.
                if (BrokerTable.Instance.GetBroker(brokerCode) != null)
                {
                    brokerName = BrokerTable.Instance.GetBroker(brokerCode).GetBrokerName();
                }

                this.gridStockTransAna.Rows[iIndex].Cells["Name"].Value = brokerName;
                this.gridStockTransAna.Rows[iIndex].Cells["BFreq"].Value = data.GetBuyFreq();
                this.gridStockTransAna.Rows[iIndex].Cells["BVolume"].Value = data.GetBuyVolume();
                this.gridStockTransAna.Rows[iIndex].Cells["BValue"].Value = data.GetBuyValue();
                this.gridStockTransAna.Rows[iIndex].Cells["BAvg"].Value = data.GetBuyAveragePrice();
                this.gridStockTransAna.Rows[iIndex].Cells["SFreq"].Value = data.GetSellFreq();
                this.gridStockTransAna.Rows[iIndex].Cells["SVolume"].Value = data.GetSellVolume();
                this.gridStockTransAna.Rows[iIndex].Cells["SValue"].Value = data.GetSellValue();
                this.gridStockTransAna.Rows[iIndex].Cells["SAvg"].Value = data.GetSellAveragePrice();
                this.gridStockTransAna.Rows[iIndex].Cells["NAvg"].Value = data.GetnAveragePrice();
                this.gridStockTransAna.Rows[iIndex].Cells["TLot"].Value = data.GetTotalLot();
                this.gridStockTransAna.Rows[iIndex].Cells["TVal"].Value = data.GetTotalValue();
                this.gridStockTransAna.Rows[iIndex].Cells["TFreq"].Value = data.GetTotalFreq();
                this.gridStockTransAna.Rows[iIndex].Cells["NLot"].Value = data.GetnLot();
                this.gridStockTransAna.Rows[iIndex].Cells["NVal"].Value = data.GetnValue();

                IGridHelper.SetIGVCellStyleByBroker(this.gridStockTransAna.Rows[iIndex].Cells["Code"], data.GetBrokerCode(), theme);
                IGridHelper.SetIGVCellStyleByBroker(this.gridStockTransAna.Rows[iIndex].Cells["Name"], data.GetBrokerCode(), theme);

                // Net lot gets the negative-style colour and net value the positive-style colour,
                // chosen by IGridHelper from the values passed in.
                IGridHelper.SetIGVCellNegativeColor(this.gridStockTransAna.Rows[iIndex].Cells["NLot"], data.GetnLot());
                IGridHelper.SetIGVCellPositiveColor(this.gridStockTransAna.Rows[iIndex].Cells["NVal"], data.GetnValue());

                foreach (iGCell cell in this.gridStockTransAna.Rows[iIndex].Cells)
                {
                    // The flash colour is read from AppConfig as an HTML colour string on every
                    // update.
                    cell.BackColor = ColorTranslator.FromHtml(TraderVersion.Code.Config.AppConfig.ConfigColor.CellFlip);
                }

                // Enabling the timer starts a single highlight period. The tick turns it off
                // again, so updates that arrive while it runs share that one period.
                this.clearHighlightSTATimer.Enabled = true;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Clears the flash from the whole grid, not only the rows last updated, and then stops the
        /// timer.
        /// </summary>
        private void clearHighlightSTATimer_Tick(object sender, EventArgs e)
        {
            ClearHighlightSTA();
            this.clearHighlightSTATimer.Enabled = false;
        }

        private void ClearHighlightSTA()
        {
            foreach (iGCol col in this.gridStockTransAna.Cols)
            {
                foreach (iGCell cell in col.Cells)
                {
                    cell.BackColor = ControlsColor.GetColorGridBG(theme);
                }
            }
        }

        /// <summary>
        /// Appends one history row without looking for an existing one. This relies on
        /// ProcessRequest having cleared the grid and on the summed list holding one entry per
        /// broker.
        /// </summary>
        private void UpdateData(HistStockTransRespond data)
        {
            try
            {
                int iIndex = this.gridStockTransAna.Rows.Count;

                this.gridStockTransAna.Rows.Add();

                this.gridStockTransAna.Rows[iIndex].Cells["No"].Value = (iIndex + 1);
                this.gridStockTransAna.Rows[iIndex].Cells["Code"].Value = data.GetBrokerCode();
                string brokerName = "";
                string brokerCode = data.GetBrokerCode();
                if (BrokerTable.Instance.GetBroker(brokerCode) != null)
                {
                    brokerName = BrokerTable.Instance.GetBroker(brokerCode).GetBrokerName();
                }
                this.gridStockTransAna.Rows[iIndex].Cells["Name"].Value = brokerName;
                this.gridStockTransAna.Rows[iIndex].Cells["BFreq"].Value = data.GetBuyFreq();
                this.gridStockTransAna.Rows[iIndex].Cells["BVolume"].Value = data.GetBuyVolume();
                this.gridStockTransAna.Rows[iIndex].Cells["BValue"].Value = data.GetBuyValue();
                this.gridStockTransAna.Rows[iIndex].Cells["BAvg"].Value = data.GetBuyAveragePrice();
                this.gridStockTransAna.Rows[iIndex].Cells["SFreq"].Value = data.GetSellFreq();
                this.gridStockTransAna.Rows[iIndex].Cells["SVolume"].Value = data.GetSellVolume();
                this.gridStockTransAna.Rows[iIndex].Cells["SValue"].Value = data.GetSellValue();
                this.gridStockTransAna.Rows[iIndex].Cells["SAvg"].Value = data.GetSellAveragePrice();
                this.gridStockTransAna.Rows[iIndex].Cells["NAvg"].Value = data.GetnAveragePrice();
                this.gridStockTransAna.Rows[iIndex].Cells["TLot"].Value = data.GetTotalLot();
                this.gridStockTransAna.Rows[iIndex].Cells["TVal"].Value = data.GetTotalValue();
                this.gridStockTransAna.Rows[iIndex].Cells["TFreq"].Value = data.GetTotalFreq();
                this.gridStockTransAna.Rows[iIndex].Cells["NLot"].Value = data.GetnLot();
                this.gridStockTransAna.Rows[iIndex].Cells["NVal"].Value = data.GetnValue();

                IGridHelper.SetIGVCellStyleByBroker(this.gridStockTransAna.Rows[iIndex].Cells["Code"], data.GetBrokerCode(), theme);
                IGridHelper.SetIGVCellStyleByBroker(this.gridStockTransAna.Rows[iIndex].Cells["Name"], data.GetBrokerCode(), theme);

                IGridHelper.SetIGVCellNegativeColor(this.gridStockTransAna.Rows[iIndex].Cells["NLot"], data.GetnLot());
                IGridHelper.SetIGVCellPositiveColor(this.gridStockTransAna.Rows[iIndex].Cells["NVal"], data.GetnValue());
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// The summary grid has a single row, created on the first call and overwritten afterwards.
        /// Column 0 gets the stock name from StockTable, or empty when the code is unknown.
        /// </summary>
        private void UpdateData(HistStockSummaryRespond data)
        {
            if (gridStockSum.Rows.Count == 0)
            {
                gridStockSum.Rows.Add();
            }
            string stockName = "";
            string code = data.GetStock();
            if (StockTable.Instance.GetStock(code) != null)
            {
                stockName = StockTable.Instance.GetStock(code).GetStockName();
            }
            gridStockSum.Rows[0].Cells[0].Value = stockName;

            // Last, open, high and low are each set and coloured up or down against the previous
            // price.
            IGridHelper.SetCellValueAndBackColor(gridStockSum.Rows[0].Cells["Last"], data.GetPrev(), data.GetLast(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.UP_DOWN);
            IGridHelper.SetCellValueAndBackColor(gridStockSum.Rows[0].Cells["Open"], data.GetPrev(), data.GetOpen(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.UP_DOWN);
            IGridHelper.SetCellValueAndBackColor(gridStockSum.Rows[0].Cells["Hi"], data.GetPrev(), data.GetHigh(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.UP_DOWN);
            IGridHelper.SetCellValueAndBackColor(gridStockSum.Rows[0].Cells["Lo"], data.GetPrev(), data.GetLow(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.UP_DOWN);
        }

        private void FrmHistoricalStockTrans_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyData;
        }


        /// <summary>
        /// Runs off the UI thread and only posts UpdateList back to it. The isDisposed check skips
        /// the post once the form has closed.
        /// </summary>
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isDisposed)
            {
                return;
            }

            delHstaList = new DelHisStockTransList(UpdateList);
            this.BeginInvoke(delHstaList);
        }

        /// <summary>
        /// Binds the stock combo to StockTable's data table, using StockCode as both text and
        /// value. Index -1 leaves nothing selected, so no stock is requested until the user picks
        /// one.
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
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns part index of a "from#to" string, for example index 1 of "yyyyMMdd#yyyyMMdd" is
        /// the end date. A missing part or a null input is caught and returns "".
        /// </summary>
        private string GetDateIndex(string szDateGroup, int index = 0)
        {
            string ss = "";

            try
            {
                string[] tokens = szDateGroup.Split('#');

                return tokens[index];
            }
            catch (Exception ex)
            {

            }

            return ss;
        }

        /// <summary>
        /// Sends requests only when stock, board and date range are all set and at least one
        /// differs from what was last sent. Repeated events for the same selection therefore send
        /// nothing.
        /// </summary>
        private void ProcessRequest()
        {
            if (string.IsNullOrEmpty(zStockNew))
            { return; }

            if (string.IsNullOrEmpty(zMTypeNew))
            { return; }

            if (string.IsNullOrEmpty(zDateNew))
            { return; }

            if (zStockNew.Equals(zStockOld) && zMTypeNew.Equals(zMTypeOld) && zDateNew.Equals(zDateOld))
            { return; }



            // Rows, grids and the live subscription are reset before new requests go out, so no
            // reply from the old selection is mixed into the new view.
            lstHistStockTrans.Clear();

            gridStockSum.Rows.Clear();
            gridStockTransAna.Rows.Clear();

            string zDayfrom = GetDateIndex(zDateNew);
            string zDayTo = GetDateIndex(zDateNew, 1);

            // Sends the unsubscribe for the previous stock and board when the new range ends
            // today. It must run before the Old fields are overwritten, because it reads them.
            ProcessUnsubscribeIfAnyTodayDate();

            // The Old fields record what is requested; OnMessage uses them to filter replies, so
            // they are set before the requests go out.
            zDateOld = zDateNew;
            zStockOld = zStockNew;
            zMTypeOld = zMTypeNew;

            // The summary is requested for the start date only, while the transaction history
            // covers the whole range and sets lstmsgRef.
            msg = MarketMessageWrapper.GetRequestMsgHistStockSum(zStockNew, zMTypeNew, zDayfrom);
            MarketInfoConnection.Instance.WriteSocketData(msg);

            msg = MarketMessageWrapper.GetRequestMsgHistStockTrans(zStockNew, zMTypeNew, zDayfrom, zDayTo, ref lstmsgRef);
            MarketInfoConnection.Instance.WriteSocketData(msg);
        }

        /// <summary>
        /// Requests today's per-broker figures with "l" only when the range ends today.
        /// lstMsgRefForToday is set so that the end-of-list reply can be matched in OnMessage.
        /// </summary>
        private void ProcessRequestIfAnyTodayDate()
        {
            string zDayfrom = GetDateIndex(zDateNew);
            string zDayTo = GetDateIndex(zDateNew, 1);

            if (zDayTo == (DateTime.Now.ToString("yyyyMMdd")))
            {
                msg = MarketMessageWrapper.GetRequestMsgStockTransAna("l", zStockNew, zMTypeNew, ref lstMsgRefForToday);
                MarketInfoConnection.Instance.WriteSocketData(msg);
            }
        }

        /// <summary>
        /// Sent with "s" after today's list has completed, and again only when the range ends
        /// today. No reference is recorded for it.
        /// </summary>
        private void ProcessSubscribeIfAnyTodayDate()
        {
            string zDayfrom = GetDateIndex(zDateNew);
            string zDayTo = GetDateIndex(zDateNew, 1);

            if (zDayTo == (DateTime.Now.ToString("yyyyMMdd")))
            {
                string reqMsg = MarketMessageWrapper.GetRequestMsgStockTransAna("s", zStockNew, zMTypeNew);
                MarketInfoConnection.Instance.WriteSocketData(reqMsg);
            }
        }

        /// <summary>
        /// Uses the Old stock and board, so it targets what was last subscribed. The request also
        /// overwrites lstMsgRefForToday.
        /// </summary>
        private void ProcessUnsubscribeIfAnyTodayDate()
        {
            string zDayfrom = GetDateIndex(zDateNew);
            string zDayTo = GetDateIndex(zDateNew, 1);

            if (zDayTo == (DateTime.Now.ToString("yyyyMMdd")))
            {
                msg = MarketMessageWrapper.GetRequestMsgStockTransAna("u", zStockOld, zMTypeOld, ref lstMsgRefForToday);
                MarketInfoConnection.Instance.WriteSocketData(msg);
            }
        }
        /// <summary>
        /// This handler and cboStock_DropDownClosed may both fire for one pick. The equality guard
        /// in ProcessRequest stops the second call from sending again.
        /// </summary>
        private void cboStock_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();
                ProcessRequest();
            }
        }

        private void cboStock_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the three board codes listed in the designer can be chosen here.
        /// </summary>
        private void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessRequest();
            }
        }

        /// <summary>
        /// Keyboard input is swallowed, so the date changes only through the drop-down calendar,
        /// and CloseUp or Leave then sends the request.
        /// </summary>
        private void dateDate_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Both pickers are read together, so changing either one yields the full "from#to" range.
        /// </summary>
        private void dateDate_CloseUp(object sender, EventArgs e)
        {
            DateTime date = this.dateDate.Value;
            zDateNew = this.dateDate.Value.ToString("yyyyMMdd");
            zDateNew = zDateNew + "#" + dateDateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        /// <summary>
        /// Unsubscribes first, then sets isDisposed so callbacks still queued return early, then
        /// stops listening and saves form attributes. Errors here are swallowed.
        /// </summary>
        private void FrmHistoricalStockTrans_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                ProcessUnsubscribeIfAnyTodayDate();

                isDisposed = true;

                SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
                formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Leaving the picker with an unchanged value rebuilds the same range, and ProcessRequest
        /// then sends nothing.
        /// </summary>
        private void dateDate_Leave(object sender, EventArgs e)
        {
            DateTime date = this.dateDate.Value;
            zDateNew = this.dateDate.Value.ToString("yyyyMMdd");
            zDateNew = zDateNew + "#" + dateDateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        private void FrmHistoricalStockTrans_LocationChanged(object sender, EventArgs e)
        {
            // With the magnify setting on, every move is passed to FormUtil.MagnifyFormLocation
            // along with the MDI parent.
            if (TraderVersion.Code.Config.AppSetting.SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(this.mdiParent, this);
            }
        }

        /// <summary>
        /// Maximize is turned into a toggle. The window goes back to Normal and Dock switches
        /// between None and Fill, so docking fills the MDI area in place of maximizing.
        /// </summary>
        private void FrmHistoricalStockTrans_SizeChanged(object sender, EventArgs e)
        {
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


        /// <summary>
        /// Escape closes the form, and returning true marks the key as handled. Other keys go
        /// through normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            { System.Windows.Forms.Keys key = (keyData); if (key == (System.Windows.Forms.Keys.Escape)) { this.Close(); return true; } }



            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Same as the selection handler. Closing the list without a value leaves zStockNew
        /// unchanged.
        /// </summary>
        private void cboStock_DropDownClosed(object sender, EventArgs e)
        {
            if (cboStock.GetValue != null)
            {
                zStockNew = cboStock.GetValue.ToString();
                ProcessRequest();
            }
        }

        /// <summary>
        /// Rebuilds the range from both pickers, the same way the start-date picker does.
        /// </summary>
        private void dateDateTo_CloseUp(object sender, EventArgs e)
        {
            DateTime date = this.dateDateTo.Value;
            zDateNew = this.dateDate.Value.ToString("yyyyMMdd");
            zDateNew = zDateNew + "#" + dateDateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        private void dateDateTo_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void dateDateTo_Leave(object sender, EventArgs e)
        {
            DateTime date = this.dateDateTo.Value;
            zDateNew = this.dateDate.Value.ToString("yyyyMMdd");
            zDateNew = zDateNew + "#" + dateDateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        /// <summary>
        /// Renumbers the "No" column to the sorted order. Without this, each row keeps the number
        /// from its insertion position.
        /// </summary>
        private void gridStockTransAna_AfterContentsSorted(object sender, EventArgs e)
        {
            foreach (iGRow row in gridStockTransAna.Rows)
            {
                row.Cells[0].Value = row.Index + 1;
            }
        }
        #endregion

    }
}
