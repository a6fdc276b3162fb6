/*
 * Shows a line chart of one stock's price per minute inside an MDI parent, with a filterable stock
 * list on the left. Picking a stock sends a stock summary request. The first matching board RG
 * summary reply rebuilds the chart and the minute buffer, and a matching ListIdentityRespond then
 * subscribes to trades, replays the buffer and lets the one-second timer plot. OnMessage only
 * writes trades into ListMemChart, a map from HH:mm:00 keys to the last trade of that minute; the
 * timer tick reads that map and adds or replaces points up to the current server time.
 * memChartLock guards the map between message handling and the timer, and socket callbacks reach
 * the UI through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Connectivity.Socket.Management.Interface;
using TraderVersion.Code.Data.Stock;
using System.Drawing.Drawing2D;
using System.Windows.Forms.DataVisualization.Charting;
using TraderVersion.Code.Utility;
using EvteRio.Windows.iGridLib;
using TraderVersion.Utililty;
using TraderVersion.Code.Message.Market.Response.Object;
using static TraderVersion.Code.Config.AppSetting;
using TraderVersion.Message.Market.Response.Object;
using TraderVersion.Code.Data.Server;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Connectivity.Socket.Management.Event;


namespace TraderVersion.GUI.Chart
{
    public partial class FrmChartStockIntraday : Form, IGeneralSocket
    {
        /// <summary>
        /// Created in Load. Its SetStock result decides whether a new selection rebuilds the chart,
        /// and its LastMessageRef picks out the ListIdentityRespond that starts live plotting.
        /// </summary>
        private TradeDoneByStockForChartRequester requester;
        /// <summary>
        /// Minute key of the newest point plotted by UpdateData, reset to empty for a new stock;
        /// ConvertTimeToInt reads an empty value as 0, so every minute counts as later.
        /// </summary>
        private string lastKey = "";
        /// <summary>
        /// One slot per minute from 09:00:00 to 16:59:00, null until a trade arrives or an earlier
        /// value is carried forward; read and written only under memChartLock.
        /// </summary>
        public Dictionary<string, TradeDoneByStockRespond> ListMemChart = new Dictionary<string, TradeDoneByStockRespond>();
        /// <summary>
        /// Delegate shape used to Invoke RequestDataByStock on the UI thread.
        /// </summary>
        private delegate void DelLoadChart(string stock);
        /// <summary>
        /// Selected stock code; it names the chart series and filters what UpdateData plots.
        /// </summary>
        private string stock = "";
        /// <summary>
        /// Gate for the timer tick: false from a chart rebuild until the matching
        /// ListIdentityRespond has replayed the buffer, so the tick never walks a buffer that has
        /// not been plotted yet.
        /// </summary>
        private bool timerEnable = false;
        private Form mdiParent;
        /// <summary>
        /// Last crosshair position, kept so the next mouse move can erase the old lines.
        /// </summary>
        private int lastX;
        private int lastY;
        private bool showCrossHair;
        /// <summary>
        /// Current range of both Y axes; LoadChart sets it from the summary and UpdateData widens
        /// it.
        /// </summary>
        private double maxPrice;
        private double minPrice;
        /// <summary>
        /// True after each summary request; the first matching reply clears it so later summaries
        /// do not rebuild the chart.
        /// </summary>
        private bool bStartData = true;
        private readonly object memChartLock = new object();

        /// <summary>
        /// Keeps the parent in mdiParent for MagnifyFormLocation and also makes the form its MDI
        /// child.
        /// </summary>
        public FrmChartStockIntraday(Form mdiParent)
        {
            InitializeComponent();
            this.Icon = LiteVersion.Properties.Resources.Icon;
            this.mdiParent = mdiParent;
            this.MdiParent = mdiParent;
        }

        #region "Private Event Handler"

        private void FrmChartStockIntraday_Load(object sender, EventArgs e)
        {
            // The requester must exist before the listener is registered, because OnMessage reads
            // requester.LastMessageRef.
            requester = new TradeDoneByStockForChartRequester();

            SocketEvent.Instance.AddEventListener(SocketConnType.MarketInfo, this);
            // Without braces this lock covers only the GenerateList call.
            lock (memChartLock)
            GenerateList(9, 16);

            // An empty filter is contained in every string, so all stocks are listed at start.
            AddStockToGridByFilter("");
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Rows are cleared first so each keystroke rebuilds the list instead of appending to
            // it.
            gridStock.Rows.Clear();
            AddStockToGridByFilter(txtSearch.Text);
        }

        #endregion

        #region "Private Method"

        /// <summary>
        /// Collects codes from the regular and TS stock lists whose code or name contains the
        /// filter, ignoring case. It skips TS codes already taken from the regular list, sorts
        /// them, and adds one grid row per code with its name.
        /// </summary>
        private void AddStockToGridByFilter(string filter)
        {
            var dicStock = Code.Data.Stock.StockTable.Instance.GetStockList();
            var listAddStock = new List<string>();

            foreach (string item in dicStock.Keys)
            {
                // An entry without a data object keeps an empty name, so it can match only by its
                // code.
                var stockName = "";
                var stockTrading = (StockData)dicStock[item];
                if (stockTrading != null)
                {
                    stockName = stockTrading.GetStockName();
                }
                if (CheckStringByFilter(filter, item) || CheckStringByFilter(filter, stockName))
                {
                    listAddStock.Add(item);
                }
            }

            var dicTSStock = Code.Data.Stock.StockTable.Instance.GetTSStockList();

            foreach (string item in dicTSStock.Keys)
            {
                var stockName = "";
                var stockTrading = (TSStockData)dicTSStock[item];
                if (stockTrading != null)
                {
                    stockName = stockTrading.GetStockName();
                }
                if (CheckStringByFilter(filter, item) || CheckStringByFilter(filter, stockName))
                {
                    // A code present in both lists is added once.
                    if (!listAddStock.Contains(item))
                    {
                        listAddStock.Add(item);
                    }
                }
            }

            listAddStock.Sort();

            for (var i = 0; i < listAddStock.Count; i++)
            {
                var stockCode = listAddStock[i];
                // The name comes from the regular entry when one exists, otherwise from the TS
                // entry.
                if (dicStock[stockCode] != null)
                {
                    var stockTrading = (StockData)dicStock[stockCode];
                    if (stockTrading == null) continue;
                    var row = gridStock.Rows.Add();
                    row.Cells["StockCode"].Value = stockCode;
                    row.Cells["StockName"].Value = stockTrading.GetStockName();

                }
                else if (dicTSStock[stockCode] != null)
                {
                    var stockTrading = (TSStockData)dicTSStock[stockCode];
                    if (stockTrading == null) continue;
                    var row = gridStock.Rows.Add();
                    row.Cells["StockCode"].Value = stockCode;
                    row.Cells["StockName"].Value = stockTrading.GetStockName();
                }
            }
        }

        /// <summary>
        /// Both sides are upper-cased before Contains, so this is a case-insensitive substring
        /// test; filter "bb" matches value "ABBC".
        /// </summary>
        private bool CheckStringByFilter(string filter, string value)
        {
            var result = false;
            var coverValue = value.ToUpper();
            var coverFilter = filter.ToUpper();
            if (coverValue.Contains(coverFilter))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Plots one point for a minute. It skips data for any other stock, comparing without case,
        /// and widens the Y range of both axes when the price falls outside it. It then adds a
        /// point at today's date with the key's hour and minute and records the key in lastKey.
        /// Example: with a range of 990–1040, a price of 1050 sets the maximum to 1060 and leaves
        /// the minimum unchanged.
        /// </summary>
        private void UpdateData(TradeDoneByStockRespond data, string tradeTime) 
        {
            if (stock.ToLower() != StringUtil.CastToString(data.GetStockCode()).ToLower())
            {
                return;
            }
            if (data.GetPrice() > maxPrice || data.GetPrice() < minPrice)
            {
                if (data.GetPrice() > maxPrice)
                {
                    maxPrice = data.GetPrice() + 10;
                }
                if (data.GetPrice() < minPrice)
                {
                    minPrice = data.GetPrice() - 10;
                }

                chartStockIntraday.ChartAreas[0].AxisY.Maximum = maxPrice;
                chartStockIntraday.ChartAreas[0].AxisY.Minimum = minPrice;

                chartStockIntraday.ChartAreas[0].AxisY2.Maximum= maxPrice;
                chartStockIntraday.ChartAreas[0].AxisY2.Minimum = minPrice;

                // Rescales so the widened limits take effect at once.
                chartStockIntraday.ChartAreas[0].RecalculateAxesScale();
            }

            // tradeTime is a minute key such as 09:05:00; seconds are set to 0 when the DateTime
            // is built.
            var mTime = TimeSpan.Parse(tradeTime);
          
            var date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, mTime.Hours, mTime.Minutes, 0);

            // Needs the series named after stock, which LoadChart creates. The X value is an OLE
            // Automation date, to match the DateTime axis.
            chartStockIntraday.Series[stock].Points.AddXY(date.ToOADate(), data.GetPrice());

            lastKey = tradeTime;
        }

        /// <summary>
        /// Removes the newest point so the same minute can be plotted again with a newer value; the
        /// series must hold at least one point.
        /// </summary>
        private void DeleteLastPoint()
        {
            chartStockIntraday.Series[stock].Points.RemoveAt(chartStockIntraday.Series[stock].Points.Count - 1);
        }

        /// <summary>
        /// Cuts an HH:mm:ss trade time down to its minute key, so 09:05:37 becomes 09:05:00. Any
        /// other number of colon-separated parts gives null, which ProcessSampleOnMessage skips.
        /// </summary>
        public string ConvertTimeKey(string keyToConvert)
        {
            var result = "";
            var convertTime = keyToConvert.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (convertTime.Length != 3)
            {
                result = null;
            }
            else
            {
                result = convertTime[0] + ":" + convertTime[1] + ":00";
            }
            return result;
        }

        /// <summary>
        /// Replaces ListMemChart with one null slot per minute from fromHour:00 to toHour:59. For 9
        /// and 16 that is 8 × 60 = 480 keys, which TimeSpan.ToString formats as 09:00:00 through
        /// 16:59:00.
        /// </summary>
        private void GenerateList(int fromHour, int toHour)
        {
            ListMemChart = new Dictionary<string, TradeDoneByStockRespond>();
            for (var i = fromHour; i <= toHour; i++)
            {
                for (var j = 0; j < 60; j++)
                {
                    var time = new TimeSpan(i, j, 0);
                    var key = time.ToString();
                    ListMemChart.Add(key, null);
                }
            }

            // If a board RG summary exists for the current stock, the opening slot gets a record
            // holding the previous price, so the line starts there and empty minutes after it
            // carry that price forward.
            var timeKeyOpen = new TimeSpan(fromHour, 0, 0);
            var stockSummaryData = StockSummaryTable.Instance.GetStockSummary(stock, "RG");
            if (stockSummaryData != null)
            {
                var stockForChart = new TradeDoneByStockRespond();
                stockForChart.SetStockCode(stock);
                stockForChart.SetPrice(stockSummaryData.GetPrevPrice());
                ListMemChart[timeKeyOpen.ToString()] = stockForChart;
            }
        }

        /// <summary>
        /// Stores a trade in its minute slot and fills earlier empty slots forward. Walking the
        /// sorted keys, each null slot before the trade's minute takes the previous slot's value,
        /// or a new empty record at the first key, and the walk stops at the trade's minute.
        /// Example: 09:00 holds the previous price and 09:01 is empty; a trade at 09:02:15 gives
        /// key 09:02:00, 09:01 takes the 09:00 record and the walk ends at 09:02. The chart itself
        /// is not touched here.
        /// </summary>
        private void ProcessSampleOnMessage(TradeDoneByStockRespond data)
        {
            var key = ConvertTimeKey(data.GetTradeTime());
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            // This braceless lock covers the whole if block, so the write and the walk run as one
            // step. Trades for minutes outside the buffer are dropped.
            lock (memChartLock)
            if (ListMemChart.ContainsKey(key))
            {
                ListMemChart[key] = data;
                var listTimeKey = ListMemChart.Keys.ToList();
                // Keys are zero-padded HH:mm:ss strings, so the string sort puts them in time
                // order.
                listTimeKey.Sort();
                for (var i = 0; i < listTimeKey.Count; i++)
                {
                    var timeKey = listTimeKey[i];
                    var timeValue = (TradeDoneByStockRespond)ListMemChart[timeKey];
                    if (ListMemChart.ContainsKey(timeKey))
                    {
                        timeValue = ListMemChart[timeKey];
                        if (timeValue == null)
                        {
                            if (ConvertTimeToInt(key) == ConvertTimeToInt(timeKey))
                            {
                                ListMemChart[timeKey] = data;
                                break;
                            }
                            if (ConvertTimeToInt(key) < ConvertTimeToInt(timeKey))
                            {
                                break;
                            }
                            // The first key has no earlier slot, so a new empty record is stored
                            // there.
                            if (i > 0)
                            {
                                ListMemChart[timeKey] = ListMemChart[listTimeKey[i - 1]];
                            }
                            else
                            {
                                ListMemChart[timeKey] = new TradeDoneByStockRespond();
                            }

                        }
                        else
                        {
                            if (ConvertTimeToInt(key) == ConvertTimeToInt(timeKey))
                            {
                                ListMemChart[timeKey] = data;
                                break;
                            }
                            if (ConvertTimeToInt(key) < ConvertTimeToInt(timeKey))
                            {
                                break;
                            }

                        }
                    }

                }

            }
        }

        /// <summary>
        /// Brings the chart up to the current server time; the caller holds memChartLock. Past keys
        /// that are still empty are filled from the previous slot and plotted if they are later
        /// than lastKey. At the key equal to the current time a new minute is plotted, or its last
        /// point is replaced when that minute is already plotted, and the walk stops at the first
        /// later key.
        /// </summary>
        private void ProcessSampleTimerTick()
        {
            // Compared through ConvertTimeToInt: a time that converts to 90537 treats keys up to
            // 090500 as past and stops at 090600.
            var currentTime = ServerTime.Instance.AppTime.GetTime();
            var listTimeKey = ListMemChart.Keys.ToList();
            listTimeKey.Sort();
            for (var i = 0; i < listTimeKey.Count; i++)
            {
                var timeKey = listTimeKey[i];
                var timeValue = (TradeDoneByStockRespond)ListMemChart[timeKey];
                if (ListMemChart.ContainsKey(timeKey))
                {
                    timeValue = ListMemChart[timeKey];
                    if (timeValue != null)
                    {
                        if (ConvertTimeToInt(currentTime) == ConvertTimeToInt(timeKey))
                        {
                            // A minute not yet on the chart gets a new point.
                            if (ConvertTimeToInt(lastKey) < ConvertTimeToInt(timeKey))
                            {
                                UpdateData(timeValue, timeKey);
                                break;
                            }
                            // The current minute is already plotted, so its point is replaced with
                            // the latest trade.
                            if (ConvertTimeToInt(lastKey) == ConvertTimeToInt(timeKey))
                            {
                                DeleteLastPoint();
                                UpdateData(timeValue, timeKey);
                            }
                            break;
                        }
                        // A past slot that already holds data is passed over without plotting.
                        if (ConvertTimeToInt(currentTime) < ConvertTimeToInt(timeKey))
                        {
                            break;
                        }

                    }
                    else
                    {
                        if (ConvertTimeToInt(currentTime) == ConvertTimeToInt(timeKey))
                        {
                            // The current minute is still empty, so it takes the previous slot's
                            // value, keeping the line flat, and is plotted.
                            TradeDoneByStockRespond newData = null;
                            if (i > 0)
                            {
                                newData = (TradeDoneByStockRespond)ListMemChart[listTimeKey[i - 1]];
                                ListMemChart[timeKey] = newData;
                            }
                            else
                            {
                                newData = new TradeDoneByStockRespond();
                                ListMemChart[timeKey] = newData;
                            }
                            if (newData != null)
                            {
                                UpdateData(newData, timeKey);
                            }
                            break;
                        }
                        if (ConvertTimeToInt(currentTime) < ConvertTimeToInt(timeKey))
                        {
                            break;
                        }
                        // A past minute left empty is filled from the previous slot.
                        TradeDoneByStockRespond timeData = null;
                        if (i > 0)
                        {
                            timeData = (TradeDoneByStockRespond)ListMemChart[listTimeKey[i - 1]];
                            ListMemChart[timeKey] = timeData;
                        }
                        else
                        {
                            timeData = new TradeDoneByStockRespond();
                            ListMemChart[timeKey] = timeData;
                        }
                        // Past minutes are plotted only once lastKey has been set, and only if
                        // they are later than it.
                        if (!string.IsNullOrEmpty(lastKey))
                        {
                            if (ConvertTimeToInt(lastKey) < ConvertTimeToInt(timeKey))
                            {
                                UpdateData(timeData, timeKey);
                            }
                            else if (ConvertTimeToInt(lastKey) == ConvertTimeToInt(timeKey))
                            {
                                DeleteLastPoint();
                                UpdateData(timeValue, timeKey);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Drops the colons and parses the rest, so 09:05:00 becomes 90500 and times compare as
        /// integers. Any failure, such as an empty or null string, gives 0, which comes before
        /// every key.
        /// </summary>
        private int ConvertTimeToInt(string stdTimeFormat)
        {
            try
            {
                return Convert.ToInt32(stdTimeFormat.Replace(":", ""));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Maps a high price to a fixed step by price band. For example, 1500 is under 2000 and
        /// gives 5, and 60000 or more gives 500.
        /// </summary>
        private double GetInterval(double dHiPrice)
        {
            var dInterval = 1.0;

            if (dHiPrice < 200)
                dInterval = 1;
            else if (dHiPrice < 500)
                dInterval = 2;
            else if (dHiPrice < 2000)
                dInterval = 5;
            else if (dHiPrice < 5000)
                dInterval = 10;
            else if (dHiPrice < 10000)
                dInterval = 25;
            else if (dHiPrice < 25000)
                dInterval = 50;
            else if (dHiPrice < 50000)
                dInterval = 100;
            else if (dHiPrice < 60000)
                dInterval = 200;
            else dInterval = 500;

            return dInterval;
        }

        /// <summary>
        /// Rounds a raw step up to the next value in 1, 2, 5, 10, 25, 50, 100, 200, 300, 500. For
        /// example, 20 gives 25, and anything over 350 gives 500.
        /// </summary>
        private double GetNearInterval(double dInterval)
        {
            var dNearInterval = 1.0;

            if (dInterval <= 1)
                dNearInterval = 1;
            else if (dInterval <= 3)
                dNearInterval = 2;
            else if (dInterval <= 6)
                dNearInterval = 5;
            else if (dInterval <= 12)
                dNearInterval = 10;
            else if (dInterval <= 30)
                dNearInterval = 25;
            else if (dInterval <= 60)
                dNearInterval = 50;
            else if (dInterval <= 120)
                dNearInterval = 100;
            else if (dInterval <= 250)
                dNearInterval = 200;
            else if (dInterval <= 350)
                dNearInterval = 300;
            else dNearInterval = 500;

            return dNearInterval;
        }

        /// <summary>
        /// Rebuilds the chart for the stock field: one blue line series named after the stock and a
        /// DateTime X axis from 09:00 to 16:00 today. Prices show on the secondary Y axis only.
        /// When a board RG summary has a positive previous price, it adds a red strip line at that
        /// price and sets a padded Y range.
        /// </summary>
        private void LoadChart(string Symbol)
        {
            chartStockIntraday.Series.Clear();

            // The series is named after the stock so UpdateData and DeleteLastPoint can find it.
            chartStockIntraday.Series.Add(stock);
            chartStockIntraday.Series[stock].Color = Color.Blue;
            chartStockIntraday.Series[stock].ChartType = SeriesChartType.Line;
            chartStockIntraday.Series[stock].XValueType = ChartValueType.DateTime;

            chartStockIntraday.Series[stock].BorderWidth = 2;

            chartStockIntraday.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm";

            chartStockIntraday.ChartAreas[0].AxisX.Minimum = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 9, 0, 0).ToOADate();
            chartStockIntraday.ChartAreas[0].AxisX.Maximum = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 16, 0, 0).ToOADate();

            chartStockIntraday.Legends[0].Enabled = false;
            
            // #VAL and #VALX are chart keywords for the point's Y value and its X time, shown here
            // as HH:mm.
            chartStockIntraday.Series[0].ToolTip = " #VAL , #VALX{HH:mm} ";

            // Only Y2 is shown, but both Y axes get the same range and interval below, so they
            // stay aligned.
            chartStockIntraday.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
            chartStockIntraday.ChartAreas[0].AxisY.Enabled = AxisEnabled.False;
            chartStockIntraday.ChartAreas[0].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            chartStockIntraday.ChartAreas[0].AxisY2.MajorGrid.LineDashStyle = ChartDashStyle.Dot;

            chartStockIntraday.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gray;
            chartStockIntraday.ChartAreas[0].AxisY2.MajorGrid.LineColor = Color.Gray;

            var prevPrice = 0.0;
            var highPrice = 0.0;
            var lowPrice = 0.0;

            var stockSum = StockSummaryTable.Instance.GetStockSummary(stock,"RG");
            if (stockSum != null)
            {
                prevPrice = stockSum.GetPrevPrice();
                highPrice = stockSum.GetHigh();
                lowPrice = stockSum.GetLow();
            }

            // Without a previous price the strip and range are skipped, and maxPrice and minPrice
            // keep their earlier values (0 on a new form) until UpdateData widens them.
            if (prevPrice > 0)
            {
                var strip = new StripLine();
                strip.BorderColor = Color.Red;
                strip.IntervalOffset = prevPrice;
                strip.BorderWidth = 2;
                strip.BorderDashStyle = ChartDashStyle.Solid;

                chartStockIntraday.ChartAreas[0].AxisY2.StripLines.Clear();
                chartStockIntraday.ChartAreas[0].AxisY2.StripLines.Add(strip);

                var pHiPrice = highPrice;
                var pLoPrice = lowPrice;

                var pInterval_m = 0.0;

                // The range is stretched to include the previous price so the strip line stays
                // visible.
                if (prevPrice > highPrice)
                    pHiPrice = prevPrice;

                if (prevPrice < lowPrice)
                    pLoPrice = prevPrice;

                // This is the same band table as GetInterval, used here as padding above and below
                // the range.
                if (highPrice < 200)
                    pInterval_m = 1;
                else if (highPrice < 500)
                    pInterval_m = 2;
                else if (highPrice < 2000)
                    pInterval_m = 5;
                else if (highPrice < 5000)
                    pInterval_m = 10;
                else if (highPrice < 10000)
                    pInterval_m = 25;
                else if (highPrice < 25000)
                    pInterval_m = 50;
                else if (highPrice < 50000)
                    pInterval_m = 100;
                else if (highPrice < 60000)
                    pInterval_m = 200;
                else pInterval_m = 500;

                // Example: previous price 1000, high 1050 and low 980 give a padding of 5 and a
                // range of 975–1055.
                maxPrice = pHiPrice + pInterval_m;
                minPrice = pLoPrice - pInterval_m;

                chartStockIntraday.ChartAreas[0].AxisY.Maximum = maxPrice;
                chartStockIntraday.ChartAreas[0].AxisY.Minimum = minPrice;
                chartStockIntraday.ChartAreas[0].AxisY2.Maximum = maxPrice;
                chartStockIntraday.ChartAreas[0].AxisY2.Minimum = minPrice;

                chartStockIntraday.ChartAreas[0].AxisY.Interval = GetInterval(highPrice);
                chartStockIntraday.ChartAreas[0].AxisY2.Interval = GetInterval(highPrice);


                // The step from GetInterval is replaced by a quarter of the range rounded up by
                // GetNearInterval; in the example, 80 / 4 = 20 becomes 25.
                var pDiffer = maxPrice - minPrice;

                if (pDiffer > 0)
                {
                    var pInterval_a = pDiffer / 4;
                    pInterval_a = GetNearInterval(pInterval_a);

                    chartStockIntraday.ChartAreas[0].AxisY.Interval = pInterval_a;
                    chartStockIntraday.ChartAreas[0].AxisY2.Interval = pInterval_a;

                }
                chartStockIntraday.ChartAreas[0].RecalculateAxesScale();
            }

        }

        #endregion

        #region "Public Event Handler"

        public void OnConnected(object data, SocketConnType sockType)
        {
        }

        public void OnMessage(object data, SocketConnType sockType)
        {
            if (data == null) return;
            // Matching is on the exact runtime type. A trade only updates the minute buffer;
            // plotting waits for the timer tick.
            if (data.GetType() == typeof(TradeDoneByStockRespond))
            {
                var response = (TradeDoneByStockRespond)data;
                ProcessSampleOnMessage(response);
            }
            else if (data.GetType() == typeof(ListIdentityRespond))
            {
                var response = (ListIdentityRespond)data;
                // Only a status "1" reply to the requester's latest request starts live plotting:
                // it subscribes to trades, replays the buffer onto the chart on the UI thread,
                // then enables the timer work. Replies to older requests are ignored.
                if (response.GetMsgRef() == requester.LastMessageRef && response.GetStatus_list() == "1")
                {
                    requester.SubscribeTradeDoneByStockForChart();
                    DelUpdateList();
                    timerEnable = true;
                }
            }
            else if (data.GetType() == typeof(StockSummaryRespond))
            {
                var response = (StockSummaryRespond)data;
                // The first board RG summary for the selected stock after a request rebuilds the
                // chart. bStartData is cleared before the blocking Invoke so later summaries do
                // not rebuild it again.
                if(response.GetStock().Equals(stock,StringComparison.CurrentCultureIgnoreCase) 
                    && response.Getboard().Equals("RG",StringComparison.CurrentCultureIgnoreCase) && bStartData)
                {
                    bStartData = false;
                    InvokeLoadChart(stock);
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

        #region "Public Method"

        private void gridStock_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            RequestDataFromRowIndexGrid(e.RowIndex);
        }

        private void RequestDataFromRowIndexGrid(int rowIndex)
        {
            var row = gridStock.Rows[rowIndex];
            // Rows without a stock code are ignored.
            if (row == null || row.Cells["StockCode"].Value == null) return;
            var stockCode = row.Cells["StockCode"].Value.ToString();
            RequestStockSummary(stockCode);
        }

        private void RequestStockSummary(string stock)
        {
            // bStartData is set before sending so the reply is accepted. The parameter hides the
            // field, which is why this.stock is used.
            bStartData = true;
            this.stock = stock;
            var msgToSend = MarketMessageWrapper.GetRequestMsgStockSummary("l", stock, "RG");
            MarketInfoConnection.Instance.WriteSocketData(msgToSend);
        }

        private void InvokeLoadChart(string stock)
        {
            var doLoadChart = new DelLoadChart(RequestDataByStock);
            // Invoke runs RequestDataByStock on the form's thread and waits for it to finish.
            Invoke(doLoadChart, stock);
        }
        /// <summary>
        /// Resets everything for a new stock, but only when requester.SetStock returns true. It
        /// clears and rebuilds the series and axes, rebuilds the minute buffer under the lock,
        /// forgets lastKey, and pauses the timer work until OnMessage sees the matching
        /// ListIdentityRespond.
        /// </summary>
        public void RequestDataByStock(string stockCode)
        {
            if (requester.SetStock(stockCode))
            {
                ClearChart();
                LoadChart(requester.Stock);
                lock (memChartLock)
                {
                    ListMemChart.Clear();
                    GenerateList(9, 16);
                }
                lastKey = "";
                timerEnable = false;
                Text = "Chart IntraDay Stock - [ " + requester.Stock + " ]";
            }
        }
        /// <summary>
        /// Removes the series and the strip line; LoadChart must run again before UpdateData can
        /// plot.
        /// </summary>
        private void ClearChart()
        {
            chartStockIntraday.Series.Clear();
            chartStockIntraday.ChartAreas[0].AxisY2.StripLines.Clear();
        }

        #endregion

        private void FrmChartStockIntraday_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the trade subscription and the socket callbacks once the form is gone.
            requester.UnsubscribeTradeDoneByStockForChart();
            SocketEvent.Instance.RemoveEventListener(SocketConnType.MarketInfo, this);
        }

        /// <summary>
        /// Fires every second by designer setting, but does nothing until timerEnable is set. The
        /// walk runs under memChartLock because OnMessage writes the same map.
        /// </summary>
        private void timerUpdateChart_Tick(object sender, EventArgs e)
        {
            if (timerEnable)
            {
                lock (memChartLock)
                ProcessSampleTimerTick();
            }
        }

        private void DelUpdateList()
        {
            // Runs UpdateList on the form's thread under memChartLock and waits, so the replay is
            // finished before OnMessage sets timerEnable.
            Invoke(new Action(() => { lock (memChartLock) UpdateList(); }));
        }

        /// <summary>
        /// Plots every filled minute in time order, leaving lastKey at the newest one so the timer
        /// carries on from there.
        /// </summary>
        private void UpdateList()
        {
            var listTime = ListMemChart.Keys.ToList();
            listTime.Sort();
            foreach (var strTradeTime in listTime)
            {
                TradeDoneByStockRespond tradeDoneByStockRespond = null;
                if (ListMemChart.TryGetValue(strTradeTime, out tradeDoneByStockRespond) && tradeDoneByStockRespond != null)
                {
                    UpdateData(tradeDoneByStockRespond, strTradeTime);
                }
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a blank filter clears the chart and title; otherwise it loads the first
            // listed stock.
            if (e.KeyData == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(txtSearch.Text))
                {
                    ClearChart();
                    Text = "Chart IntraDay Stock";
                }
                else if (gridStock.Rows.Count > 0)
                {
                    RequestDataFromRowIndexGrid(0);
                }
            }
        }

        /// <summary>
        /// When showCrossHair is set, it erases the previous lines by invalidating and repainting.
        /// It then draws a gray horizontal and vertical line through the cursor straight onto the
        /// chart window, and stores the position for the next move.
        /// </summary>
        private void chartStockIntraday_MouseMove(object sender, MouseEventArgs e)
        {
            if (showCrossHair)
            {
                if (lastX > 0 || lastY > 0)
                {
                    chartStockIntraday.Invalidate();
                }
                //Draw new lines
                var myRegion = new Region();
                myRegion.Union(new Rectangle(0, lastY, chartStockIntraday.Width, 1));
                myRegion.Union(new Rectangle(lastX, 0, 1, chartStockIntraday.Height));
                Invalidate(myRegion);
                Update();
                var g = Graphics.FromHwnd(chartStockIntraday.Handle);
                g.DrawLine(Pens.Gray, 0, e.Y, chartStockIntraday.Width, e.Y);
                g.DrawLine(Pens.Gray, e.X, 0, e.X, chartStockIntraday.Height);

                lastX = e.X;
                lastY = e.Y;
            }
        }

        private void chartStockIntraday_MouseLeave(object sender, EventArgs e)
        {
            if (showCrossHair)
            {
                // A repaint wipes the crosshair lines drawn outside the chart's own painting.
                chartStockIntraday.Invalidate();
            }
        }

        /// <summary>
        /// The form is not left maximized: maximizing restores it and switches Dock between Fill
        /// and None. The maximize button therefore toggles between filling the parent's client area
        /// and floating.
        /// </summary>
        private void FrmChartStockIntraday_SizeChanged(object sender, EventArgs e)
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

        private void FrmChartStockIntraday_LocationChanged(object sender, EventArgs e)
        {
            // With the FormMagnify setting on, each move hands the form to the parent's
            // MagnifyFormLocation.
            if (SettingOrder.FormMagnify)
            {
                mdiParent.MagnifyFormLocation(this);
            }
        }
    }
}
