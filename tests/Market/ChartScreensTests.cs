using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Tests.Support;
using TraderVersion.GUI.Chart;
using Xunit;

namespace Tests.Market
{
    [Collection("Client")]
    public class ChartScreensTests
    {
        private readonly ClientSession s;

        public ChartScreensTests(ClientSession s)
        {
            this.s = s;
        }

        /// <summary>Finds a stock in a chart screen's stock list by typing it, and opens it with Enter.</summary>
        private void Search(Form f, string stock)
        {
            TextBox search = Screens.Find<TextBox>(s, f, "txtSearch");
            s.Ui(() => search.Text = stock);
            Screens.Key(s, search, Keys.Return);
        }

        /// <summary>Opens Chart > Intraday on a stock, once its title names the stock.</summary>
        private FrmChartStockIntraday Intraday(string stock)
        {
            s.Ui(() => s.Menu("intraDayToolStripMenuItem").PerformClick());
            FrmChartStockIntraday f = s.WaitFor(() => s.Child<FrmChartStockIntraday>());
            Search(f, stock);
            s.WaitFor(() => s.Ui(() => f.Text.Contains(stock)));
            return f;
        }

        // Chart > Intraday: a stock's price line through the trading hours (09:00 to 16:59), a
        // point for each minute with trades, from the previous close at 09:00; the stand-in's seeded
        // trades lie in those hours, so the line has points at any hour of the day.
        [Fact]
        public void IntradayChartDrawsTheStocksPrices()
        {
            FrmChartStockIntraday f = Intraday("TLKM");
            Chart chart = Screens.Find<Chart>(s, f, "chartStockIntraday");
            string[] minutes = Screens.Stand(s, () => s.Server.State.Trades.Where(t => t.Stock == "TLKM" && string.CompareOrdinal(t.Time, "09:00") >= 0
                && string.CompareOrdinal(t.Time, "17:00") < 0).Select(t => t.Time.Substring(0, 5)).Distinct().ToArray());
            Assert.NotEmpty(minutes);
            s.WaitFor(() => s.Ui(() => chart.Series["TLKM"].Points.Count) >= minutes.Length);
            Assert.All(Prices(chart, "TLKM"), p => Assert.True(Screens.Stand(s, () => s.Server.State.Stocks["TLKM"].Prev == p || s.Server.State.Trades.Any(t => t.Stock == "TLKM" && t.Price == p))));
            Screens.Close(s, f);
        }

        /// <summary>The prices of a chart's line, point by point.</summary>
        private double[] Prices(Chart chart, string series)
        {
            return s.Ui(() => ((IEnumerable)typeof(DataPointCollection).GetField("Items", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(chart.Series[series].Points)).Cast<object>().Select(p => (double)p.GetType().GetField("Y", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(p)).ToArray());
        }

        // Chart > Intraday of a stock with no trade today: its line is the previous close from 09:00.
        [Fact]
        public void IntradayChartOfAStockWithoutTradesShowsThePreviousClose()
        {
            FrmChartStockIntraday f = Intraday("BIRD");
            Chart chart = Screens.Find<Chart>(s, f, "chartStockIntraday");
            s.WaitFor(() => s.Ui(() => chart.Series["BIRD"].Points.Count > 0));
            Assert.All(Prices(chart, "BIRD"), p => Assert.Equal(Screens.Stand(s, () => s.Server.State.Stocks["BIRD"].Prev), p));
            Screens.Close(s, f);
        }

        // Chart > Chart: a stock's daily bars from its history, and today's from its summary: one
        // bar a day. A cancelled Save Chart writes nothing.
        [Fact]
        public void HistoricalChartDrawsTheDailyBars()
        {
            s.Ui(() => s.Menu("chartToolStripMenuItem1").PerformClick());
            FrmChartHistoricalStock f = (FrmChartHistoricalStock)s.WaitFor(() => s.OpenForm(x => x is FrmChartHistoricalStock && x.Visible));
            Search(f, "TLKM");

            AxSTOCKCHARTXLib.AxStockChartX chart = Screens.Find<AxSTOCKCHARTXLib.AxStockChartX>(s, f, "histStockChart");
            double[] closes = s.Server.State.HistStocks.Where(d => d.Code == "TLKM").OrderBy(d => d.Date).Select(d => d.Close)
                .Concat(new[] { Screens.Stand(s, () => s.Server.State.Stocks["TLKM"].LastOrPrev) }).ToArray();
            double today = s.Ui(() => chart.ToJulianDate(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 0, 0, 0));
            s.WaitFor(() => s.Ui(() => chart.GetJDate("TLKM.close", chart.RecordCount) == today));
            Assert.Equal(closes, s.Ui(() => Enumerable.Range(1, chart.RecordCount).Select(r => chart.GetValue("TLKM.close", r)).ToArray()));

            // Save Chart, cancelled after an earlier save, writes nothing.
            string earlier = System.IO.Path.Combine(s.WorkDir, "earlier.scf");
            s.Ui(() => Tests.Transaction.Trans.Field<SaveFileDialog>(f, "saveFileDialog1").FileName = earlier);
            s.UiPost(() => Tests.Transaction.Trans.Field<ToolStripMenuItem>(f, "saveChartToolStripMenuItem").PerformClick());
            Form dialog = s.WaitFor(() => s.OpenForm(x => x.Visible && x.Text == "Save As"));
            s.Ui(() => dialog.Close());
            System.Threading.Thread.Sleep(500);
            Assert.False(System.IO.File.Exists(earlier));
            Screens.Close(s, f);
        }
    }
}
