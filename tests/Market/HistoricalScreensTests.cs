using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TradingServer;
using TraderVersion.GUI.Historical.HistoricalBrokerRank;
using TraderVersion.GUI.Historical.HistoricalBrokerTrans;
using TraderVersion.GUI.Historical.HistoricalIndex;
using TraderVersion.GUI.Historical.HistoricalStock;
using TraderVersion.GUI.Historical.HistoricalStockRank;
using TraderVersion.GUI.Historical.HistoricalStockTrans;
using Xunit;

namespace Tests.Market
{
    [Collection("Client")]
    public class HistoricalScreensTests
    {
        private readonly ClientSession s;
        private readonly State st;
        /// <summary>The first and the last day of the stand-in's daily history.</summary>
        private readonly string first, last;

        public HistoricalScreensTests(ClientSession s)
        {
            this.s = s;
            st = s.Server.State;
            first = st.HistStocks.Min(d => d.Date);
            last = st.HistStocks.Max(d => d.Date);
        }

        /// <summary>Picks a day in a date box's calendar.</summary>
        private void Date(Form f, string picker, string day)
        {
            DateTimePicker p = Screens.Find<DateTimePicker>(s, f, picker);
            s.Ui(() =>
            {
                p.Value = DateTime.ParseExact(day, "yyyyMMdd", CultureInfo.InvariantCulture);
                Screens.Raise(p, "OnCloseUp", EventArgs.Empty);
            });
        }

        // Historical > Historical Stock: a stock's daily prices over the chosen days.
        [Fact]
        public void HistoricalStockShowsTheDailyPrices()
        {
            FrmHistoricalStock f = Screens.Open<FrmHistoricalStock>(s, "menuHisHistoricalStock");
            Date(f, "dateFrom", first);
            Date(f, "dateTo", last);
            Screens.Pick(s, f, "cboStock", "BBCA");
            Screens.WaitRows(s, Screens.Find<iGrid>(s, f, "gridHistoricalStock"),
                () => st.HistStocks.Where(d => d.Code == "BBCA").OrderBy(d => d.Date).Select(d => new object[] { d.Date, d.Close, d.Volume }),
                "Date", "Last", "Volume");
            Screens.Close(s, f);
        }

        // Historical > Historical Index: an index's daily values over the chosen days.
        [Fact]
        public void HistoricalIndexShowsTheDailyValues()
        {
            FrmHistoricalIndex f = Screens.Open<FrmHistoricalIndex>(s, "menuHisHistoricalIndex");
            Date(f, "dateFrom", first);
            Date(f, "dateTo", last);
            Screens.Pick(s, f, "cboIndex", "COMPOSITE_INDEX");
            Screens.WaitRows(s, Screens.Find<iGrid>(s, f, "gridHistoricalIndex"),
                () => st.HistIndices.Where(d => d.Code == "COMPOSITE").OrderBy(d => d.Date).Select(d => new object[] { d.Date, d.Close }),
                "Date", "Close");
            Screens.Close(s, f);
        }

        // Historical > Historical Stock Rank: the stocks' prices of one past day.
        [Fact]
        public void HistoricalStockRankShowsOneDaysStocks()
        {
            FrmHistoricalStockRank f = Screens.Open<FrmHistoricalStockRank>(s, "menuHisHistoricalStockRank");
            Date(f, "dateSelectDate", last);
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridStockRank"),
                () => st.HistStocks.Where(d => d.Date == last).Select(d => new object[] { d.Code, d.Close, d.Freq }),
                "Code", "Last", "Freq");
            Screens.Close(s, f);
        }

