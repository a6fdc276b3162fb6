/*
 * Each test opens a ranking screen from its menu item, then waits until the named grid columns
 * hold the rows built from the test server's state, and closes the screen. Screens.WaitRowSet does
 * the waiting and comparing against a row factory, which is rebuilt from the live state on each
 * check.
 */
using System.Linq;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TradingServer;
using TraderVersion.GUI.Ranking;
using Xunit;

namespace Tests.Market
{
    /// <summary>
    /// Tests in the "Client" collection run one at a time and get the same ClientSession through
    /// the constructor.
    /// </summary>
    [Collection("Client")]
    public class RankingScreensTests
    {
        private readonly ClientSession s;

        public RankingScreensTests(ClientSession s)
        {
            this.s = s;
        }

        // Ranking > Stock Rank: every stock's day on the regular board.
        [Fact]
        public void StockRankListsEveryStocksDay()
        {
            FrmStockRank f = Screens.Open<FrmStockRank>(s, "menuRankStockRank");
            // Code and last price are the stock's own, while frequency and volume come only from
            // its RG board.
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridStockRank"),
                () => s.Server.State.Stocks.Values.Select(x => new object[] { x.Code, x.LastOrPrev, x.Board("RG").Freq, x.Board("RG").Volume }),
                "Code", "Last", "Freq", "Vol");
            Screens.Close(s, f);
        }

        // Ranking > Broker Rank: every broker's trading of the day on all boards.
        [Fact]
        public void BrokerRankListsEveryBrokersDay()
        {
            FrmBrokerRank f = Screens.Open<FrmBrokerRank>(s, "menuRankBrokerRank");
            State st = s.Server.State;
            // The brokers are the known ones plus any broker on either side of a trade, without
            // repeats. The list is built twice so that Zip pairs each aggregate, taken over every
            // stock ("*") and board ("ALL"), with its own code in the same order.
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridBrokerRank"),
                () => st.Brokers.Keys.Union(st.Trades.SelectMany(t => new[] { t.BuyBroker, t.SellBroker })).Distinct()
                    .Select(b => st.BrokerAgg(b, "*", "ALL")).Zip(st.Brokers.Keys.Union(st.Trades.SelectMany(t => new[] { t.BuyBroker, t.SellBroker })).Distinct(),
                        (a, b) => new object[] { b, a.TotalFreq, a.BuyLot, a.SellLot }),
                "Code", "TFreq", "BuyVol", "SellVol");
            Screens.Close(s, f);
        }
    }
}
