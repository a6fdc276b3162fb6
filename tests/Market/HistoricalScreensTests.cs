/*
 * Opens each Historical screen from the main menu, picks dates and a stock, index or broker, and
 * checks the grid against figures computed from the server's State. The constructor takes the
 * first and last day of the daily stock history, which the tests use as the date range or as the
 * single day. Expected rows are passed as functions, so Screens.WaitRows and WaitRowSet can
 * recompute them while they poll. WaitRows gets rows sorted by date, and WaitRowSet gets grouped
 * rows in no set order. The last test adds today's trades to the history and checks the net
 * average arithmetic of two screens.
 */
using System;
using System.Collections.Generic;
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
        /// <summary>
        /// The server state that every expected row is computed from.
        /// </summary>
        private readonly State st;
        /// <summary>The first and the last day of the stand-in's daily history.</summary>
        private readonly string first, last;

        public HistoricalScreensTests(ClientSession s)
        {
            this.s = s;
            st = s.Server.State;
            // Dates are yyyyMMdd strings, as Date parses them, so string Min and Max give the
            // earliest and latest day.
            first = st.HistStocks.Min(d => d.Date);
            last = st.HistStocks.Max(d => d.Date);
        }

        /// <summary>Picks a day in a date box's calendar.</summary>
        private void Date(Form f, string picker, string day)
        {
            DateTimePicker p = Screens.Find<DateTimePicker>(s, f, picker);
            // The picker is changed on the UI thread, which owns it.
            s.Ui(() =>
            {
                // OnCloseUp is raised after Value is set, as closing the calendar would raise it,
                // so the screen reacts to the new day.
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
            // Both dates are set before the stock is picked, so the range is in place when the
            // rows are requested.
            Screens.Pick(s, f, "cboStock", "BBCA");
            // Each history day of BBCA, in date order, must match the Date, Last and Volume
            // columns.
            Screens.WaitRows(s, Screens.Find<iGrid>(s, f, "gridHistoricalStock"),
                () => st.HistStocks.Where(d => d.Code == "BBCA").OrderBy(d => d.Date).Select(d => new object[] { d.Date, d.Close, d.Volume }),
                "Date", "Last", "Volume");
            // Closing the screen means later tests start without it.
            Screens.Close(s, f);
        }

        // Historical > Historical Index: an index's daily values over the chosen days.
        [Fact]
        public void HistoricalIndexShowsTheDailyValues()
        {
            FrmHistoricalIndex f = Screens.Open<FrmHistoricalIndex>(s, "menuHisHistoricalIndex");
            Date(f, "dateFrom", first);
            Date(f, "dateTo", last);
            // The combo entry is COMPOSITE_INDEX, while the history rows carry the code COMPOSITE.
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
            iGrid grid = Screens.Find<iGrid>(s, f, "gridStockRank");
            s.WaitFor(() => s.Ui(() => grid.Rows.Count > 0)); // today's, which the screen asks for when it opens
            // Waiting for today's rows first keeps them from being taken as the result for the
            // past day.
            Date(f, "dateSelectDate", last);
            // Expected: each stock of the last day with its close and frequency, in any order.
            Screens.WaitRowSet(s, grid,
                () => st.HistStocks.Where(d => d.Date == last).Select(d => new object[] { d.Code, d.Close, d.Freq }),
                "Code", "Last", "Freq");
            Screens.Close(s, f);
        }

        // Historical > Historical Broker Rank: each broker's trading of one past day.
        [Fact]
        public void HistoricalBrokerRankShowsOneDaysBrokers()
        {
            FrmHistoricalBrokerRank f = Screens.Open<FrmHistoricalBrokerRank>(s, "menuHisHistoricalBrokerRank");
            iGrid grid = Screens.Find<iGrid>(s, f, "gridBrokerRank");
            s.WaitFor(() => s.Ui(() => grid.Rows.Count > 0)); // today's, which the screen asks for when it opens
            Date(f, "dateDate", last);
            // History holds one row per broker and stock, so a broker's rows are summed: TFreq is
            // buy plus sell frequency, and the lots are totalled apart. Rows of 3 buys and 2 sells
            // plus 1 buy and 0 sells give a TFreq of 6.
            Screens.WaitRowSet(s, grid,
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
            // The end date is set directly, with no close-up event; picking the start date next
            // raises the event with both dates already in place.
            s.Ui(() => Screens.Find<DateTimePicker>(s, f, "dateDateTo").Value = DateTime.ParseExact(last, "yyyyMMdd", CultureInfo.InvariantCulture));
            Date(f, "dateDate", first);
            Screens.Pick(s, f, "cboStock", "BBCA");
            // Each broker's buy and sell lots in BBCA, summed over every history day, which is the
            // whole chosen range.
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
            // The same sum taken the other way: broker AK's lots, grouped by stock.
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridBrokerTransAna"),
                () => st.HistBrokers.Where(d => d.Broker == "AK").GroupBy(d => d.Stock)
                    .Select(g => new object[] { g.Key, g.Sum(d => d.BuyLot), g.Sum(d => d.SellLot) }),
                "Code", "BLot", "SLot");
            Screens.Close(s, f);
        }

        // Historical > Broker Trans and Stock Trans over days that end today: the past days' history,
        // and today's trades (which the screens ask for live) counted once, and the net average is
        // the net value over the net lots of 100 shares (in whole numbers, as the screens divide).
        [Fact]
        public void BrokerAndStockTransToTodayCountTodaysTradesOnce()
        {
            // Expected lots are every history row, plus each of today's RG-board trades split into
            // a buy row for the buying broker and a sell row for the selling broker. A 5-lot trade
            // with AK buying and XX selling adds (AK, stock, 5, 0) and (XX, stock, 0, 5).
            Func<IEnumerable<Tuple<string, string, long, long>>> lots = () => st.HistBrokers.Select(d => Tuple.Create(d.Broker, d.Stock, d.BuyLot, d.SellLot))
                .Concat(st.Trades.Where(t => t.Board == "RG").SelectMany(t => new[] { Tuple.Create(t.BuyBroker, t.Stock, t.Lots, 0L), Tuple.Create(t.SellBroker, t.Stock, 0L, t.Lots) }));
            FrmHistoricalBrokerTrans b = Screens.Open<FrmHistoricalBrokerTrans>(s, "menuHisHistoricalBrokerTrans");
            FrmHistoricalStockTrans k = Screens.Open<FrmHistoricalStockTrans>(s, "menuHisHistoricalStockTrans");
            // Both screens get the same range, from the first history day to today.
            foreach (Form f in new Form[] { b, k })
            {
                // The range ends today, whose trades are not in the daily history.
                s.Ui(() => Screens.Find<DateTimePicker>(s, f, "dateDateTo").Value = DateTime.Today);
                Date(f, "dateDate", first);
            }
            Screens.Pick(s, b, "cboBroker", "AK");
            Screens.Pick(s, k, "cboStock", "TLKM");
            // Rows are grouped after the concatenation, so a stock that is in the history and also
            // traded today gives one row with the sum of both.
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, b, "gridBrokerTransAna"),
                () => lots().Where(x => x.Item1 == "AK").GroupBy(x => x.Item2).Select(g => new object[] { g.Key, g.Sum(x => x.Item3), g.Sum(x => x.Item4) }),
                "Code", "BLot", "SLot");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, k, "gridStockTransAna"),
                () => lots().Where(x => x.Item2 == "TLKM").GroupBy(x => x.Item1).Select(g => new object[] { g.Key, g.Sum(x => x.Item3), g.Sum(x => x.Item4) }),
                "Code", "BVolume", "SVolume");
            // NBuySell and NVal are the net value columns of the two screens.
            NetAverage(Screens.Find<iGrid>(s, b, "gridBrokerTransAna"), "NBuySell");
            NetAverage(Screens.Find<iGrid>(s, k, "gridStockTransAna"), "NVal");
            Screens.Close(s, b, k);
        }

        /// <summary>
        /// For each row with nonzero net lots, NAvg must equal the net value divided by net lots
        /// times 100 shares, truncated toward zero: a net value of 1,234,000 over 12 lots gives
        /// 1,234,000 / 1,200 = 1028.33, which becomes 1028.
        /// </summary>
        private void NetAverage(iGrid grid, string netValue)
        {
            // Cell values are read as double, whatever numeric type the grid stores.
            Func<iGRow, string, double> v = (r, c) => Convert.ToDouble(r.Cells[c].Value);
            // Rows with zero net lots are skipped, since dividing by zero would give infinity or
            // NaN rather than a value to compare.
            s.Ui(() => Assert.All(grid.Rows.Cast<iGRow>().Where(r => v(r, "NLot") != 0),
                r => Assert.Equal(Math.Truncate(v(r, netValue) / (v(r, "NLot") * 100)), v(r, "NAvg"))));
        }
    }
}
