/*
 * Shows one broker's per-stock buy, sell, net and total figures for a chosen board and date range,
 * plus a one-row broker summary, and keeps the rows current from live data when the range ends
 * today. A broker, board or date choice sets the New fields. ProcessRequest sends the summary and
 * per-stock requests only when those differ from the Old fields, which it then updates and which
 * later filter replies. OnMessage, registered with SocketEvent as a MARKET_INFO listener, collects
 * per-stock replies under lstmsgRef until a list-end reply arrives. UpdateList then sums them per
 * stock on the UI thread and fills the grid, and if the range ends today, it requests today's
 * analysis, subscribes once that list ends, and merges each live record into the stored sums.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using static TraderVersion.Code.Config.AppConfig;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Message.History.Response.Object;
using TraderVersion.Code.Message.History.Response;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Utililty.Controls;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Code.Data.Broker;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Utililty;
using TraderVersion.Code.Utililty;
using TraderVersion.Code.Utililty.ColumnSelector;
using TraderVersion.Code.Utility;

namespace TraderVersion.GUI.Historical.HistoricalBrokerTrans
{
    public partial class FrmHistoricalBrokerTrans : Form, IGeneralSocket
    {
        /// <summary>
        /// Static, so one instance serves every open form of this type: the constructor applies
        /// stored form attributes and FormClosed writes them back.
        /// </summary>
        static FormAttribute formAttribute = new FormAttribute();

        /// <summary>
        /// The single colour mode used for the whole form, for stock cell colouring, and for the
        /// background that ClearHighlightSTA restores.
        /// </summary>
        const ControlsColor.COLOR_MODE theme = ControlsColor.COLOR_MODE.DARK;

        /// <summary>
        /// Per-day, per-stock replies for the current request reference. It is synchronized because
        /// OnMessage adds to it from the socket listener while ProcessRequest clears it and
        /// UpdateList reads it.
        /// </summary>
        private ArrayList lstHistBrokerTrans = ArrayList.Synchronized(new ArrayList());
        /// <summary>
        /// Result of the last SumHistoricalTransResponseListByDate call: one summed record per
        /// stock, in Hashtable order, used only to fill the grid.
        /// </summary>
        private ArrayList lstSumHistBrokerTrans = new ArrayList();
        /// <summary>
        /// Maps stock code to the summed HistBrokerTransRespond for the current range; live records
        /// for the same stock are added on top of it before display.
        /// </summary>
        private Hashtable mapSumHistBrokerTrans = new Hashtable();

        /// <summary>
        /// These delegates carry socket replies onto the UI thread through Invoke or BeginInvoke,
        /// since grid cells are only touched there.
        /// </summary>
        private delegate void DelBrokerTransactionAnalysis(BrokerTransactionAnalysisRespond stta);
        private DelBrokerTransactionAnalysis delStta;

        private delegate void DelHisBrokerSum(HistBrokerSummaryRespond hbrs);
        private DelHisBrokerSum delHbrs;

        private delegate void DelHisBrokerTransList();
        private DelHisBrokerTransList delHbtaList;

        private Form mdiParent = null;

        private String msg;

        /// <summary>
        /// Set in FormClosed; socket handlers and the background worker check it before marshalling
        /// to a closed form.
        /// </summary>
        private bool isDisposed = false;

        /// <summary>
        /// Each New field holds the latest user choice and each Old field holds what the
        /// outstanding requests were sent for. ProcessRequest compares the pairs to skip repeat
        /// requests, and replies are matched against the Old values.
        /// </summary>
        private String zBrokerNew;
        private String zBrokerOld;
        private String zMTypeNew;
        private String zMTypeOld;
        /// <summary>
        /// Date range as from-date and to-date in yyyyMMdd joined by '#'; GetDateIndex splits it
        /// back into its two parts.
        /// </summary>
        private String zDateNew;
        private String zDateOld;

        /// <summary>
        /// Set through the ref parameter of the per-stock history request; only replies carrying
        /// this reference are collected or end the list.
        /// </summary>
        private String lstmsgRef;
        /// <summary>
        /// Reference of the today list request, also passed by ref to the unsubscribe request; its
        /// list-end reply triggers the subscribe request.
        /// </summary>
        private String lstMsgRefForToday;

        /// <summary>
        /// Builds the controls, applies the icon and dark theme, and attaches the form to the given
        /// MDI parent before restoring stored form attributes.
        /// </summary>
        public FrmHistoricalBrokerTrans(Form mdiParent)
        {
            InitializeComponent();

            Icon = LiteVersion.Properties.Resources.Icon;

            ControlsColor.ApplyColorToControls(this, theme);

            this.mdiParent = mdiParent;
            MdiParent = this.mdiParent;

            formAttribute.ApplyAttributeOnConstructor(this);
        }

        /// <summary>
        /// Styles both grids, sets default board and dates, fills the broker list, registers for
        /// socket messages and makes a first request attempt. Any exception here is swallowed, so a
        /// failure partway leaves later steps undone without a message.
        /// </summary>
        private void FrmHistoricalBrokerTrans_Load(object sender, EventArgs e)
        {
            // Only constructed; the instance is not kept in a field here.
            new ColumnSelector(gridBrokerTransAna);
            try
            {
                clearHighlightSTATimer.Interval = Code.Consts.AppConst.HIGHLIGHT_INTERVAL_TIMER;

                iGCellStyle cellStyleDecimal0 = new iGCellStyle();
                cellStyleDecimal0.FormatString = "{0:n0}";
                cellStyleDecimal0.TextAlign = iGContentAlignment.TopRight;

                // Every non-string column gets its own style object cloned from the whole-number,
                // right-aligned style, so the per-column colour and format changes below affect
                // only that column. The designer gives no value type to the "No" column, so it is
                // styled as a number too.
                foreach (iGCol col in gridBrokerTransAna.Cols)
                {
                    if (col.CellStyle.ValueType != typeof(string))
                    {
                        iGCellStyle cellStyleNumber = new iGCellStyle();
                        cellStyleNumber.CloneProperties(cellStyleDecimal0);
                        col.CellStyle = cellStyleNumber;
                    }
                }

                foreach (iGCol col in gridBrokerSum.Cols)
                {
                    if (col.CellStyle.ValueType != typeof(string))
                    {
                        iGCellStyle cellStyleNumber = new iGCellStyle();
                        cellStyleNumber.CloneProperties(cellStyleDecimal0);
                        col.CellStyle = cellStyleNumber;
                    }
                }

                gridBrokerTransAna.Cols["BFreq"].CellStyle.ForeColor = Color.Lime;
                gridBrokerTransAna.Cols["BLot"].CellStyle.ForeColor = Color.Lime;
                gridBrokerTransAna.Cols["BVal"].CellStyle.ForeColor = Color.Lime;
                gridBrokerTransAna.Cols["BAvg"].CellStyle.ForeColor = Color.Lime;

                gridBrokerTransAna.Cols["SFreq"].CellStyle.ForeColor = Color.Red;
                gridBrokerTransAna.Cols["SLot"].CellStyle.ForeColor = Color.Red;
                gridBrokerTransAna.Cols["SValue"].CellStyle.ForeColor = Color.Red;
                gridBrokerTransAna.Cols["SAvg"].CellStyle.ForeColor = Color.Red;

                gridBrokerTransAna.Cols["NAvg"].CellStyle.ForeColor = Color.OrangeRed;

                // Averages show two decimals while the other numeric columns keep the whole-number
                // format.
                gridBrokerTransAna.Cols["BAvg"].CellStyle.FormatString = "{0:n2}";
                gridBrokerTransAna.Cols["SAvg"].CellStyle.FormatString = "{0:n2}";
                gridBrokerTransAna.Cols["NAvg"].CellStyle.FormatString = "{0:n2}";

                gridBrokerSum.Cols["BLot"].CellStyle.ForeColor = Color.Lime;
                gridBrokerSum.Cols["BFreq"].CellStyle.ForeColor = Color.Lime;
                gridBrokerSum.Cols["TBuy"].CellStyle.ForeColor = Color.Lime;

                gridBrokerSum.Cols["SLot"].CellStyle.ForeColor = Color.Red;
                gridBrokerSum.Cols["SFreq"].CellStyle.ForeColor = Color.Red;
                gridBrokerSum.Cols["TFreq"].CellStyle.ForeColor = Color.Red;

                // The board list holds RG, TN and NG from the designer, so RG is the starting
                // board.
                cboMarket.SelectedIndex = 0;
                zMTypeNew = cboMarket.Text;


                // Both pickers start one day back, giving a one-day range whose to-date is not
                // today, so no live requests follow until the to-date is moved to today.
                dateDate.Value = DateTime.Now.AddDays(-1);

                zDateNew = dateDate.Value.ToString("yyyyMMdd");
                dateDateTo.Value = DateTime.Now.AddDays(-1);

                zDateNew += "#" + dateDateTo.Value.ToString("yyyyMMdd");
                // Neither picker can go past the current moment; nothing here keeps the from-date
                // at or before the to-date.
                dateDateTo.MaxDate = DateTime.Now;
                dateDate.MaxDate = DateTime.Now;

                // The broker list ends with no selection, so zBrokerNew stays null and the
                // ProcessRequest call below sends nothing until a broker is picked.
                RefreshComboBrokerList();

                cboBroker.Focus();

                // Registering before any request is sent means no reply can arrive before the form
                // is listening.
                SocketEvent.Instance.AddEventListener(SocketConnType.MARKET_INFO, this);

                ProcessRequest();
            }
            catch (Exception ee)
            {
            }
        }

        public void OnConnected(Object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Dispatches on the exact runtime type of the reply; unknown types and null are ignored.
        /// Grid work is always routed to the UI thread.
        /// </summary>
        public void OnMessage(Object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }

            if (data.GetType() == typeof(HistBrokerTransRespond))
            {
                HistBrokerTransRespond hbtaRes = (HistBrokerTransRespond)data;

                // Replies from an earlier request carry another reference and are dropped, so a
                // fast change of broker or dates cannot mix two result sets.
                if (hbtaRes.GetMsgRef().Equals(lstmsgRef))
                {

                    // Only stored here; nothing is drawn until the list-end reply arrives.
                    lstHistBrokerTrans.Add(hbtaRes);

                }
            }
            else if (data.GetType() == typeof(HistBrokerSummaryRespond))
            {

                HistBrokerSummaryRespond hbrs = (HistBrokerSummaryRespond)data;

                // Only a summary matching the Old broker and board, and whose date equals zDateOld
                // passed through StringUtil.StringDateFormat, reaches the summary grid.
                if (hbrs.GetBrokerCode().Equals(zBrokerOld) && hbrs.GetBoard().Equals(zMTypeOld) && hbrs.GetDate().Equals(StringUtil.StringDateFormat(zDateOld)))
                {


                    // Invoke blocks this thread until UpdateData finishes on the UI thread.
                    if (!isDisposed)
                    {
                        delHbrs = new DelHisBrokerSum(UpdateData);
                        Invoke(delHbrs, hbrs);
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else if (data.GetType() == typeof(HistListIdentityRespond))
            {

                HistListIdentityRespond hlir = (HistListIdentityRespond)data;

                // A status of "1" for the current reference starts building the grid; UpdateList
                // then requests today's data if the range ends today, once the sums it merges
                // into are made.
                if (hlir.GetMsgRef().Equals(lstmsgRef) && hlir.GetStatus_list().Equals("1"))
                {
                    // RunWorkerAsync throws InvalidOperationException if the worker is still busy;
                    // the worker only posts UpdateList and returns.
                    helperBGWorker.RunWorkerAsync();
                }
            }
            else if (data.GetType() == typeof(BrokerTransactionAnalysisRespond))
            {
                BrokerTransactionAnalysisRespond stta = (BrokerTransactionAnalysisRespond)data;

                // The merge with the stored historical sum runs before the filter, so it happens
                // even for records the filter then rejects.
                BrokerTransactionAnalysisRespond cs = CalculateBrokerTransactionAnalysisRespond(stta);

                // Passes only records for the Old broker and board, and only while the selected
                // range ends today.
                if (CheckFilter(stta.GetBrokerCode(), stta.GetBoardCode(), zBrokerOld, zMTypeOld))
                {
                    
                    if (!isDisposed)
                    {
                        delStta = new DelBrokerTransactionAnalysis(UpdateData);
                        // Invoked through the grid control, which shares the form's UI thread.
                        gridBrokerTransAna.Invoke(delStta, cs);
                    }
                    else
                    {
                        return;
                    }
                }

            }
            else if (data.GetType() == typeof(ListIdentityRespond))
            {
                ListIdentityRespond lsr = (ListIdentityRespond)data;

                if (isDisposed)
                {
                    return;
                }
                else
                {
                    // The today list is complete, so the live subscription is sent now, after its
                    // initial rows exist.
                    if (lsr.GetMsgRef() == lstMsgRefForToday && lsr.GetStatus_list() == "1")
                    {
                        ProcessSubscribeIfAnyTodayDate();
                    }
                }
            }
        }

        /// <summary>
        /// Linear search of the Code column (index 1) for the stock; returns the row index, or -1
        /// when the stock has no row yet.
        /// </summary>
        private int GetIndexGridBrokerTransAna(string stockCode)
        {
            int idx = -1;

            foreach(iGRow row in gridBrokerTransAna.Rows)
            {
                if(row.Cells[1].Value.Equals(stockCode))
                {
                    idx = row.Index;
                    break;
                }
            }

            return idx;
        }

        /// <summary>
        /// Writes a live record into the stock's existing row, or appends a new row for a stock
        /// seen for the first time today. The whole row is then painted with the flip colour and
        /// the timer is started to restore it. Exceptions are swallowed, leaving the row partly
        /// written.
        /// </summary>
        private void UpdateData(BrokerTransactionAnalysisRespond data)
        {
            try
            {
            int idx = GetIndexGridBrokerTransAna(data.GetStockCode());

            if(idx == -1)
            {
                idx = gridBrokerTransAna.Rows.Count;
                gridBrokerTransAna.Rows.Add();
            }

            // Renumbers the row from its current index, which matches the order after sorting
            // since AfterContentsSorted numbers rows the same way.
            gridBrokerTransAna.Rows[idx].Cells[0].Value = idx + 1;
            gridBrokerTransAna.Rows[idx].Cells[1].Value = data.GetStockCode();

            string stockName = "";
            string stockCode = data.GetStockCode();

            if (StockTable.Instance.GetStock(stockCode) != null)
            {
                stockName = StockTable.Instance.GetStock(stockCode).GetStockName();
            }

            gridBrokerTransAna.Rows[idx].Cells["Name"].Value = stockName;
            gridBrokerTransAna.Rows[idx].Cells["BFreq"].Value = data.GetBuyFreq();
            gridBrokerTransAna.Rows[idx].Cells["BLot"].Value = data.GetBuyVolume();
            gridBrokerTransAna.Rows[idx].Cells["BVal"].Value = data.GetBuyValue();
            gridBrokerTransAna.Rows[idx].Cells["BAvg"].Value = data.GetBuyAveragePrice();
            gridBrokerTransAna.Rows[idx].Cells["SFreq"].Value = data.GetSellFreq();
            gridBrokerTransAna.Rows[idx].Cells["SLot"].Value = data.GetSellVolume();
            gridBrokerTransAna.Rows[idx].Cells["SValue"].Value = data.GetSellValue();
            gridBrokerTransAna.Rows[idx].Cells["SAvg"].Value = data.GetSellAveragePrice();
            gridBrokerTransAna.Rows[idx].Cells["NAvg"].Value = data.GetnAveragePrice();
            gridBrokerTransAna.Rows[idx].Cells["TLot"].Value = data.GetTotalLot();
            gridBrokerTransAna.Rows[idx].Cells["TVal"].Value = data.GetTotalValue();
            gridBrokerTransAna.Rows[idx].Cells["TFreq"].Value = data.GetTotalFreq();
            
            gridBrokerTransAna.Rows[idx].Cells["NLot"].Value = data.GetnLot();
            gridBrokerTransAna.Rows[idx].Cells["NBuySell"].Value = data.GetnValue();

            IGridHelper.SetIGVCellStyleByStock(gridBrokerTransAna.Rows[idx].Cells["Code"], data.GetStockCode(), theme);
            IGridHelper.SetIGVCellStyleByStock(gridBrokerTransAna.Rows[idx].Cells["Name"], data.GetStockCode(), theme);

            // Net value is coloured by sign here, while the historical fill colours NLot and
            // NBuySell through separate helpers.
            IGridHelper.SetCellValueAndBackColor(gridBrokerTransAna.Rows[idx].Cells["NBuySell"], data.GetnValue(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.MIX);

            // Every cell of the row flashes, not only the changed ones, and one shared timer
            // clears all rows at once.
            foreach (iGCell c in gridBrokerTransAna.Rows[idx].Cells)
            {
                c.BackColor = ColorTranslator.FromHtml(ConfigColor.CellFlip);
            }

            // Restarting an already enabled timer keeps it running; each tick clears and disables
            // it.
            clearHighlightSTATimer.Enabled = true;
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Adds a live record to the stored historical sum for the same stock and recomputes the
        /// three averages from the summed values. When no sum exists for the stock, the live record
        /// itself is returned, not a copy, so the grid shows today's figures alone.
        /// </summary>
        private BrokerTransactionAnalysisRespond CalculateBrokerTransactionAnalysisRespond(BrokerTransactionAnalysisRespond input)
        {
            // This new object is used only when a historical sum exists; otherwise it is replaced
            // by the input.
            BrokerTransactionAnalysisRespond output = new BrokerTransactionAnalysisRespond();

            if (mapSumHistBrokerTrans != null)
            {
                if (mapSumHistBrokerTrans.ContainsKey(input.GetStockCode()))
                {
                    HistBrokerTransRespond hist = (HistBrokerTransRespond)mapSumHistBrokerTrans[input.GetStockCode()];

                    if (hist != null)
                    {
                        // Board and broker come from the live record, since the historical sum is
                        // keyed on stock code alone.
                        output.SetBoardCode(input.GetBoardCode());
                        output.SetBrokerCode(input.GetBrokerCode());
                        output.SetStockCode(input.GetStockCode());

                        output.SetBuyFreq(hist.GetBuyFreq() + input.GetBuyFreq());
                        output.SetBuyValue(hist.GetBuyValue() + input.GetBuyValue());
                        output.SetBuyVolume(hist.GetBuyVolume() + input.GetBuyVolume());
                        // Buy average is value over lots of 100 shares. For example, a value of
                        // 2,000,000 over 10 lots gives 2,000,000 / 1,000 = 2,000. A side with no
                        // lots divides by 1 lot instead, as FrmHistoricalStockTrans does.
                        output.SetBuyAveragePrice(output.GetBuyValue() / ((output.GetBuyVolume() == 0 ? 1 : output.GetBuyVolume()) * 100));

                        output.SetSellFreq(hist.GetSellFreq() + input.GetSellFreq());
                        output.SetSellValue(hist.GetSellValue() + input.GetSellValue());
                        output.SetSellVolume(hist.GetSellVolume() + input.GetSellVolume());
                        output.SetSellAveragePrice(output.GetSellValue() / ((output.GetSellVolume() == 0 ? 1 : output.GetSellVolume()) * 100));

                        // Totals are summed field by field and not derived from the buy and sell
                        // sides.
                        output.SetTotalFreq(hist.GetTotalFreq() + input.GetTotalFreq());
                        output.SetTotalValue(hist.GetTotalValue() + input.GetTotalValue());
                        output.SetTotalLot(hist.GetTotalLot() + input.GetTotalLot());

                        // Net average divides net value by net lots of 100 shares; for example a
                        // net value of -500,000 over -5 net lots gives -500,000 / -500 = 1,000.
                        // Zero net lots divide by one lot.
                        output.SetnLot(hist.GetnLot() + input.GetnLot());
                        output.SetnValue(hist.GetnValue() + input.GetnValue());
                        output.SetnAveragePrice(output.GetnValue() / ((output.GetnLot() == 0 ? 1 : output.GetnLot()) * 100));
                    }
                    else
                    {
                        output = input;
                    }
                }
                else
                {
                    output = input;
                }
            }
            else
            {
                output = input;
            }
            return output;
        }

        /// <summary>
        /// Nulls are turned into empty strings, so a null broker matches an empty filter. The range
        /// test reads zDateNew, the latest chosen range, not zDateOld.
        /// </summary>
        private bool CheckFilter(string broker, string board, string filterBroker, string filterBoard)
        {
            broker = AppUtil.CastNullToEmptyString(broker);
            board = AppUtil.CastNullToEmptyString(board);
            filterBroker = AppUtil.CastNullToEmptyString(filterBroker);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            string fromDate = GetDateIndex(zDateNew);//return YYYYMMDD    
            string toDate = GetDateIndex(zDateNew, 1);//return YYYYMMDD

            // A match also needs the to-date to equal today's local date in yyyyMMdd, so live
            // updates are applied only while the range ends today.
            if (broker == filterBroker && board == filterBoard && (toDate == DateTime.Now.ToString("yyyyMMdd")))
            {
                return true;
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
        /// Binds the broker combo to the broker table with the broker code as both the shown and
        /// the selected value. A failure leaves the combo as it was, with no message.
        /// </summary>
        private void RefreshComboBrokerList()
        {
            try
            {
                cboBroker.DisplayMember = "BrokerCode";
                cboBroker.ValueMember = "BrokerCode";
                cboBroker.DataSource = BrokerTable.Instance.GetBrokerDataTable();
                // No initial selection, so a request needs an explicit broker pick.
                cboBroker.SelectedIndex = -1;
            }
            catch ( Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs on the UI thread after the list-end reply: sums the collected rows per stock,
        /// appends one grid row per stock, then starts the live flow if the range ends today. The
        /// grid is cleared in ProcessRequest and not here, so running this twice for one reference
        /// would duplicate rows.
        /// </summary>
        private void UpdateList()
        {
            lstSumHistBrokerTrans = SumHistoricalTransResponseListByDate(lstHistBrokerTrans);

            for (int i = 0; i < lstSumHistBrokerTrans.Count; i++)
            {
                HistBrokerTransRespond htra = (HistBrokerTransRespond)lstSumHistBrokerTrans[i];
               
                UpdateData(htra);

            }
            // Called after the sums exist, so live records arriving afterwards find their
            // historical totals in mapSumHistBrokerTrans.
            ProcessRequestIfAnyTodayDate();
        }

        /// <summary>
        /// Groups the per-day replies by stock code and folds each group into one record,
        /// recomputing averages after each addition. It also rebuilds mapSumHistBrokerTrans with
        /// the same records it returns.
        /// </summary>
        private ArrayList SumHistoricalTransResponseListByDate(ArrayList lstHistBrokerTrans)
        {
            ArrayList results = new ArrayList();
            
            Hashtable mapHistBroker = new Hashtable();

            //Get HistBrokerTransRespond List
            for (int index = 0; index < lstHistBrokerTrans.Count; index++)
            {
                // Stock code alone is the key; broker and board are taken as fixed for the current
                // request.
                HistBrokerTransRespond hbt = (HistBrokerTransRespond)lstHistBrokerTrans[index];
                String key = hbt.GetStockCode();

                if (!mapHistBroker.ContainsKey(key))
                {
                    ArrayList listBrokerPool = new ArrayList();
                    listBrokerPool.Add(hbt);
                    mapHistBroker.Add(key, listBrokerPool);
                }
                else
                {
                    ArrayList listBrokerPool = (ArrayList)mapHistBroker[key];
                    listBrokerPool.Add(hbt);
                }
            }

            //Clear
            mapSumHistBrokerTrans.Clear();

            //Sum Calculation
            foreach (DictionaryEntry e in  mapHistBroker)
            {
                ArrayList array = (ArrayList)e.Value;
                // The first reply of each stock becomes the running total, so that object, still
                // held in lstHistBrokerTrans, carries the summed values afterwards. A stock with
                // one reply is returned unchanged.
                HistBrokerTransRespond range = null;
                for (int i = 0; i < array.Count; i++)
                {
                    HistBrokerTransRespond t = (HistBrokerTransRespond)array[i];
                    
                    if (range == null)
                    {
                        range = t;
                    }
                    else
                    {
                        range.SetBuyFreq(range.GetBuyFreq() + t.GetBuyFreq());
                        range.SetBuyValue(range.GetBuyValue() + t.GetBuyValue());
                        range.SetBuyVolume(range.GetBuyVolume() + t.GetBuyVolume());
                        // Averages over the summed days are value over lots of 100 shares, as in
                        // the live merge.
                        range.SetBuyAveragePrice(range.GetBuyValue() / ((range.GetBuyVolume() == 0 ? 1 : range.GetBuyVolume()) * 100));

                        range.SetSellFreq(range.GetSellFreq() + t.GetSellFreq());
                        range.SetSellValue(range.GetSellValue() + t.GetSellValue());
                        range.SetSellVolume(range.GetSellVolume() + t.GetSellVolume());
                        range.SetSellAveragePrice(range.GetSellValue() / ((range.GetSellVolume() == 0 ? 1 : range.GetSellVolume()) * 100));

                        range.SetTotalFreq(range.GetTotalFreq() + t.GetTotalFreq());
                        range.SetTotalValue(range.GetTotalValue() + t.GetTotalValue());
                        range.SetTotalLot(range.GetTotalLot() + t.GetTotalLot());

                        range.SetnLot(range.GetnLot() + t.GetnLot());
                        range.SetnValue(range.GetnValue() + t.GetnValue());
                        range.SetnAveragePrice(range.GetnValue() / ((range.GetnLot() == 0 ? 1 : range.GetnLot()) * 100));
                    }
                }

                // The same object goes into the map and the result list, so a later change to one
                // is seen through the other.
                mapSumHistBrokerTrans.Add(e.Key, range);
                results.Add(range);
            }
            return results;
        }

        /// <summary>
        /// Always appends a new row, relying on ProcessRequest having cleared the grid before the
        /// list was rebuilt. Name is left empty for a stock missing from StockTable. Exceptions are
        /// swallowed, leaving a partly filled row.
        /// </summary>
        private void UpdateData(HistBrokerTransRespond data)
        {
            try
            {
                
            int idx = gridBrokerTransAna.Rows.Count;
            gridBrokerTransAna.Rows.Add();

            gridBrokerTransAna.Rows[idx].Cells["No"].Value = idx + 1;
            gridBrokerTransAna.Rows[idx].Cells["Code"].Value = data.GetStockCode();

            string stockName = "";
            string stockCode = data.GetStockCode();

            if (StockTable.Instance.GetStock(stockCode) != null)
            {
                stockName = StockTable.Instance.GetStock(stockCode).GetStockName();
            }

            gridBrokerTransAna.Rows[idx].Cells["Name"].Value = stockName;
            gridBrokerTransAna.Rows[idx].Cells["BFreq"].Value = data.GetBuyFreq();
            gridBrokerTransAna.Rows[idx].Cells["BLot"].Value = data.GetBuyVolume();
            gridBrokerTransAna.Rows[idx].Cells["BVal"].Value = data.GetBuyValue();
            gridBrokerTransAna.Rows[idx].Cells["BAvg"].Value = data.GetBuyAveragePrice();
            gridBrokerTransAna.Rows[idx].Cells["SFreq"].Value = data.GetSellFreq();
            gridBrokerTransAna.Rows[idx].Cells["SLot"].Value = data.GetSellVolume();
            gridBrokerTransAna.Rows[idx].Cells["SValue"].Value = data.GetSellValue();
            gridBrokerTransAna.Rows[idx].Cells["SAvg"].Value = data.GetSellAveragePrice();
            gridBrokerTransAna.Rows[idx].Cells["NAvg"].Value = data.GetnAveragePrice();
            gridBrokerTransAna.Rows[idx].Cells["TLot"].Value = data.GetTotalLot();
            gridBrokerTransAna.Rows[idx].Cells["TVal"].Value = data.GetTotalValue();
            gridBrokerTransAna.Rows[idx].Cells["TFreq"].Value = data.GetTotalFreq();

            gridBrokerTransAna.Rows[idx].Cells["NLot"].Value = data.GetnLot();
            gridBrokerTransAna.Rows[idx].Cells["NBuySell"].Value = data.GetnValue();


            IGridHelper.SetIGVCellStyleByStock(gridBrokerTransAna.Rows[idx].Cells["Code"], data.GetStockCode(), theme);
            IGridHelper.SetIGVCellStyleByStock(gridBrokerTransAna.Rows[idx].Cells["Name"], data.GetStockCode(), theme);

            // Net lots and net value are coloured by sign through the grid helpers.
            IGridHelper.SetIGVCellNegativeColor(gridBrokerTransAna.Rows[idx].Cells["NLot"], data.GetnLot());
            IGridHelper.SetIGVCellPositiveColor(gridBrokerTransAna.Rows[idx].Cells["NBuySell"], data.GetnValue());
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Fills the summary grid's single row, adding it on first use; a later summary overwrites
        /// the same row.
        /// </summary>
        private void UpdateData(HistBrokerSummaryRespond data)
        {
            if (gridBrokerSum.Rows.Count == 0)
            {
                //New row for table
                gridBrokerSum.Rows.Add();
            }

            string brokerName = "";
            string brokerCode = data.GetBrokerCode();
            if (BrokerTable.Instance.GetBroker(brokerCode) != null)
            {
                brokerName = BrokerTable.Instance.GetBroker(brokerCode).GetBrokerName();
            }

            // Column 0 is the Name column; it stays empty when the broker code is not in
            // BrokerTable.
            gridBrokerSum.Rows[0].Cells[0].Value = brokerName;
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["BLot"], data.GetBuyerVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["SLot"], data.GetSellerVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["TLot"], data.GetTotalVol(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["BFreq"], data.GetBuyerFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["SFreq"], data.GetSellerFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["TFreq"], data.GetTotalFreq(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["TBuy"], data.GetBuyerVal(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE);
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["TSell"], data.GetSellerVal(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.POSITIVE);
            // Every column except net value uses the positive colour type, while net value is
            // coloured by sign.
            IGridHelper.SetCellValueAndBackColor(gridBrokerSum.Rows[0].Cells["NetBS"], data.GetNetVal(), ControlsColor.CELLSTYLE_FORECOLOR_TYPE.MIX);
        }

        /// <summary>
        /// Runs on a thread-pool thread and only posts UpdateList to the UI thread with
        /// BeginInvoke, so the socket thread is not held while the grid is built.
        /// </summary>
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (isDisposed)
            {
                return;
            }
            else
            {
                delHbtaList = new DelHisBrokerTransList(UpdateList);
                BeginInvoke(delHbtaList);
            }
        }

        /// <summary>
        /// Stops further socket traffic reaching this form, then saves its attributes; errors here
        /// are swallowed.
        /// </summary>
        private void FrmHistoricalBrokerTrans_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
            // Set first so that replies already in flight skip their Invoke calls.
            isDisposed = true;

            SocketEvent.Instance.RemoveEventListener(SocketConnType.MARKET_INFO, this);
           
            formAttribute.UpdateAttributeOnClosed(this);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Splits a '#'-joined range and returns part 0 (from-date) or part 1 (to-date); for
        /// example "A#B" with index 1 gives "B".
        /// </summary>
        private string GetDateIndex(string szDateGroup, int index = 0)
        {
            string idx = "";
            try
            {
                string[] arrDateGroup = szDateGroup.Split('#');
                return arrDateGroup[index];
            }
            catch(Exception e)
            {

            }
            // A null input or a missing part lands here as an empty string, which never equals
            // today's date, so the today checks then fail.
            return idx;
        }

        /// <summary>
        /// Sends the summary and per-stock history requests for the New selection when all three
        /// parts are set and at least one differs from what was last requested. Old fields that are
        /// still null count as different, so the first complete selection always sends.
        /// </summary>
        private void ProcessRequest()
        {
            if (!String.IsNullOrEmpty(zBrokerNew) && !String.IsNullOrEmpty(zMTypeNew) && !String.IsNullOrEmpty(zDateNew))
            {
                if (!zBrokerNew.Equals(zBrokerOld) || !zMTypeNew.Equals(zMTypeOld) || !zDateNew.Equals(zDateOld))
                {
                    // Old rows and collected replies are cleared before the new reference exists;
                    // mapSumHistBrokerTrans keeps its old sums until the next list completes.
                    lstHistBrokerTrans.Clear();
                    gridBrokerSum.Rows.Clear();
                    gridBrokerTransAna.Rows.Clear();
                    string fromDate = GetDateIndex(zDateNew);
                    string toDate = GetDateIndex(zDateNew, 1);

                    // Called before the Old fields are overwritten, because the unsubscribe
                    // message uses the previous broker and board.
                    ProcessUnsubscribeIfAnyTodayDate();

                    // The summary reply is filtered on the Old fields, so they take the new
                    // values before the requests go out.
                    zDateOld = zDateNew;
                    zBrokerOld = zBrokerNew;
                    zMTypeOld = zMTypeNew;

                    // The summary is requested for the from-date only, while the per-stock request
                    // covers the whole range.
                    msg = MarketMessageWrapper.GetRequestMsgHistBrokerSum(zBrokerNew, zMTypeNew, fromDate);
                    MarketInfoConnection.Instance.WriteSocketData(msg);

                    // lstmsgRef takes the reference of this request, and OnMessage collects and
                    // completes only replies carrying it.
                    msg = MarketMessageWrapper.GetRequestMsgHistBrokerTrans(zBrokerNew, zMTypeNew, fromDate, toDate, ref lstmsgRef);
                    MarketInfoConnection.Instance.WriteSocketData(msg);
                }
            }
        }

        /// <summary>
        /// When the latest range ends today, requests today's broker analysis list and stores its
        /// reference in lstMsgRefForToday; the list-end reply for that reference leads to the
        /// subscribe request.
        /// </summary>
        private void ProcessRequestIfAnyTodayDate()
        {
            string fromDate = GetDateIndex(zDateNew);
            string toDate = GetDateIndex(zDateNew, 1);
            if (toDate == DateTime.Now.ToString("yyyyMMdd"))
            {
                msg = MarketMessageWrapper.GetRequestMsgBrokerTransAna("l", zBrokerNew, zMTypeNew, ref lstMsgRefForToday);
                MarketInfoConnection.Instance.WriteSocketData(msg);
            }
        }

        /// <summary>
        /// Sends the subscribe message for the New broker and board, with no reference, again only
        /// when the range ends today.
        /// </summary>
        private void ProcessSubscribeIfAnyTodayDate()
        {
            string fromDate = GetDateIndex(zDateNew);
            string toDate = GetDateIndex(zDateNew, 1);
            if (toDate == DateTime.Now.ToString("yyyyMMdd"))
            {
                msg = MarketMessageWrapper.GetRequestMsgBrokerTransAna("s", zBrokerNew, zMTypeNew);
                MarketInfoConnection.Instance.WriteSocketData(msg);
            }
        }

        /// <summary>
        /// Tests the to-date of zDateNew, which at this point already holds the new range, and
        /// sends the message for the Old broker and board.
        /// </summary>
        private void ProcessUnsubscribeIfAnyTodayDate()
        {
            string fromDate = GetDateIndex(zDateNew);
            string toDate = GetDateIndex(zDateNew, 1);
            if (toDate == DateTime.Now.ToString("yyyyMMdd"))
            {
                msg = MarketMessageWrapper.GetRequestMsgBrokerTransAna("u", zBrokerOld, zMTypeOld, ref lstMsgRefForToday);
                MarketInfoConnection.Instance.WriteSocketData(msg);
            }
        }

        /// <summary>
        /// Both this and DropDownClosed can fire for one pick; the second call finds New equal to
        /// Old and sends nothing.
        /// </summary>
        private void cboBroker_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboBroker.GetValue != null)
            {
                zBrokerNew = cboBroker.GetValue.ToString();
                ProcessRequest();
            }
        }

        private void cboMarket_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboMarket.SelectedItem != null)
            {
                zMTypeNew = cboMarket.SelectedItem.ToString();
                ProcessRequest();
            }
        }

        /// <summary>
        /// Rebuilds the range from both pickers, so changing either end re-requests the whole
        /// range.
        /// </summary>
        private void dateDate_CloseUp(object sender, EventArgs e)
        {
            DateTime date = dateDate.Value;

            zDateNew = dateDate.Value.ToString("yyyyMMdd");
            zDateNew += "#" + dateDateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        private void FrmHistoricalBrokerTrans_KeyDown(object sender, KeyEventArgs e)
        {
            var keyCode = e.KeyData;
        }

        /// <summary>
        /// Typed keys are dropped, so dates change only through the drop-down calendar.
        /// </summary>
        private void dateDate_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// Leaving the picker repeats the CloseUp logic; an unchanged range sends nothing.
        /// </summary>
        private void dateDate_Leave(object sender, EventArgs e)
        {
            DateTime date = dateDate.Value;

            zDateNew = dateDate.Value.ToString("yyyyMMdd");
            zDateNew += "#" + dateDateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        /// <summary>
        /// With the magnify setting on, the form's new position is passed to FormUtil together with
        /// the MDI parent.
        /// </summary>
        private void FrmHistoricalBrokerTrans_LocationChanged(object sender, EventArgs e)
        {
            if (SettingOrder.FormMagnify)
            {
                FormUtil.MagnifyFormLocation(mdiParent, this);
            }
        }

        /// <summary>
        /// Maximizing is undone and turned into a toggle between filling the parent and a free
        /// window; any other Dock value is left as it is.
        /// </summary>
        private void FrmHistoricalBrokerTrans_SizeChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Escape closes the form from any focused control.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Catches picks made by closing the list, which SelectionChangeCommitted may not report.
        /// </summary>
        private void cboBroker_DropDownClosed(object sender, EventArgs e)
        {
            if (cboBroker.GetValue != null)
            {
                zBrokerNew = cboBroker.GetValue.ToString();
                ProcessRequest();
            }
        }

        /// <summary>
        /// Same range rebuild as the from-date picker; both parts are always read from the
        /// controls.
        /// </summary>
        private void dateDateTo_CloseUp(object sender, EventArgs e)
        {
            DateTime date = dateDateTo.Value;

            zDateNew = dateDate.Value.ToString("yyyyMMdd");
            zDateNew += "#" + dateDateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        /// <summary>
        /// The designer wires this handler to the to-date picker's KeyUp event, not KeyDown.
        /// </summary>
        private void dateDateTo_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
        }

        private void dateDateTo_Leave(object sender, EventArgs e)
        {
            DateTime date = dateDateTo.Value;

            zDateNew = dateDate.Value.ToString("yyyyMMdd");
            zDateNew += "#" + dateDateTo.Value.ToString("yyyyMMdd");
            ProcessRequest();
        }

        /// <summary>
        /// One tick after the last live update, all highlights go away and the timer stops until
        /// the next update.
        /// </summary>
        private void clearHighlightSTATimer_Tick(object sender, EventArgs e)
        {
            ClearHighlightSTA();
            clearHighlightSTATimer.Enabled = false;
        }

        /// <summary>
        /// Resets every cell of every column to the theme's grid background, which also clears any
        /// background set by the helper calls.
        /// </summary>
        private void ClearHighlightSTA()
        {
            foreach (iGCol col in gridBrokerTransAna.Cols)
            {
                foreach (iGCell c in col.Cells)
                {
                    c.BackColor = ControlsColor.GetColorGridBG(theme);
                }
            }
        }

        /// <summary>
        /// Sorting moves rows, so the No column is rewritten from each row's new position to run 1,
        /// 2, 3 from the top.
        /// </summary>
        private void gridBrokerTransAna_AfterContentsSorted(object sender, EventArgs e)
        {
            foreach(iGRow row in gridBrokerTransAna.Rows)
            {
                row.Cells[0].Value = row.Index + 1;
            }
        }
    }
}