        // Historical > Historical Broker Rank: each broker's trading of one past day.
        [Fact]
        public void HistoricalBrokerRankShowsOneDaysBrokers()
        {
            FrmHistoricalBrokerRank f = Screens.Open<FrmHistoricalBrokerRank>(s, "menuHisHistoricalBrokerRank");
            Date(f, "dateDate", last);
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridBrokerRank"),
                () => st.HistBrokers.Where(d => d.Date == last).GroupBy(d => d.Broker)
                    .Select(g => new object[] { g.Key, g.Sum(d => d.BuyFreq + d.SellFreq), g.Sum(d => d.BuyLot), g.Sum(d => d.SellLot) }),
                "Code", "TFreq", "BuyVol", "SellVol");
            Screens.Close(s, f);
        }

        // Historical > Historical Stock Trans: each broker's lots in one stock over the chosen days.
        [Fact]
        public void HistoricalStockTransShowsEachBrokersLots()
        {
            FrmHistoricalStockTrans f = Screens.Open<FrmHistoricalStockTrans>(s, "menuHisHistoricalStockTrans");
            s.Ui(() => Screens.Find<DateTimePicker>(s, f, "dateDateTo").Value = DateTime.ParseExact(last, "yyyyMMdd", CultureInfo.InvariantCulture));
            Date(f, "dateDate", first);
            Screens.Pick(s, f, "cboStock", "BBCA");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridStockTransAna"),
                () => st.HistBrokers.Where(d => d.Stock == "BBCA").GroupBy(d => d.Broker)
                    .Select(g => new object[] { g.Key, g.Sum(d => d.BuyLot), g.Sum(d => d.SellLot) }),
                "Code", "BVolume", "SVolume");
            Screens.Close(s, f);
        }

        // Historical > Historical Broker Trans: one broker's lots in each stock over the chosen days.
        [Fact]
        public void HistoricalBrokerTransShowsEachStocksLots()
        {
            FrmHistoricalBrokerTrans f = Screens.Open<FrmHistoricalBrokerTrans>(s, "menuHisHistoricalBrokerTrans");
            s.Ui(() => Screens.Find<DateTimePicker>(s, f, "dateDateTo").Value = DateTime.ParseExact(last, "yyyyMMdd", CultureInfo.InvariantCulture));
            Date(f, "dateDate", first);
            Screens.Pick(s, f, "cboBroker", "AK");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridBrokerTransAna"),
                () => st.HistBrokers.Where(d => d.Broker == "AK").GroupBy(d => d.Stock)
                    .Select(g => new object[] { g.Key, g.Sum(d => d.BuyLot), g.Sum(d => d.SellLot) }),
                "Code", "BLot", "SLot");
            Screens.Close(s, f);
        }

        // Stock Trans and Broker Trans from the last past day to today: the broker's history and
        // today's trades add up, and the net average is the net value over the net lots of 100 shares
        // (in whole numbers, as the screens divide).
        [Fact]
        public void TransScreensNetAverageIsNetValueOverNetLots()
        {
            long lots = st.HistBrokers.Single(d => d.Date == last && d.Broker == "AK" && d.Stock == "TLKM").BuyLot;
            FrmHistoricalStockTrans f = Screens.Open<FrmHistoricalStockTrans>(s, "menuHisHistoricalStockTrans");
            FrmHistoricalBrokerTrans g = Screens.Open<FrmHistoricalBrokerTrans>(s, "menuHisHistoricalBrokerTrans");
            foreach (Form x in new Form[] { f, g })
            {
                s.Ui(() => Screens.Find<DateTimePicker>(s, x, "dateDateTo").Value = DateTime.Today);
                Date(x, "dateDate", last);
            }
            Screens.Pick(s, f, "cboStock", "TLKM");
            Screens.Pick(s, g, "cboBroker", "AK");
            NetAverage(Screens.Find<iGrid>(s, f, "gridStockTransAna"), "AK", lots, "BVolume", "NVal");
            NetAverage(Screens.Find<iGrid>(s, g, "gridBrokerTransAna"), "TLKM", lots, "BLot", "NBuySell");
            Screens.Close(s, f, g);
        }

        /// <summary>Waits for the row of code to add today's bought lots to the past ones, with the net average that the net value and lots give.</summary>
        private void NetAverage(iGrid grid, string code, long pastLots, string buyLots, string netValue)
        {
            Func<iGRow, string, double> v = (r, c) => Convert.ToDouble(r.Cells[c].Value);
            s.WaitFor(() => s.Ui(() => grid.Rows.Cast<iGRow>().Any(r => (string)r.Cells["Code"].Value == code && v(r, buyLots) > pastLots
                && v(r, "NAvg") == Math.Truncate(v(r, netValue) / (v(r, "NLot") * 100)))));
        }
    }
}
