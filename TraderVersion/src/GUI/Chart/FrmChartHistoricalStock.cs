/*
 * Shows the daily price history of one stock or one index in a chart control, along with tools for
 * indicators, drawings and the visible range. Double-clicking a row in the stock or index grid
 * sends a history request, rebuilds an empty chart and disables the form. OnMessage keeps a reply
 * row in a locked buffer only when it carries the latest request reference. When a list reply with
 * status "1" matches that request, a background worker appends the buffered rows to the chart; for
 * a stock, the first live summary is first turned into today's row. Later summaries are kept in
 * one field and written over today's bar by a UI timer. Several helpers set panelToUse, call
 * EnumSeries and then read seriesNameInPanel, so those helpers and the enumeration handler share
 * that state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using STOCKCHARTXLib;
using EvteRio.Windows.iGridLib;
using System.Globalization;
using TraderVersion.Consts;
using TraderVersion.Code.Config;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Code.Message.History.Response;
using TraderVersion.Code.Utililty;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Connectivity.Socket.Management.Event;
using AxSTOCKCHARTXLib;
using TraderVersion.Code.Message.History.Wrapper;
using TraderVersion.Message.Market.Response.Object;
using LiteVersion;
using System.Timers;

namespace TraderVersion.GUI.Chart
{
    public partial class FrmChartHistoricalStock : Form, IGeneralSocket
    {
        /// <summary>
        /// Tells which requester the chart is bound to. It decides which buffer OnMessage fills and
        /// which buffer UpdateList and ClearChart use.
        /// </summary>
        private enum CurrentType
        {
            NotSet = 0,
            Stock = 1,
            Indice = 2
        }

        string m_name = "";

        /// <summary>
        /// Each requester keeps the current symbol and the reference of its last request. SetStock
        /// or SetIndice sends a new request, and replies are matched against LastMessageRef.
        /// </summary>
        HistoricalStockRequester histStockRequester;
        HistoricalIndicesRequester histIndiceRequester;

        /// <summary>
        /// False until the first summary for the current stock and board arrives. That first
        /// summary sends the subscription and starts the chart fill, and later summaries only
        /// replace currentStockSummaryRespond. RequestDataByStock sets it back to false for each
        /// new stock.
        /// </summary>
        bool isStockSummarySubscribed;

        /// <summary>
        /// Holds the latest live summary that has not yet been drawn. OnMessage writes it and
        /// stockSummaryTimer_Tick reads it and then sets it to null, so each summary is applied at
        /// most once and summaries that arrive between ticks are replaced by newer ones.
        /// </summary>
        StockSummaryRespond currentStockSummaryRespond;

        /// <summary>
        /// Five-second fallback that re-enables the form after a request, in case the background
        /// fill does not complete. StartTimer creates a new one for each request.
        /// </summary>
        System.Timers.Timer timer;

        /// <summary>
        /// Panel number whose series EnumSeries should collect into seriesNameInPanel; -1 means
        /// collect nothing. Callers set it just before EnumSeries and reset it just after.
        /// </summary>
        int panelToUse = -1;

        #region Field
        /// <summary>
        /// Indicator type values that are added to panel 0 over the price series instead of to a
        /// new panel. Both indicator grid handlers check this list.
        /// </summary>
        List<int> listIndicatorInMainPanel = new List<int>() { 0, 17, 42, 45 };
        /// <summary>
        /// Julian date of the three-month cutoff, converted by the chart each time it is read.
        /// UpdateData compares each appended row against it.
        /// </summary>
        double JDate3MonthAgoD { get { return histStockChart.ToJulianDate(JDate3MonthAgo.Year, JDate3MonthAgo.Month, JDate3MonthAgo.Day, 0, 0, 0); } }
        /// <summary>
        /// Filled by histStockChart_EnumSeriesEvent during an EnumSeries call. Each caller copies
        /// or uses it and then clears it.
        /// </summary>
        List<string> seriesNameInPanel = new List<string>();
        /// <summary>
        /// Names of the five base series of the current symbol. The paint handler uses it to decide
        /// when to show last-tick labels.
        /// </summary>
        List<string> listSeriesName = new List<string>();
        /// <summary>
        /// Series drawn on the price panel: the four price series plus the indicator series that
        /// the Add helpers put there.
        /// </summary>
        List<string> listSeriesNameFirstPanel = new List<string>();
        List<string> listIndicator = new List<string>();

        /// <summary>
        /// Buffer of history rows for the current stock, locked on every access because OnMessage
        /// adds to it while the worker reads it. ClearChart(reset: true) keeps it, so a view can be
        /// rebuilt without a new request.
        /// </summary>
        List<HistStockForChartRespond> lstHistStockForChart = new List<HistStockForChartRespond>();

        List<HistIndiceForChartRespond> lstHistIndiceForChart = new List<HistIndiceForChartRespond>();

        /// <summary>
        /// Cutoffs are fixed when the form is created from the current time, not when data is
        /// requested, so a form left open keeps its original cutoffs.
        /// </summary>
        DateTime JDate3MonthAgo = DateTime.Now.AddMonths(-3);
        /// <summary>
        /// Starts at 1 and grows by one for every appended row dated before the cutoff. When older
        /// rows arrive first, it ends as the one-based index of the first record inside the window;
        /// for example, 40 older rows give 41.
        /// </summary>
        int lastRecord3MonthAgo = 1;
        double JDate6MonthAgoD { get { return histStockChart.ToJulianDate(JDate6MonthAgo.Year, JDate6MonthAgo.Month, JDate6MonthAgo.Day, 0, 0, 0); } }
        DateTime JDate6MonthAgo = DateTime.Now.AddMonths(-6);
        int lastRecord6MonthAgo = 1;
        double JDate1YearAgoD { get { return histStockChart.ToJulianDate(JDate1YearAgo.Year, JDate1YearAgo.Month, JDate1YearAgo.Day, 0, 0, 0); } }
        DateTime JDate1YearAgo = DateTime.Now.AddYears(-1);
        int lastRecord1YearAgo = 1;

        private CurrentType currentType = CurrentType.NotSet;

        /// <summary>
        /// Label per series name shown in flpChartSeriesTitle. SetLabelSeriesNameAndValue reuses,
        /// adds and disposes entries so that they match the series of panel 0.
        /// </summary>
        Dictionary<string, Label> dictSeriesTitle = new Dictionary<string, Label>();

        /// <summary>
        /// Record the tooltip was last set for, so that moving the mouse within the same record
        /// does not reset the tooltip.
        /// </summary>
        int lastChartRecordMoveEvent = -1;

        /// <summary>
        /// Drawings in the order they were made, as name and study type, with -1 marking a user
        /// trend line. UndoDrawing removes the last one and ClearDrawing removes all of them.
        /// </summary>
        List<KeyValuePair<string, int>> listDrawing = new List<KeyValuePair<string, int>>();
        /// <summary>
        /// Trend line or user label last left-clicked on the chart. The Delete key removes it when
        /// no series is focused.
        /// </summary>
        KeyValuePair<string, ObjectType>? currentObject = null;
        /// <summary>
        /// Last mouse position over the chart, shifted by the chart's location. It is where the
        /// right-click context menu is shown.
        /// </summary>
        Point lastPoint;

        /// <summary>
        /// Name of the series last selected on the chart. ClickEvent clears it, and the Delete key
        /// removes this series before it looks at any object.
        /// </summary>
        string focusedSeries = "";
        #endregion
        #region Init

        public FrmChartHistoricalStock()
        {
            InitializeComponent();

            this.Icon = LiteVersion.Properties.Resources.Icon;
            // Double buffering cuts flicker while the form repaints its chart and labels.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

        }

        #endregion

        /// <summary>
        /// Requesters are created here rather than in the constructor, so every request handler
        /// depends on Load having run. The listener is registered before the grids are filled, and
        /// the empty filter lists every known stock.
        /// </summary>
        private void FrmChartHistoricalStock_Load(object sender, EventArgs e)
        {
            histIndiceRequester = new HistoricalIndicesRequester();
            histStockRequester = new HistoricalStockRequester();

            histStockChart.HorizontalSeparatorColor = Color.Gray;
            histStockChart.HorizontalSeparators = true;
            // These chart defaults are set once per form. The Up and Down color buttons and the
            // theme buttons change them later.
            histStockChart.UseVolumeUpDownColors = false;
            histStockChart.DisplayInfoText = false;
            histStockChart.XGrid = false;
            histStockChart.UpColor = Color.Lime;
            histStockChart.DownColor = Color.Red;

            SocketEvent.Instance.AddEventListener(SocketConnType.MarketInfo, this);
            LoadTechnicalIndicator();
            LoadIndices();

            AddStockToGridByFilter("");

            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Fills the index grid from a fixed list of codes. The hidden Value column keeps the code
        /// used for the request, and the visible Text column shows the description from the index
        /// code table.
        /// </summary>
        private void LoadIndices()
        {
            List<string> listIndexCode = new List<string>();

            listIndexCode.Add("AGRI");
            listIndexCode.Add("BASIC-IND");
            listIndexCode.Add("BISNIS-27");
            listIndexCode.Add("COMPOSITE");
            listIndexCode.Add("CONSUMER");
            listIndexCode.Add("DBX");
            listIndexCode.Add("FINANCE");
            listIndexCode.Add("ISSI");
            listIndexCode.Add("INFRASTRUC");
            listIndexCode.Add("JII");
            listIndexCode.Add("KOMPAS100");
            listIndexCode.Add("LQ45");
            listIndexCode.Add("MBX");
            listIndexCode.Add("MANUFACTUR");
            listIndexCode.Add("MINING");
            listIndexCode.Add("MISC-IND");
            listIndexCode.Add("PEFINDO25");
            listIndexCode.Add("PROPERTY");
            listIndexCode.Add("SRI-KEHATI");
            listIndexCode.Add("TRADE");

            for (int i = 0; i < listIndexCode.Count; i++)
            {
                string indexCode = listIndexCode[i];
                iGRow row = gridIndices.Rows.Add();
                row.Cells["Value"].Value = indexCode;
                row.Cells["Text"].Value = MsgConst.IndexCodeList.GetIndexCodeDes(indexCode);
            }
        }
        /// <summary>
        /// Splits every Indicator enum value between the Main and Additional tabs. A value goes to
        /// Main when it is in mainTechnicalIndicators and to Additional otherwise. Each row keeps
        /// the numeric value, the raw enum name and a display name without the leading "ind". Rows
        /// are sorted by numeric value.
        /// </summary>
        private void LoadTechnicalIndicator()
        {
            List<int> mainTechnicalIndicators = new List<int>() { 0, 8, 17, 19, 31, 33, 34, 42, 45, 50, 52, 54, 56 };
            mainTechnicalIndicators.Add(13);
            mainTechnicalIndicators.Add(18);
            mainTechnicalIndicators.Add(21);
            mainTechnicalIndicators.Add(35);
            mainTechnicalIndicators.Add(36);
            mainTechnicalIndicators.Add(39);
            mainTechnicalIndicators.Add(65);
            Dictionary<int, string> dictMainTechnicalIndicators = new Dictionary<int, string>();
            Dictionary<int, string> dictAdditionalTechnicalIndicators = new Dictionary<int, string>();
            foreach (int value in Enum.GetValues(typeof(Indicator)))
            {
                Indicator linetype = (Indicator)value;
                string linetypeName = linetype.ToString();
                // Remove(3) keeps only the first three characters, so this checks for the prefix
                // and then drops it with Substring(3).
                if (linetypeName.Remove(3) == "ind")
                {
                    linetypeName = linetypeName.Substring(3);
                }
                if (mainTechnicalIndicators.Contains(value))
                {
                    dictMainTechnicalIndicators[value] = linetypeName;
                }
                else
                {
                    dictAdditionalTechnicalIndicators[value] = linetypeName;
                }
            }

            // Dictionary key order is not guaranteed, so the keys are sorted before the rows are
            // added.
            List<int> keyList1 = dictMainTechnicalIndicators.Keys.ToList();
            keyList1.Sort();

            foreach (int key in keyList1)
            {
                string value;
                Indicator linetype = (Indicator)key;
                if (dictMainTechnicalIndicators.TryGetValue(key, out value))
                {
                    iGRow row = gridIndicatorMain.Rows.Add();
                    row.Cells["Value"].Value = key;
                    row.Cells["Name"].Value = linetype.ToString();
                    row.Cells["Text"].Value = value;
                }
            }

            List<int> keyList2 = dictAdditionalTechnicalIndicators.Keys.ToList();
            keyList2.Sort();

            foreach (int key in keyList2)
            {
                string value;
                Indicator linetype = (Indicator)key;
                if (dictAdditionalTechnicalIndicators.TryGetValue(key, out value))
                {
                    iGRow row = gridAdditionalIndicator.Rows.Add();
                    row.Cells["Value"].Value = key;
                    row.Cells["Name"].Value = linetype.ToString();
                    row.Cells["Text"].Value = value;
                }
            }
        }

        /// <summary>
        /// Builds the stock grid from two tables. A code is kept when its code or its name contains
        /// the filter in any case, the union is deduplicated and sorted, and each row's name comes
        /// from the first table when the code is in both. An empty filter keeps every code. The
        /// caller clears the grid first.
        /// </summary>
        private void AddStockToGridByFilter(string filter)
        {
            Hashtable hsStockList = StockTable.Instance.GetStockList();
            List<string> stockCodeList = new List<string>();
            foreach (string stockCode in hsStockList.Keys)
            {
                string stockName = "";
                var stockData = ((StockData)hsStockList[stockCode]);
                if (stockData != null)
                {
                    stockName = stockData.GetStockName();
                }
                if (CheckStringByFilter(filter, stockCode) || CheckStringByFilter(filter, stockName))
                {
                    stockCodeList.Add(stockCode);
                }
            }
            Hashtable hsTSStockList = StockTable.Instance.GetTSStockList();
            foreach (string stockCode in hsTSStockList.Keys)
            {
                string stockName = "";
                var stockData = ((TSStockData)hsTSStockList[stockCode]);
                if (stockData != null)
                {
                    stockName = stockData.GetStockName();
                }
                if (CheckStringByFilter(filter, stockCode) || CheckStringByFilter(filter, stockName))
                {
                    // A code already taken from the first table is skipped here, so each code
                    // appears in the grid only once.
                    if (!stockCodeList.Contains(stockCode))
                    {
                        stockCodeList.Add(stockCode);
                    }
                }
            }

            stockCodeList.Sort();

            foreach (string stockCode in stockCodeList)
            {
                // The first table wins when a code is in both tables, and a code with a null entry
                // in both tables gets no row.
                if (hsStockList[stockCode] != null)
                {
                    var stockData = ((StockData)hsStockList[stockCode]);
                    if (stockData != null)
                    {
                        iGRow row = gridStock.Rows.Add();
                        row.Cells["StockCode"].Value = stockCode;
                        row.Cells["StockName"].Value = stockData.GetStockName();
                    }
                }
                else if (hsTSStockList[stockCode] != null)
                {
                    var stockData = ((TSStockData)hsTSStockList[stockCode]);
                    if (stockData != null)
                    {
                        iGRow row = gridStock.Rows.Add();
                        row.Cells["StockCode"].Value = stockCode;
                        row.Cells["StockName"].Value = stockData.GetStockName();
                    }
                }
            }
        }

        /// <summary>
        /// Case-insensitive substring test: filter "abc" matches "XABCD", and an empty filter
        /// matches every value.
        /// </summary>
        private bool CheckStringByFilter(string filter, string value)
        {
            bool isMatch = false;
            string val = value.ToUpper();
            string f = filter.ToUpper();
            isMatch = val.Contains(f);
            return isMatch;
        }

        private void gridStock_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            RequestDataFromRowIndexGrid(e.RowIndex);
        }

        /// <summary>
        /// When RequestDataByStock returns false and the row's stock is already the current stock,
        /// the chart is rebuilt from the rows already buffered and no new request is sent.
        /// </summary>
        private void RequestDataFromRowIndexGrid(int rowIndex)
        {
            iGRow row = gridStock.Rows[rowIndex];
            if (row != null && row.Cells["StockCode"].Value != null)
            {
                string stockCode = row.Cells["StockCode"].Value.ToString();
                if (!RequestDataByStock(stockCode) && stockCode.Equals(histStockRequester.Stock))
                {
                    currentType = CurrentType.Stock;
                    ResetView(stockCode);
                }
            }
        }

        public bool RequestDataByStock(string stockCode)
        {
            // Captured before SetStock replaces it, so the message below refers to the stock being
            // left. The same marker "u" is sent for the current stock when the form closes.
            string oldStockCode = histStockRequester.Stock;
            // SetStock sends the request at once. The type and the summary flag are set for the
            // new stock first, and the list stays locked until the chart is cleared, so rows of
            // the new request that arrive meanwhile wait and are kept.
            lock (lstHistStockForChart)
            {
                CurrentType oldType = currentType;
                bool oldSubscribed = isStockSummarySubscribed;
                currentType = CurrentType.Stock;
                isStockSummarySubscribed = false;
                if (histStockRequester.SetStock(stockCode))
                {
                    string reqMsg = MarketMessageWrapper.GetRequestMsgStockSummary("u", oldStockCode, histStockRequester.Board);
                    MarketInfoConnection.Instance.WriteSocketData(reqMsg);

                    // The order matters: the chart and buffer are cleared and the empty series are
                    // created before any reply can be drawn. The form stays disabled until the
                    // worker completes or the five-second timer fires.
                    ClearChart();
                    LoadChart(histStockRequester.Stock);
                    SetEnable(false);
                    StartTimer();
                    return true;
                }
                // The request was not made, so the previous type and subscription state are
                // restored and the chart is left as it was.
                currentType = oldType;
                isStockSummarySubscribed = oldSubscribed;
            }
            return false;
        }

        public bool RequestDataByIndice(string indice)
        {
            // As for a stock: the type is set and the list locked before SetIndice sends the
            // request, so its rows are kept.
            lock (lstHistIndiceForChart)
            {
                CurrentType oldType = currentType;
                currentType = CurrentType.Indice;
                if (histIndiceRequester.SetIndice(indice))
                {
                    ClearChart();
                    LoadChart(histIndiceRequester.Indice);
                    SetEnable(false);
                    StartTimer();
                    return true;
                }
                currentType = oldType;
            }
            return false;
        }

        /// <summary>
        /// Fallback that re-enables the form five seconds after a request. Elapsed runs on a
        /// thread-pool thread, which is why SetEnable marshals to the UI thread.
        /// </summary>
        private void StartTimer()
        {
            timer = new System.Timers.Timer();
            timer.Interval = 5000;
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            timer.Enabled = true;
        }

        private void timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            SetEnable(true);
            timer.Stop();
        }

        /// <summary>
        /// Empties the chart and the series title labels and resets the three window counters to 1.
        /// With reset false it also empties the buffer for the current type. With reset true the
        /// buffer is kept, so UpdateList can replay it and count the windows again from the start.
        /// </summary>
        private void ClearChart(bool reset = false)
        {
            histStockChart.RemoveAllSeries();
            histStockChart.ClearDrawings();
            histStockChart.ClearAllSeries();
            if (!reset)
            {
                if (currentType == CurrentType.Stock)
                {
                    lock (lstHistStockForChart)
                    {
                        lstHistStockForChart.Clear();
                    }
                }
                else if (currentType == CurrentType.Indice)
                {
                    lock (lstHistIndiceForChart)
                    {
                        lstHistIndiceForChart.Clear();
                    }
                }
            }
            lastRecord1YearAgo = 1;
            lastRecord3MonthAgo = 1;
            lastRecord6MonthAgo = 1;
            lblDate.Text = "Date : ";
            foreach (Control control in flpChartSeriesTitle.Controls)
            {
                control.Dispose();
            }
            foreach (Label label in dictSeriesTitle.Values)
            {
                label.Dispose();
            }
            dictSeriesTitle.Clear();
        }

        /// <summary>
        /// Creates two panels for a symbol. The first holds open, high, low and close as
        /// candlestick series, and the second holds the volume as a weight-4 line in the configured
        /// color. Open and close get the contrast color of the chart background so they stay
        /// visible on both themes. The window title shows whether a stock or an index is loaded.
        /// </summary>
        private void LoadChart(string Symbol)
        {
            listSeriesName.Clear();
            listSeriesNameFirstPanel.Clear();
            int panelNo = 0;
            histStockChart.Symbol = Symbol;

            panelNo = histStockChart.AddChartPanel();
            histStockChart.AddSeries(Symbol + ".open", SeriesType.stCandleStickVertBar, panelNo);
            histStockChart.AddSeries(Symbol + ".high", SeriesType.stCandleStickVertBar, panelNo);
            histStockChart.AddSeries(Symbol + ".low", SeriesType.stCandleStickVertBar, panelNo);
            histStockChart.AddSeries(Symbol + ".close", SeriesType.stCandleStickVertBar, panelNo);
            histStockChart.set_SeriesColor(Symbol + ".open", ColorTranslator.ToOle(ContrastColor(histStockChart.ChartBackColor)));
            histStockChart.set_SeriesColor(Symbol + ".high", ColorTranslator.ToOle(Color.Lime));
            histStockChart.set_SeriesColor(Symbol + ".close", ColorTranslator.ToOle(ContrastColor(histStockChart.ChartBackColor)));
            histStockChart.set_SeriesColor(Symbol + ".low", ColorTranslator.ToOle(Color.Red));

            panelNo = histStockChart.AddChartPanel();
            histStockChart.AddSeries(Symbol + ".volume", SeriesType.stLine, panelNo);
            Color generalVolumeColor = ColorTranslator.FromHtml(AppConfig.ConfigColor.GeneralVolume);
            histStockChart.set_SeriesWeight(Symbol + ".volume", 4);
            histStockChart.set_SeriesColor(Symbol + ".volume", ColorTranslator.ToOle(generalVolumeColor));

            listSeriesName.Add(Symbol + ".open");
            listSeriesName.Add(Symbol + ".high");
            listSeriesName.Add(Symbol + ".low");
            listSeriesName.Add(Symbol + ".close");
            // Only the four price series are copied into the first-panel list; volume sits on the
            // second panel.
            listSeriesNameFirstPanel.AddRange(listSeriesName);
            listSeriesName.Add(Symbol + ".volume");

            histStockChart.ThreeDStyle = true;
            histStockChart.DisplayTitles = false;
            histStockChart.AntialiasLines = false;

            if (currentType == CurrentType.Stock)
            {
                this.Text = "Chart Historical Stock - " + Symbol;
            }
            else if (currentType == CurrentType.Indice)
            {
                this.Text = "Chart Historical Indice - " + Symbol;
            }
        }

        /// <summary>
        /// Copies the buffer under its lock and appends the copy outside it, so OnMessage can keep
        /// adding rows while the chart is filled. It then marks bars whose open equals close in
        /// yellow and shows the last six months. Any exception stops the rest of the pass without a
        /// message.
        /// </summary>
        private void UpdateList()
        {
            try
            {
                string Symbol = histStockChart.Symbol;
                if (currentType == CurrentType.Stock)
                {
                    List<HistStockForChartRespond> listData = new List<HistStockForChartRespond>();
                    lock (lstHistStockForChart)
                    {
                        listData = new List<HistStockForChartRespond>(lstHistStockForChart);
                    }
                    for (int i = 0; i < listData.Count; i++)
                    {
                        UpdateData(listData[i]);
                    }
                }
                else if (currentType == CurrentType.Indice)
                {
                    List<HistIndiceForChartRespond> listData = new List<HistIndiceForChartRespond>();
                    lock (lstHistIndiceForChart)
                    {
                        listData = new List<HistIndiceForChartRespond>(lstHistIndiceForChart);
                    }
                    for (int i = 0; i < listData.Count; i++)
                    {
                        UpdateData(listData[i]);
                    }
                }

                // Volumes are stored divided by 1000, so "K" is the unit that the tooltip adds
                // after them.
                histStockChart.VolumePostfixLetter = "K";
                histStockChart.Update();

                // Starts at record 2, so the first record is never recolored. For example, open
                // 500 and close 500 on record 3 gives a yellow close bar.
                for (int record = 2; record <= histStockChart.RecordCount; record++)
                {
                    double open = histStockChart.GetValue(histStockChart.Symbol + ".open", record);
                    double close = histStockChart.GetValue(histStockChart.Symbol + ".close", record);
                    if (open == close)
                    {
                        histStockChart.set_BarColor(record, histStockChart.Symbol + ".close", ColorTranslator.ToOle(Color.Yellow));
                    }
                }

                ChangeViewTo6Month();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds the default set of indicators, each only when there are enough records and no
        /// series of that name yet. With 150 records MA3 (needs 200) and MA4 (needs 400) are
        /// skipped, while the others are added.
        /// </summary>
        private void AddDefaultIndicator()
        {
            AddBollingerBands("BB", 7, Color.Gray);
            AddMovingAverage("MA1", 7, Color.Red);
            AddMovingAverage("MA2", 25, Color.Blue);
            AddStochastic();
            AddMovingAverage("MA3", 100, Color.Lime);
            AddMovingAverage("MA4", 200, Color.Gold);
            AddMovingAverage("MA", Color.Gold);
        }

        /// <summary>
        /// quote from server
        /// </summary>
        /// <param name="data"></param>
        private void UpdateData(StockSummaryRespond data)
        {
            // Overwrites today's bar with live values. The date comes from DateTime.Today, which
            // is midnight, so the Julian date equals the one from the "yyyy-MM-dd" row that
            // OnMessage built from the first summary, and EditValue hits that same record.
            // Summaries for any other stock are ignored.
            try
            {
                if (data != null && data.GetStock() == histStockRequester.Stock)
                {
                    string Symbol = data.GetStock();
                    CultureInfo customCulture = CultureInfo.InvariantCulture;
                    DateTime jdate = DateTime.Today;
                    double JulianDate = histStockChart.ToJulianDate(jdate.Year, jdate.Month, jdate.Day, jdate.Hour, jdate.Minute, jdate.Second);
                    double open = 0;
                    // A zero field means no trade yet, so the previous close is used in its place.
                    // For example, open 0 with previous 1250 gives open 1250.
                    if (data.GetOpen() != 0)
                    {
                        open = data.GetOpen();
                    }
                    else
                    {
                        open = data.GetPrev();
                    }

                    double high = 0;
                    if (data.GetHigh() != 0)
                    {
                        high = data.GetHigh();
                    }
                    else
                    {
                        high = data.GetPrev();
                    }
                    double low = 0;
                    if (data.GetLow() != 0)
                    {
                        low = data.GetLow();
                    }
                    else
                    {
                        low = data.GetPrev();
                    }
                    double close = 0;
                    if (data.GetLast() != 0)
                    {
                        close = data.GetLast();
                    }
                    else
                    {
                        close = data.GetPrev();
                    }
                    histStockChart.EditValue(Symbol + ".open", JulianDate, open);
                    histStockChart.EditValue(Symbol + ".high", JulianDate, high);
                    histStockChart.EditValue(Symbol + ".low", JulianDate, low);
                    histStockChart.EditValue(Symbol + ".close", JulianDate, close);
                    // Volume is stored in thousands, matching the "K" postfix: 2,500,000 shares
                    // are stored as 2500.
                    histStockChart.EditValue(Symbol + ".volume", JulianDate, (double)data.GetVol() / (double)1000);
                    // Indicators are recalculated so that they include the edited last bar.
                    histStockChart.RecalculateIndicators();
                    histStockChart.Update();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Appends one history row to the five series of the current stock and updates the window
        /// counters. The date must parse as "yyyy-MM-dd"; a row that fails to parse is skipped and
        /// only written to the console. Zero price fields fall back to the previous close.
        /// </summary>
        private void UpdateData(HistStockForChartRespond data)
        {
            try
            {
                string Symbol = histStockRequester.Stock;
                CultureInfo customCulture = CultureInfo.InvariantCulture;
                DateTime jdate = DateTime.ParseExact(data.GetDate(), "yyyy-MM-dd", customCulture);
                double JulianDate = histStockChart.ToJulianDate(jdate.Year, jdate.Month, jdate.Day, jdate.Hour, jdate.Minute, jdate.Second);
                double open = 0;
                if (data.GetOpen() != 0)
                {
                    open = data.GetOpen();
                }
                else
                {
                    open = data.GetPrev();
                }

                double high = 0;
                if (data.GetHigh() != 0)
                {
                    high = data.GetHigh();
                }
                else
                {
                    high = data.GetPrev();
                }
                double low = 0;
                if (data.GetLow() != 0)
                {
                    low = data.GetLow();
                }
                else
                {
                    low = data.GetPrev();
                }
                double close = 0;
                if (data.GetLast() != 0)
                {
                    close = data.GetLast();
                }
                else
                {
                    close = data.GetPrev();
                }
                histStockChart.AppendValue(Symbol + ".open", JulianDate, open);
                histStockChart.AppendValue(Symbol + ".high", JulianDate, high);
                histStockChart.AppendValue(Symbol + ".low", JulianDate, low);
                histStockChart.AppendValue(Symbol + ".close", JulianDate, close);
                histStockChart.AppendValue(Symbol + ".volume", JulianDate, (double)data.GetVolume() / (double)1000);
                // Each counter counts rows older than its cutoff. A row older than a year
                // therefore raises all three counters.
                if (JulianDate < JDate3MonthAgoD)
                {
                    lastRecord3MonthAgo++;
                }
                if (JulianDate < JDate6MonthAgoD)
                {
                    lastRecord6MonthAgo++;
                }
                if (JulianDate < JDate1YearAgoD)
                {
                    lastRecord1YearAgo++;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Same as the stock overload, for index rows under the index requester's symbol.
        /// </summary>
        private void UpdateData(HistIndiceForChartRespond data)
        {
            try
            {
                string Symbol = histIndiceRequester.Indice;
                CultureInfo customCulture = CultureInfo.InvariantCulture;
                DateTime jdate = DateTime.ParseExact(data.GetDate(), "yyyy-MM-dd", customCulture);
                double JulianDate = histStockChart.ToJulianDate(jdate.Year, jdate.Month, jdate.Day, jdate.Hour, jdate.Minute, jdate.Second);
                double open = 0;
                if (data.GetOpen() != 0)
                {
                    open = data.GetOpen();
                }
                else
                {
                    open = data.GetPrev();
                }

                double high = 0;
                if (data.GetHigh() != 0)
                {
                    high = data.GetHigh();
                }
                else
                {
                    high = data.GetPrev();
                }
                double low = 0;
                if (data.GetLow() != 0)
                {
                    low = data.GetLow();
                }
                else
                {
                    low = data.GetPrev();
                }
                double close = 0;
                if (data.GetLast() != 0)
                {
                    close = data.GetLast();
                }
                else
                {
                    close = data.GetPrev();
                }
                histStockChart.AppendValue(Symbol + ".open", JulianDate, open);
                histStockChart.AppendValue(Symbol + ".high", JulianDate, high);
                histStockChart.AppendValue(Symbol + ".low", JulianDate, low);
                histStockChart.AppendValue(Symbol + ".close", JulianDate, close);
                histStockChart.AppendValue(Symbol + ".volume", JulianDate, (double)data.GetVolume() / (double)1000);
                if (JulianDate < JDate3MonthAgoD)
                {
                    lastRecord3MonthAgo++;
                }
                if (JulianDate < JDate6MonthAgoD)
                {
                    lastRecord6MonthAgo++;
                }
                if (JulianDate < JDate1YearAgoD)
                {
                    lastRecord1YearAgo++;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        #region Implementation of IGeneralSocket

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        /// <summary>
        /// Sorts incoming market replies by their exact runtime type. History rows are kept only
        /// when the chart type matches and their reference equals the latest request's, so rows
        /// from an earlier request are dropped. A list reply for the latest request starts the next
        /// step, and summaries are matched by both stock and board.
        /// </summary>
        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null)
            {
                return;
            }
            if (data.GetType() == typeof(HistStockForChartRespond))
            {
                if (currentType == CurrentType.Stock)
                {
                    HistStockForChartRespond stockData = (HistStockForChartRespond)data;
                    // Rows from a superseded request carry an older reference and are dropped
                    // here.
                    if (stockData.GetMsgRef().Equals(histStockRequester.LastMessageRef))
                    {
                        lock (lstHistStockForChart)
                        {
                            lstHistStockForChart.Add(stockData);
                        }
                    }
                }
            }
            else if (data.GetType() == typeof(HistIndiceForChartRespond))
            {
                if (currentType == CurrentType.Indice)
                {
                    HistIndiceForChartRespond indiceData = (HistIndiceForChartRespond)data;
                    if (indiceData.GetMsgRef().Equals(histIndiceRequester.LastMessageRef))
                    {
                        lock (lstHistIndiceForChart)
                        {
                            lstHistIndiceForChart.Add(indiceData);
                        }
                    }
                }
            }
            else if (data.GetType() == typeof(HistListIdentityRespond))
            {
                HistListIdentityRespond histListIdentityRespond = (HistListIdentityRespond)data;
                // For a stock, the fill waits for the first live summary, which is requested here
                // with marker "l". For an index there is no summary, so the worker starts at once.
                if (histListIdentityRespond.GetStatus_list() == "1")
                {
                    if (currentType == CurrentType.Stock)
                    {
                        if (histListIdentityRespond.GetMsgRef().Equals(histStockRequester.LastMessageRef))
                        {
                            string reqMsg = MarketMessageWrapper.GetRequestMsgStockSummary("l", histStockRequester.Stock, histStockRequester.Board);
                            MarketInfoConnection.Instance.WriteSocketData(reqMsg);
                        }
                    }
                    else if (currentType == CurrentType.Indice)
                    {
                        if (histListIdentityRespond.GetMsgRef().Equals(histIndiceRequester.LastMessageRef))
                        {
                            helperBGWorker.RunWorkerAsync();
                        }
                    }
                }

            }
            else if (data.GetType() == typeof(StockSummaryRespond))
            {
                StockSummaryRespond stockSummary = (StockSummaryRespond)data;
                if(CheckFilter(stockSummary.GetStock(),stockSummary.Getboard(),histStockRequester.Stock, histStockRequester.Board))
                {
                    // The first matching summary sends the subscription with marker "s", is stored
                    // for the timer, and is added to the buffer as today's row before the worker
                    // runs. Every later summary only replaces the stored one.
                    if (!isStockSummarySubscribed)
                    {
                        isStockSummarySubscribed = true;
                        string reqMsg = MarketMessageWrapper.GetRequestMsgStockSummary("s", histStockRequester.Stock, histStockRequester.Board);
                        MarketInfoConnection.Instance.WriteSocketData(reqMsg);
                        this.currentStockSummaryRespond = stockSummary;

                        HistStockForChartRespond newData = new HistStockForChartRespond();
                        newData.setAverage(stockSummary.GetAvg());
                        newData.SetBoard(stockSummary.Getboard());
                        newData.SetChange(stockSummary.GetChg());
                        // Today's date in the same format the history rows use, so UpdateData
                        // parses it like any other row and later summaries can edit it by date.
                        newData.SetDate(DateTime.Today.ToString("yyyy-MM-dd"));
                        newData.SetFreq(stockSummary.GetFreq());
                        newData.SetHigh(stockSummary.GetHigh());
                        newData.SetLast(stockSummary.GetLast());
                        newData.SetLow(stockSummary.GetLow());
                        newData.SetOpen(stockSummary.GetOpen());
                        newData.SetPrev(stockSummary.GetPrev());
                        newData.SetStock(stockSummary.GetStock());
                        newData.SetValue(stockSummary.GetVal());
                        newData.SetVolume(stockSummary.GetVol());

                        lock (lstHistStockForChart)
                        {
                            lstHistStockForChart.Add(newData);
                        }

                        helperBGWorker.RunWorkerAsync();
                    }
                    else
                    {
                        this.currentStockSummaryRespond = stockSummary;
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

        #endregion

        /// <summary>
        /// Runs on the worker thread. It appends all buffered rows, then adds the stochastic panel
        /// if there are at least ten records. RunWorkerCompleted re-enables the form.
        /// </summary>
        private void helperBGWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            UpdateList();
            AddStochastic();
        }

        /// <summary>
        /// Stops the fallback timer, sends the "u" summary message for the current stock and stops
        /// listening to the market connection.
        /// </summary>
        private void FrmChartHistoricalStock_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (timer != null)
            {
                timer.Stop();
                timer.Close();
            }
            string reqMsg = MarketMessageWrapper.GetRequestMsgStockSummary("u", histStockRequester.Stock, histStockRequester.Board);
            MarketInfoConnection.Instance.WriteSocketData(reqMsg);
            SocketEvent.Instance.RemoveEventListener(SocketConnType.MarketInfo, this);
        }


        /// <summary>
        /// Adds a moving average of the close series to panel 0. It needs at least twice the period
        /// in records, for example 50 records for period 25, and does nothing when a series of that
        /// name already exists. Property 1 is the source series and property 2 the period.
        /// </summary>
        private void AddMovingAverage(string name, short period, Color lineColor)
        {
            if (histStockChart.RecordCount >= (int)(period * 2))
            {
                if (histStockChart.GetPanelBySeriesName(name) < 0)
                {
                    string volumeSeries = histStockChart.Symbol + ".close";
                    histStockChart.AddIndicatorSeries(Indicator.indMovingAverage, name, 0, false);
                    histStockChart.set_IndPropStr(name, 1, volumeSeries);
                    histStockChart.set_IndPropInt(name, 2, period);
                    histStockChart.Update();
                    listIndicator.Add(name);
                    histStockChart.set_SeriesColor(name, ColorTranslator.ToOle(lineColor));
                    histStockChart.Update();
                }
            }
        }

        /// <summary>
        /// Adds a 15-period moving average of the volume series on the volume panel. It needs at
        /// least 30 records and does nothing when the volume series is missing or the name already
        /// exists.
        /// </summary>
        private void AddMovingAverage(string name, Color lineColor)
        {
            if (histStockChart.RecordCount >= 30)
            {
                if (histStockChart.GetPanelBySeriesName(name) < 0)
                {
                    string Symbol = histStockChart.Symbol;
                    string volumeSeries = Symbol + ".volume";
                    int panelNoMain = histStockChart.GetPanelBySeriesName(volumeSeries);
                    if (panelNoMain >= 0)
                    {
                        histStockChart.AddIndicatorSeries(Indicator.indMovingAverage, name, panelNoMain, false);
                        histStockChart.set_IndPropStr(name, 1, Symbol + ".volume");
                        histStockChart.set_IndPropInt(name, 2, (short)15);
                        listIndicator.Add(name);
                        histStockChart.set_SeriesColor(name, ColorTranslator.ToOle(lineColor));
                        listSeriesNameFirstPanel.Add(name);
                        histStockChart.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Adds Bollinger bands on the close series to panel 0 when there are at least twice the
        /// period in records. The code then colors and records the series under the name itself and
        /// under the name with " Bottom" and " Top".
        /// </summary>
        private void AddBollingerBands(string name, short period, Color lineColor)
        {
            if (histStockChart.RecordCount >= (int)(period * 2))
            {
                if (histStockChart.GetPanelBySeriesName(name) < 0)
                {
                    string Symbol = histStockChart.Symbol;
                    int panelNoMain = 0;
                    histStockChart.AddIndicatorSeries(Indicator.indBollingerBands, name, panelNoMain, false);
                    histStockChart.set_IndPropStr(name, 1, Symbol + ".close");
                    histStockChart.set_IndPropInt(name, 2, period);
                    histStockChart.set_IndPropDbl(name, 3, 2);
                    histStockChart.set_IndPropInt(name, 4, (short)1);
                    listIndicator.Add(name);
                    histStockChart.set_SeriesColor(name, lineColor.ToArgb());
                    histStockChart.set_SeriesColor(name + " Bottom", lineColor.ToArgb());
                    histStockChart.set_SeriesColor(name + " Top", lineColor.ToArgb());
                    listSeriesNameFirstPanel.Add(name);
                    listSeriesNameFirstPanel.Add(name + " Bottom");
                    listSeriesNameFirstPanel.Add(name + " Top");
                    histStockChart.Update();
                }
            }
        }

        /// <summary>
        /// Adds the stochastic panel when it is missing and colors its %K line blue. The color is
        /// set even when nothing new was added.
        /// </summary>
        private void AddStochastic()
        {
            AddStochasticIndicator("Stochastic");
            histStockChart.set_SeriesColor("Stochastic %K", ColorTranslator.ToOle(Color.Blue));
        }

        /// <summary>
        /// Needs ten records for the five-day setting. It adds a new panel with the stochastic and
        /// two horizontal trend lines at 80 and 20 spanning every record. The line names "Sell" and
        /// "Buy" are the ones that histStockChart_TrendLinePenetration checks.
        /// </summary>
        private void AddStochasticIndicator(string name)
        {
            string Symbol = histStockChart.Symbol;
            short numDays = 5;
            if (histStockChart.RecordCount >= (int)(numDays * 2))
            {
                if (histStockChart.GetPanelBySeriesName(name) < 0)
                {
                    int panelNo = histStockChart.AddChartPanel();
                    // Add a STOCHASTIC to the chart
                    histStockChart.AddIndicatorSeries(Indicator.indStochastic, name, panelNo, false);
                    histStockChart.set_IndPropStr(name, 1, Symbol);
                    histStockChart.set_IndPropInt(name, 2, numDays);
                    histStockChart.set_IndPropInt(name, 3, (short)3);
                    histStockChart.set_IndPropInt(name, 4, (short)3);

                    histStockChart.DrawTrendLine(panelNo, (double)80, 1, (double)80, histStockChart.RecordCount, "Sell");
                    histStockChart.DrawTrendLine(panelNo, (double)20, 1, (double)20, histStockChart.RecordCount, "Buy");
                    histStockChart.Update();
                }
            }
        }

        /// <summary>
        /// Puts a warning symbol on panel 1 at the given record, at the %K value, only when that
        /// value is positive.
        /// </summary>
        private void AddSymbolSell(int record)
        {
            string valuesBuySell = "Stochastic %K";
            double valueBuySell = histStockChart.GetValue(valuesBuySell, record);
            if (valueBuySell > 0)
            {
                histStockChart.AddSymbolObject(1, valueBuySell, record, SymbolType.stSymSquarenWarning, "Sell 1", "Sell MSFT here" + '\x000A' + '\x000D' + "and place stop at");
            }
        }

        private void AddSymbolBuy(int record)
        {
            string valuesBuySell = "Stochastic %K";
            double valueBuySell = histStockChart.GetValue(valuesBuySell, record);
            if (valueBuySell > 0)
            {
                histStockChart.AddSymbolObject(1, histStockChart.GetValue(valuesBuySell, record), record, SymbolType.stSymUpArrow, "Buy 1", "Buy MSFT here" + '\x000A' + '\x000D' + "and place stop at");
            }
        }

        /// <summary>
        /// Each keystroke rebuilds the whole stock grid from both tables with the new filter.
        /// </summary>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            gridStock.Rows.Clear();
            AddStockToGridByFilter(txtSearch.Text);
        }

        /// <summary>
        /// Shows from the first record inside the window to the last record. With 300 records and a
        /// counter of 240, records 240 to 300 are visible.
        /// </summary>
        private void ChangeViewTo3Month()
        {
            histStockChart.FirstVisibleRecord = lastRecord3MonthAgo;
            histStockChart.LastVisibleRecord = histStockChart.RecordCount;
        }

        private void ChangeViewTo6Month()
        {
            histStockChart.FirstVisibleRecord = lastRecord6MonthAgo;
            histStockChart.LastVisibleRecord = histStockChart.RecordCount;
        }

        private void ChangeViewTo1Year()
        {
            histStockChart.FirstVisibleRecord = lastRecord1YearAgo;
            histStockChart.LastVisibleRecord = histStockChart.RecordCount;
        }

        /// <summary>
        /// Applies a type to all four price series. Only the OHLC bar type also recolors them, so
        /// the toolbar's candlestick and standard buttons keep the existing colors.
        /// </summary>
        private void ChangeSeriesType(SeriesType stType)
        {
            string Symbol = histStockChart.Symbol;
            histStockChart.set_SeriesType(Symbol + ".open", stType);
            histStockChart.set_SeriesType(Symbol + ".high", stType);
            histStockChart.set_SeriesType(Symbol + ".low", stType);
            histStockChart.set_SeriesType(Symbol + ".close", stType);
            if (stType == SeriesType.stOHLCVertBar)
            {
                histStockChart.set_SeriesColor(Symbol + ".open", ColorTranslator.ToOle(Color.Blue));
                histStockChart.set_SeriesColor(Symbol + ".high", ColorTranslator.ToOle(Color.Red));
                histStockChart.set_SeriesColor(Symbol + ".low", ColorTranslator.ToOle(Color.Yellow));
                histStockChart.set_SeriesColor(Symbol + ".close", ColorTranslator.ToOle(Color.Lime));
            }
            histStockChart.Update();
        }

        /// <summary>
        /// ZoomIn may move the right edge, so the last visible record is put back and the zoom
        /// keeps the newest visible bar in place.
        /// </summary>
        private void ZoomInChart()
        {
            int lastChart = histStockChart.LastVisibleRecord;
            histStockChart.ZoomIn(7);
            histStockChart.LastVisibleRecord = lastChart;
        }

        private void ZoomOutChart()
        {
            int lastChart = histStockChart.LastVisibleRecord;
            histStockChart.ZoomOut(7);
            histStockChart.LastVisibleRecord = lastChart;
        }

        /// <summary>
        /// Reacts to price crossing the stochastic lines. A cross of "Sell" with direction zero or
        /// less marks the last record with a sell symbol, and a cross of "Buy" with direction zero
        /// or more marks it with a buy symbol.
        /// </summary>
        private void histStockChart_TrendLinePenetration(object sender, _DStockChartXEvents_TrendLinePenetrationEvent e)
        {
            if (e.trendLineName == "Sell" && e.direction <= 0)
            {
                AddSymbolSell(histStockChart.RecordCount);
            }
            else if (e.trendLineName == "Buy" && e.direction >= 0)
            {
                AddSymbolBuy(histStockChart.RecordCount);
            }
        }

        private void MoveFirst()
        {
            histStockChart.ScrollLeft(histStockChart.FirstVisibleRecord);
        }

        /// <summary>
        /// Scrolls by the number of records now visible, so one click moves one full screen.
        /// </summary>
        private void MoveVisibleChartLeft1Page()
        {
            int pageScroll = histStockChart.VisibleRecordCount;
            histStockChart.ScrollLeft(pageScroll);
        }

        private void MoveVisibleChartRight1Page()
        {
            int pageScroll = histStockChart.VisibleRecordCount;
            histStockChart.ScrollRight(pageScroll);

        }

        /// <summary>
        /// Scrolls right by the records beyond the last visible one: 500 records with 420 as the
        /// last visible one scroll 80.
        /// </summary>
        private void MoveLast()
        {
            histStockChart.ScrollRight(histStockChart.RecordCount - histStockChart.LastVisibleRecord);
        }

        /// <summary>
        /// Adds the double-clicked indicator only when the chart already has series. The name is
        /// the row text, with a count suffix when that type is already present, so one existing
        /// instance gives "Text 2". Types in listIndicatorInMainPanel go to panel 0 and the others
        /// get a new panel. An exception from the chart is reported in a message box.
        /// </summary>
        private void gridIndicator_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            iGrid gridIndicator = sender as iGrid;
            iGRow row = gridIndicator.Rows[e.RowIndex];
            if (row != null && row.Cells["Value"].Value != null && histStockChart.SeriesCount > 0)
            {
                int indicatorType = (int)row.Cells["Value"].Value;
                string indicatorName = "";
                if (row.Cells["Text"].Value != null)
                {
                    indicatorName = row.Cells["Text"].Value.ToString();
                }
                var indicatorCountTmp = histStockChart.GetIndicatorCountByType((Indicator)indicatorType) + 1;
                if (indicatorCountTmp > 1)
                {
                    indicatorName += " " + indicatorCountTmp.ToString();
                }
                try
                {
                    if (!string.IsNullOrEmpty(indicatorName) && indicatorType >= 0)
                    {
                        int panelNo = 0;
                        if (!listIndicatorInMainPanel.Contains(indicatorType))
                        {
                            panelNo = histStockChart.AddChartPanel();
                        }
                        // The last argument is true here and false in the helpers that add
                        // indicators by code.
                        histStockChart.AddIndicatorSeries((Indicator)indicatorType, indicatorName, panelNo, true);
                        listIndicator.Add(indicatorName);

                        histStockChart.Update();
                    }
                }
                catch
                {
                    MessageBox.Show("Can't add indicator - may have been added already");
                }
            }
        }

        /// <summary>
        /// Drawings are named from the current time and recorded with -1 so that undo and clear
        /// treat them as trend lines.
        /// </summary>
        private void trendLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string name = DateTime.Now.ToString();
            histStockChart.AddUserTrendLine(name);
            listDrawing.Add(new KeyValuePair<string, int>(name, -1));
        }

        /// <summary>
        /// Starts an interactive line study and records its name with the study type for undo and
        /// clear.
        /// </summary>
        private void DrawLineStudy(StudyType studyType)
        {
            string name = DateTime.Now.ToString();
            histStockChart.DrawLineStudy(studyType, name);
            listDrawing.Add(new KeyValuePair<string, int>(name, (int)studyType));
        }

        private void scaleDecimalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int decimals = 0;
            // Empty input, or text that is not a number, counts as 0, and anything outside 0 to 4
            // becomes 2.
            string temp = InputBox.ShowInputBox(true, "Scale Decimals", "Y Scale decimals (0 to 4):", "1");
            if (temp == "")
            {
                temp = "0";
            }
            int.TryParse(temp, out decimals);
            if (decimals < 0 || decimals > 4)
            {
                decimals = 2;
            }
            histStockChart.ScalePrecision = decimals;
        }

        /// <summary>
        /// Prompts for the maximum and then the minimum of the price panel's scale.
        /// </summary>
        private void setYScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double minValue = 0;
            double maxValue = 0;
            string temp = InputBox.ShowInputBox(true, "Scale", "Max price:");
            if (temp == "")
            {
                temp = "0";
            }
            double.TryParse(temp, out maxValue);
            temp = InputBox.ShowInputBox(true, "Scale", "Min price:");
            if (temp == "")
            {
                temp = "0";
            }
            double.TryParse(temp, out minValue);
            // An empty, zero or unreadable bound resets panel 0 to automatic scaling instead of setting a
            // fixed range.
            if (maxValue == 0 || minValue == 0)
            {
                histStockChart.ResetYScale(0);
            }
            else
            {
                histStockChart.SetYScale(0, maxValue, minValue);
            }
        }

        private void resetYScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            histStockChart.ResetYScale(0);
        }

        private void printChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            histStockChart.PrintChart();
        }

        /// <summary>
        /// The bitmap is written to the name chosen in the dialog, unless it is cancelled; a save
        /// failure is reported in a message box.
        /// </summary>
        private void saveChartAsBitmapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Bitmap Files|*.bmp";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                histStockChart.SaveChartBitmap(saveFileDialog1.FileName);
            }
            catch
            {
                MessageBox.Show("Couldn't save chart as bitmap image");
            }
        }

        private void saveChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Stock Chart Files|*.scf";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                histStockChart.SaveFile(saveFileDialog1.FileName);
            }
            catch
            {
                MessageBox.Show("Couldn't save chart");
            }
        }

        private void loadChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Stock Chart Files|*.scf";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                histStockChart.LoadFile(openFileDialog1.FileName);
            }
            catch
            {
                MessageBox.Show("Couldn't load chart");
            }
        }

        /// <summary>
        /// Rebuilds the chart from the buffered rows without a new request and then adds the
        /// default indicators.
        /// </summary>
        private void ResetView(string symbol)
        {
            ClearChart(reset: true);
            LoadChart(symbol);
            UpdateList();
            AddDefaultIndicator();
        }

        private void candleWickWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int lineWidth = 0;
            string temp = InputBox.ShowInputBox(true, "Wick Width", "Width in pixels:", "1");
            if (temp == "")
            {
                temp = "0";
            }
            int.TryParse(temp, out lineWidth);
            // An empty entry, or one that is not a number, becomes 0 and then 1, as does any width
            // outside 1 to 5.
            if (lineWidth < 1 || lineWidth > 5)
            {
                lineWidth = 1;
            }
            histStockChart.set_SeriesWeight(histStockChart.Symbol + ".close", lineWidth);
            histStockChart.Update();
        }

        /// <summary>
        /// When a painted panel holds one of the five base series and real-time X labels are on,
        /// the last-tick label of each base series is shown at the last visible record.
        /// </summary>
        private void histStockChart_PaintEvent(object sender, _DStockChartXEvents_PaintEvent e)
        {
            double lastValue = 0;
            List<int> panelBySeriesName = new List<int>();
            foreach (string name in listSeriesName)
            {
                panelBySeriesName.Add(histStockChart.GetPanelBySeriesName(name));
            }
            if (panelBySeriesName.Contains(e.panel))
            {
                foreach (string series in listSeriesName)
                {
                    if (histStockChart.RealTimeXLabels)
                    {
                        lastValue = histStockChart.GetValue(series, histStockChart.LastVisibleRecord);
                        histStockChart.ShowLastTick(series, lastValue);
                    }
                }
            }
        }

        private void histStockChart_ItemRightClick(object sender, _DStockChartXEvents_ItemRightClickEvent e)
        {
        }

        /// <summary>
        /// Sets panelToUse to the current panel so that EnumSeries collects that panel's series
        /// through the event handler, removes each of them, and then clears the list and sets
        /// panelToUse back to -1.
        /// </summary>
        private void mniDeletePanel_Click(object sender, EventArgs e)
        {
            int panels = 0;

            panels = histStockChart.PanelCount;
            panelToUse = histStockChart.CurrentPanel;
            histStockChart.EnumSeries();
            for (int i = 0; i < seriesNameInPanel.Count; i++)
            {
                histStockChart.RemoveSeries(seriesNameInPanel[i]);
            }
            seriesNameInPanel.Clear();
            panelToUse = -1;
        }

        /// <summary>
        /// Collects series names only for the panel requested through panelToUse. While it is -1,
        /// enumerations collect nothing.
        /// </summary>
        private void histStockChart_EnumSeriesEvent(object sender, _DStockChartXEvents_EnumSeriesEvent e)
        {
            if (panelToUse >= 0 && panelToUse == e.panel)
            {
                seriesNameInPanel.Add(e.name);
            }
        }

        /// <summary>
        /// Runs on the UI thread when the fill completes. It re-enables the form and stops the
        /// fallback timer.
        /// </summary>
        private void helperBGWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetEnable(true);
            if (timer != null)
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-runs itself through Invoke, so
        /// Enabled is always set on the UI thread.
        /// </summary>
        private void SetEnable(bool enabled)
        {
            Action tempAction = new Action(() => { this.SetEnable(enabled); });

            if (this.InvokeRequired)
            {
                this.Invoke(tempAction);
                return;
            }

            this.Enabled = enabled;
        }

        /// <summary>
        /// Marshals a live summary to the UI thread before it is drawn.
        /// </summary>
        private void UpdateStockSummary(StockSummaryRespond stocksumres)
        {
            Action tempAction = new Action(() => { this.UpdateStockSummary(stocksumres); });

            if (this.InvokeRequired)
            {
                this.Invoke(tempAction);
                return;
            }
            this.UpdateData(stocksumres);
        }

        /// <summary>
        /// Enter opens the first row of the filtered grid, so typing a full code and pressing Enter
        /// loads it.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return && gridStock.Rows.Count > 0)
            {
                RequestDataFromRowIndexGrid(0);
            }
        }

        private void tsb1Y_Click(object sender, EventArgs e)
        {
            ChangeViewTo1Year();
        }

        private void tsb6M_Click(object sender, EventArgs e)
        {
            ChangeViewTo6Month();
        }

        private void tsbZoomOut_Click(object sender, EventArgs e)
        {
            ZoomOutChart();
        }

        private void tsbZoomIn_Click(object sender, EventArgs e)
        {
            ZoomInChart();
        }

        /// <summary>
        /// This button and the one below scroll one visible page right or left.
        /// </summary>
        private void tsbLast_Click(object sender, EventArgs e)
        {
            MoveVisibleChartRight1Page();
        }

        private void tsbFirst_Click(object sender, EventArgs e)
        {
            MoveVisibleChartLeft1Page();
        }

        private void tsbReset_Click(object sender, EventArgs e)
        {
            string symbol = histStockChart.Symbol;
            ResetView(symbol);
        }

        private void tsb3M_Click(object sender, EventArgs e)
        {
            ChangeViewTo3Month();
        }

        private void tsbTrendLine_Click(object sender, EventArgs e)
        {
            string name = DateTime.Now.ToString();
            histStockChart.AddUserTrendLine(name);
            listDrawing.Add(new KeyValuePair<string, int>(name, -1));
        }

        private void tsbEllipse_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stEllipse);
        }

        private void tsbRectangle_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stRectangle);
        }

        private void tsbSpeedLines_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stSpeedLines);
        }

        private void tsbGannFan_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stGannFan);
        }

        private void arsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stFibonacciArc);
        }

        private void fanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stFibonacciFan);
        }

        private void retracementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stFibonacciRetracements);
        }

        private void timeZonesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stFibonacciTimeZones);
        }

        private void tsbTironeLevels_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stTironeLevels);
        }

        private void tsbQuadrantLines_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stQuadrantLines);
        }

        private void tsbRaffRegression_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stRaffRegression);
        }

        private void tsbErrorChannel_Click(object sender, EventArgs e)
        {
            DrawLineStudy(StudyType.stErrorChannel);
        }

        /// <summary>
        /// Turns crosshairs on. The mouse-move handler shows record tooltips only while crosshairs
        /// are on.
        /// </summary>
        private void tsbCrossHairs_Click(object sender, EventArgs e)
        {
            histStockChart.CrossHairs = true;
        }

        private void tsbCandleStick_Click(object sender, EventArgs e)
        {
            ChangeSeriesType(SeriesType.stCandleStickVertBar);
        }

        private void tsbStandard_Click(object sender, EventArgs e)
        {
            ChangeSeriesType(SeriesType.stStockBarChart);
        }

        /// <summary>
        /// Same as gridIndicator_CellDoubleClick, for the Additional tab.
        /// </summary>
        private void gridAdditionalIndicator_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            iGrid gridIndicator = sender as iGrid;
            iGRow row = gridIndicator.Rows[e.RowIndex];
            if (row != null && row.Cells["Value"].Value != null && histStockChart.SeriesCount > 0)
            {
                int indicatorType = (int)row.Cells["Value"].Value;
                string indicatorName = "";
                if (row.Cells["Text"].Value != null)
                {
                    indicatorName = row.Cells["Text"].Value.ToString();
                }
                var indicatorCountTmp = histStockChart.GetIndicatorCountByType((Indicator)indicatorType) + 1;
                if (indicatorCountTmp > 1)
                {
                    indicatorName += " " + indicatorCountTmp.ToString();
                }
                try
                {
                    if (!string.IsNullOrEmpty(indicatorName) && indicatorType >= 0)
                    {
                        int panelNo = 0;
                        if (!listIndicatorInMainPanel.Contains(indicatorType))
                        {
                            panelNo = histStockChart.AddChartPanel();
                        }
                        histStockChart.AddIndicatorSeries((Indicator)indicatorType, indicatorName, panelNo, true);
                        listIndicator.Add(indicatorName);

                        histStockChart.Update();
                    }
                }
                catch
                {
                    MessageBox.Show("Can't add indicator - may have been added already");
                }
            }
        }

        /// <summary>
        /// After a new background is chosen, the close series is recolored to its contrast color so
        /// it stays visible.
        /// </summary>
        private void tsbBackColorChart_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                histStockChart.ChartBackColor = colorDialog1.Color;
                histStockChart.set_SeriesColor(histStockChart.Symbol + ".close", ColorTranslator.ToOle(ContrastColor(histStockChart.ChartBackColor)));
            }
        }

        private void tsbForeColorChart_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                histStockChart.ChartForeColor = colorDialog1.Color;
            }
        }

        private void tsbGridColorChart_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                histStockChart.Gridcolor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Toggles Darvas boxes and sets their stop percentage each time before redrawing.
        /// </summary>
        private void tsbDarvasBox_Click(object sender, EventArgs e)
        {
            histStockChart.DarvasBoxes = !histStockChart.DarvasBoxes;
            histStockChart.DarvasStopPercent = 0.01;
            histStockChart.Update();
        }

        private void tsbAddText_Click(object sender, EventArgs e)
        {
            histStockChart.AddUserDefinedText("My Text");
            histStockChart.Focus();
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            histStockChart.PrintChart();
        }

        private void tsbXGrid_Click(object sender, EventArgs e)
        {
            histStockChart.XGrid = !histStockChart.XGrid;
        }

        private void tsbYGrid_Click(object sender, EventArgs e)
        {
            histStockChart.YGrid = !histStockChart.YGrid;
        }

        /// <summary>
        /// Refreshes the tooltip, series labels and date label for the record under the mouse, and
        /// stores the position for the context menu. The tooltip is shown only while crosshairs are
        /// on and is set again only when the record changes.
        /// </summary>
        private void histStockChart_MouseMoveEvent(object sender, _DStockChartXEvents_MouseMoveEvent e)
        {
            string infoPanelText = GetTextForInfoPanelFromRecord(e.record);
            if (!string.IsNullOrEmpty(infoPanelText))
            {
                if (histStockChart.CrossHairs)
                {
                    if (lastChartRecordMoveEvent == -1 || lastChartRecordMoveEvent != e.record)
                    {
                        toolTip1.Active = true;
                        toolTip1.SetToolTip(histStockChart, infoPanelText);
                        lastChartRecordMoveEvent = e.record;
                    }
                }
                else
                {
                    toolTip1.Active = false;
                }
            }
            else
            {
                toolTip1.Active = false;
            }
            SetLabelSeriesNameAndValue(e.record);
            SetLabelDate(e.record);
            lastPoint = new Point(e.x + histStockChart.Location.X, e.y + histStockChart.Location.Y);
        }

        /// <summary>
        /// Builds multi-line text for one record. Each value is formatted without decimals and left
        /// out when it is zero or negative, the volume gets the postfix letter, and the date is
        /// read from the volume series at that record.
        /// </summary>
        private string GetTextForInfoPanelFromRecord(int record)
        {
            string retVal = "";
            string strTemp = "";
            double valTemp = 0;
            string Symbol = histStockChart.Symbol;

            //open
            strTemp = Symbol + ".open";
            valTemp = histStockChart.GetValue(strTemp, record);
            if (valTemp > 0)
                retVal += strTemp + " : " + valTemp.ToString("N0") + "\n";

            //high
            strTemp = Symbol + ".high";
            valTemp = histStockChart.GetValue(strTemp, record);

            if (valTemp > 0)
                retVal += strTemp + " : " + valTemp.ToString("N0") + "\n";

            //low
            strTemp = Symbol + ".low";
            valTemp = histStockChart.GetValue(strTemp, record);

            if (valTemp > 0)
                retVal += strTemp + " : " + valTemp.ToString("N0") + "\n";

            //close
            strTemp = Symbol + ".close";
            valTemp = histStockChart.GetValue(strTemp, record);

            if (valTemp > 0)
                retVal += strTemp + " : " + valTemp.ToString("N0") + "\n";

            //volume
            strTemp = Symbol + ".volume";
            valTemp = histStockChart.GetValue(strTemp, record);

            if (valTemp > 0)
                retVal += strTemp + " : " + valTemp.ToString("N0") + histStockChart.VolumePostfixLetter + "\n";

            double jDate = histStockChart.GetJDate(strTemp, record);
            string strJDate = histStockChart.FromJulianDate(jDate);

            if (jDate > 0)
                retVal += Symbol + ".date : " + FormatJulianDate(strJDate);
            return retVal;
        }

        /// <summary>
        /// Shows one label per series of panel 0 with its value at the record. It enumerates that
        /// panel, reuses or creates labels so their order follows the enumeration, and disposes
        /// labels of series no longer on that panel. Layout is suspended so the labels are placed
        /// once.
        /// </summary>
        private void SetLabelSeriesNameAndValue(int record)
        {
            List<string> listSeriesInPanelZero = new List<string>();
            panelToUse = 0;
            histStockChart.EnumSeries();
            listSeriesInPanelZero.AddRange(seriesNameInPanel);
            seriesNameInPanel.Clear();
            panelToUse = -1;
            flpChartSeriesTitle.BackColor = histStockChart.ChartBackColor;
            lblDate.BackColor = flpChartSeriesTitle.BackColor;
            lblDate.ForeColor = ContrastColor(flpChartSeriesTitle.BackColor);

            flpChartSeriesTitle.SuspendLayout();

            Label labelSeriesTitle;
            int n = listSeriesInPanelZero.Count;
            for (int i = 0; i < n; i++)
            {
                string seriesName = listSeriesInPanelZero[i];
                string title = GetTextFromSeriesNameAndRecord(seriesName, record);

                if (dictSeriesTitle.TryGetValue(seriesName, out labelSeriesTitle))
                {
                    labelSeriesTitle.Text = title;
                    flpChartSeriesTitle.Controls.SetChildIndex(labelSeriesTitle, i);
                }
                else
                {
                    labelSeriesTitle = new Label();
                    labelSeriesTitle.AutoSize = true;
                    flpChartSeriesTitle.Controls.Add(labelSeriesTitle);
                    flpChartSeriesTitle.Controls.SetChildIndex(labelSeriesTitle, i);
                    // A new label whose series has no positive value keeps its default text. A
                    // reused label is set to the empty title instead.
                    if (!string.IsNullOrEmpty(title))
                    {
                        labelSeriesTitle.Text = title;
                    }
                    dictSeriesTitle[seriesName] = labelSeriesTitle;
                }
                labelSeriesTitle.ForeColor = ContrastColor(flpChartSeriesTitle.BackColor);
            }
            // Keys are copied to a list first, because entries are removed from the dictionary
            // inside this loop.
            List<string> keyList = new List<string>(dictSeriesTitle.Keys);
            IEnumerable<string> retVal = keyList.Except(listSeriesInPanelZero);
            foreach (string key in retVal)
            {
                if (dictSeriesTitle.TryGetValue(key, out labelSeriesTitle))
                {
                    labelSeriesTitle.Dispose();
                }
                dictSeriesTitle.Remove(key);
            }

            flpChartSeriesTitle.FlowDirection = FlowDirection.LeftToRight;
            flpChartSeriesTitle.Refresh();
            flpChartSeriesTitle.ResumeLayout();
        }

        private void SetLabelDate(int record)
        {
            string seriesName = histStockChart.Symbol + ".open";
            double jDate = histStockChart.GetJDate(seriesName, record);
            string strJDate = histStockChart.FromJulianDate(jDate);
            if (jDate > 0)
                lblDate.Text = "Date : " + FormatJulianDate(strJDate);
            else
                lblDate.Text = "Date : ";
        }

        /// <summary>
        /// Returns the name and value with two decimals, or an empty string when the value is zero
        /// or negative.
        /// </summary>
        private string GetTextFromSeriesNameAndRecord(string seriesName, int record)
        {
            string retVal = "";
            var value = histStockChart.GetValue(seriesName, record);
            if (value > 0)
            {
                retVal = seriesName + " : " + value.ToString("N2");
            }
            return retVal;
        }

        /// <summary>
        /// Keeps the text before the first space. A null or blank string throws inside Split or the
        /// index, and the catch turns that into an empty string.
        /// </summary>
        private string FormatJulianDate(string strJDate)
        {
            try
            {
                return strJDate.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)[0];
            }
            catch (Exception)
            {
                return "";
            }
        }

        private void toolStripIO_MouseEnter(object sender, EventArgs e)
        {
            labelInfoPanel.Visible = false;
        }

        private void toolStrip1_MouseEnter(object sender, EventArgs e)
        {
            labelInfoPanel.Visible = false;
        }

        private void toolStripMenu_MouseEnter(object sender, EventArgs e)
        {
            labelInfoPanel.Visible = false;
        }

        private void toolStripDrawing_MouseEnter(object sender, EventArgs e)
        {
            labelInfoPanel.Visible = false;
        }

        /// <summary>
        /// Once the form is maximized, its minimum and maximum size are both set to the current
        /// size, so the form keeps that size from then on.
        /// </summary>
        private void FrmChartHistoricalStock_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.MinimumSize = this.MaximumSize = this.Size;
            }
        }

        private void tsbUserZoom_Click(object sender, EventArgs e)
        {
            histStockChart.ZoomUserDefined();
        }

        /// <summary>
        /// Scrolls the view by a single record.
        /// </summary>
        private void tsbMoveLeft_Click(object sender, EventArgs e)
        {
            histStockChart.ScrollLeft(1);
        }

        private void tsbMoveRight_Click(object sender, EventArgs e)
        {
            histStockChart.ScrollRight(1);
        }

        private void tsbCleanIndicator_Click(object sender, EventArgs e)
        {
            CleanIndicator();
        }

        /// <summary>
        /// Sets chart, fore and grid colors together, then recolors the close series to stay
        /// visible on the new background.
        /// </summary>
        private void tsbBlackTheme_Click(object sender, EventArgs e)
        {
            histStockChart.ChartForeColor = Color.White;
            histStockChart.ChartBackColor = Color.Black;
            histStockChart.Gridcolor = Color.LightGray;
            histStockChart.set_SeriesColor(histStockChart.Symbol + ".close", ColorTranslator.ToOle(ContrastColor(histStockChart.ChartBackColor)));
        }

        private void tsbWhiteTheme_Click(object sender, EventArgs e)
        {
            histStockChart.ChartForeColor = Color.Black;
            histStockChart.ChartBackColor = Color.White;
            histStockChart.Gridcolor = Color.FromArgb(70, 70, 70);
            histStockChart.set_SeriesColor(histStockChart.Symbol + ".close", ColorTranslator.ToOle(ContrastColor(histStockChart.ChartBackColor)));
        }

        /// <summary>
        /// Same flow as the stock grid: it requests the index, or rebuilds from the buffer when the
        /// index is already the current one.
        /// </summary>
        private void gridIndices_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            iGRow row = gridIndices.Rows[e.RowIndex];
            if (row != null && row.Cells["Value"].Value != null)
            {
                string indiceCode = row.Cells["Value"].Value.ToString();
                if (!RequestDataByIndice(indiceCode) && indiceCode.Equals(histIndiceRequester.Indice))
                {
                    currentType = CurrentType.Indice;
                    ResetView(indiceCode);
                }
            }
        }

        /// <summary>
        /// Rebuilds the chart from the buffered rows with the stochastic panel as the only
        /// indicator.
        /// </summary>
        private void CleanChart()
        {
            string val = histStockChart.Symbol;
            ClearChart(reset: true);
            LoadChart(val);
            UpdateList();
            AddStochastic();
        }

        /// <summary>
        /// Fixes the scale of panel 0 to span the positive minimum and maximum of its series, with
        /// a tenth of the range added on top. Maximum 1200 and minimum 1000 give a scale from 1000
        /// to 1220. The scale is left alone when either bound stays 0.
        /// </summary>
        private void SetMaxMinValuePanel0()
        {
            double minValue = 0;
            double maxValue = 0;
            List<string> listSeriesInPanelZero = new List<string>();
            panelToUse = 0;
            histStockChart.EnumSeries();
            listSeriesInPanelZero.AddRange(seriesNameInPanel);
            seriesNameInPanel.Clear();
            panelToUse = -1;
            foreach (var name in listSeriesInPanelZero)
            {
                var maxPanelValue = histStockChart.GetMaxValue(name);
                if (maxPanelValue > 0)
                {
                    if (maxValue == 0 || maxPanelValue > maxValue)
                    {
                        maxValue = maxPanelValue;
                    }
                }
                var minPanelValue = histStockChart.GetMinValue(name);
                if (minPanelValue > 0)
                {
                    if (minValue == 0 || minPanelValue < minValue)
                    {
                        minValue = minPanelValue;
                    }
                }
            }
            if (maxValue > 0 && minValue > 0)
            {
                var temp = (maxValue - minValue) / 10;
                histStockChart.SetYScale(0, (maxValue + temp), minValue);
            }
        }

        private void zoomInToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZoomInChart();
        }

        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZoomOutChart();
        }

        private void crossHairsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            histStockChart.CrossHairs = true;
        }

        private void cleanIndicatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CleanIndicator();
        }

        private void tsbClearDrawing_Click(object sender, EventArgs e)
        {
            ClearDrawing();
        }

        private void tsbUndoDrawing_Click(object sender, EventArgs e)
        {
            UndoDrawing();
        }

        /// <summary>
        /// Removes every recorded drawing by name using the trend-line object type, whatever its
        /// study type, and then empties the list.
        /// </summary>
        private void ClearDrawing()
        {
            for (int i = 0; i < listDrawing.Count; i++)
            {
                var item = listDrawing[i];
                if (!string.IsNullOrEmpty(item.Key))
                {
                    if (item.Value == -1)
                    {
                        histStockChart.RemoveObject(ObjectType.stObjTrendLine, item.Key);
                    }
                    else if (item.Value >= 0)
                    {
                        switch (item.Value)
                        {
                            default:
                                histStockChart.RemoveObject(ObjectType.stObjTrendLine, item.Key);
                                break;
                        }
                    }
                }
            }
            listDrawing.Clear();
        }

        /// <summary>
        /// Removes only the newest recorded drawing, and only when its name is not empty.
        /// </summary>
        private void UndoDrawing()
        {
            if (listDrawing.Count > 0)
            {
                var item = listDrawing[listDrawing.Count - 1];
                if (!string.IsNullOrEmpty(item.Key))
                {
                    if (item.Value == -1)
                    {
                        histStockChart.RemoveObject(ObjectType.stObjTrendLine, item.Key);
                        listDrawing.RemoveAt(listDrawing.Count - 1);
                    }
                    else if (item.Value >= 0)
                    {
                        switch (item.Value)
                        {
                            default:
                                histStockChart.RemoveObject(ObjectType.stObjTrendLine, item.Key);
                                listDrawing.RemoveAt(listDrawing.Count - 1);
                                break;
                        }
                    }
                }
            }
        }

        private void menuDeleteSeries_Click(object sender, EventArgs e)
        {
            histStockChart.RemoveSeries(this.m_name);
            histStockChart.Update();
        }

        private void mniDeleteObject_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Remembers a clicked trend line or user-defined label so the Delete key can remove it.
        /// Clicks on any other kind of item leave the previous selection in place.
        /// </summary>
        private void histStockChart_ItemLeftClick(object sender, _DStockChartXEvents_ItemLeftClickEvent e)
        {
            if (e.objectType == ObjectType.stObjTrendLine
                || e.objectType == ObjectType.stObjTrendLine
                || e.objectType == ObjectType.stObjUserDefinedYLabel
                || e.objectType == ObjectType.stObjUserDefinedXLabel
                )
            {
                currentObject = new KeyValuePair<string, ObjectType>(e.name, e.objectType);
            }
        }

        private void histStockChart_OnKeyUp(object sender, _DStockChartXEvents_OnKeyUpEvent e)
        {
            // A focused series takes priority. Otherwise the remembered object is removed and
            // forgotten, so a second press removes nothing.
            if (e.nChar == 46)  //if DEL key pressed
            {
                if (!string.IsNullOrEmpty(focusedSeries))
                {
                    histStockChart.RemoveSeries(focusedSeries);
                    histStockChart.Update();
                    return;
                }
                if (currentObject.HasValue)
                {
                    KeyValuePair<string, ObjectType> objectSelected = (KeyValuePair<string, ObjectType>)currentObject;
                    if (objectSelected.Value == ObjectType.stObjTrendLine
                        || objectSelected.Value == ObjectType.stObjTrendLine
                        || objectSelected.Value == ObjectType.stObjUserDefinedYLabel
                        || objectSelected.Value == ObjectType.stObjUserDefinedXLabel)
                    {
                        histStockChart.RemoveObject(objectSelected.Value, objectSelected.Key);
                        histStockChart.Update();
                        currentObject = null;
                    }
                }
            }
        }

        private void cleanChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CleanChart();
        }

        /// <summary>
        /// Rebuilds with the stochastic panel only, then adds the default indicators.
        /// </summary>
        private void advanceChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CleanChart();
            AddDefaultIndicator();
        }

        private void tsbUpColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                histStockChart.UpColor = colorDialog1.Color;
            }
        }

        private void tsbDownColor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                histStockChart.DownColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Rebuilds the chart from the buffered rows with no indicators at all.
        /// </summary>
        private void CleanIndicator()
        {
            string val = histStockChart.Symbol;
            ClearChart(reset: true);
            LoadChart(val);
            UpdateList();
        }

        private void advanceIndicatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddDefaultIndicator();
        }

        private void resetIndicatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CleanChart();
        }

        private void histStockChart_OnRButtonUp(object sender, EventArgs e)
        {
            // An empty point means the mouse has not yet moved over the chart, so no menu is
            // shown.
            if (!lastPoint.IsEmpty)
            {
                ctxHistStockChart.Show(lastPoint);
            }
        }

        private void histStockChart_SelectSeries(object sender, _DStockChartXEvents_SelectSeriesEvent e)
        {
            focusedSeries = e.name;
        }

        private void histStockChart_ClickEvent(object sender, EventArgs e)
        {
            focusedSeries = "";
        }

        // inverts the brightness of a color, i.e. black will give returnv white and vice versa
        // this is based on the simple brightness value 0.299*R + 0.587*G + 0.114*B
        // results for brightness >= 0.5 give black color, else white
        private Color ContrastColor(Color color)
        {
            // For example, pure blue (0,0,255) has brightness about 0.11, so a is about 0.89 and
            // the result is white; mid gray 128 gives a just under 0.5 and returns black.
            int d = 0;
            double a = 1 - (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255;
            if (a < 0.5)
            {
                d = 0;
            }
            else
            {
                d = 255;
            }
            return Color.FromArgb(d, d, d);
        }

        /// <summary>
        /// Exact match on both stock and board, with null treated as empty, so two nulls match each
        /// other.
        /// </summary>
        private bool CheckFilter(string stock, string board, string filterStock, string filterBoard)
        {
            stock      = AppUtil.CastNullToEmptyString(stock);
            board      = AppUtil.CastNullToEmptyString(board);
            filterStock = AppUtil.CastNullToEmptyString(filterStock);
            filterBoard = AppUtil.CastNullToEmptyString(filterBoard);

            if (stock == filterStock && 
                board == filterBoard)
            {
                return true;
            }

            return false;
        }

        #region Realtime Update Quote Data

        /// <summary>
        /// Runs on the UI thread every 3000 ms. It draws the latest pending summary over today's
        /// bar and then clears it, so a tick with nothing new does nothing.
        /// </summary>
        private void stockSummaryTimer_Tick(object sender, EventArgs e)
        {
            if (this.currentStockSummaryRespond != null)
            {
                UpdateStockSummary(this.currentStockSummaryRespond);
                this.currentStockSummaryRespond = null;
            }
        }
        #endregion

    }
}
