using System.Linq;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.GUI.Trade;
using TraderVersion.GUI.Trade.RunningTrade;
using Xunit;

namespace Tests.Market
{
    [Collection("Client")]
    public class TradeScreensTests
    {
        private readonly ClientSession s;

        public TradeScreensTests(ClientSession s)
        {
            this.s = s;
        }

        // Trade > Running Trade and Dual Running Trade: every new trade of the market, as it happens.
        [Fact]
        public void RunningTradeAndDualRunningTradeShowEachNewTrade()
        {
            FrmRunningTrade2 single = Screens.Open<FrmRunningTrade2>(s, "menuTradRunningTrade");
            FrmDualRunningTrade dual = Screens.Open<FrmDualRunningTrade>(s, "menuTradDualRunningTrade");
            System.Threading.Thread.Sleep(500);

            TradingServer.Trade t = Screens.Stand(s, () =>
            {
                Screens.Enter(s, "trader2", "10021", "BBCA", 2, (double)Screens.Levels(s, "BBCA", 1).First()[0], 1);
                return s.Server.State.Trades.Last();
            });
            string[] row = { t.No.ToString(), "BBCA", Screens.Text(t.Price), t.BuyBroker, t.SellBroker };
            iGrid g1 = Screens.Find<iGrid>(s, dual, "gridRunningTrade1"), g2 = Screens.Find<iGrid>(s, dual, "gridRunningTrade2");
            s.WaitFor(() => Screens.Rows(s, Screens.Find<iGrid>(s, single, "iGridRunningTrade"), "TradeNo", "Stock", "Price", "B", "S").Any(r => r.SequenceEqual(row)));
            // The dual screen's two panes are one list running on from the first into the second.
            s.WaitFor(() => Screens.Rows(s, g1, "TradeNo", "Stock", "Price", "B", "S").Concat(Screens.Rows(s, g2, "TradeNo", "Stock", "Price", "B", "S")).Any(r => r.SequenceEqual(row)));
            Screens.Close(s, single, dual);
        }

        // Trade > Trade Done By Stock: the stock's trades one by one, with its summary.
        [Fact]
        public void TradeDoneByStockListsTheStocksTrades()
        {
            FrmTradeDoneByStock f = Screens.Open<FrmTradeDoneByStock>(s, "menuTradTradeDoneByStock");
            Screens.Pick(s, f, "cboStock", "TLKM");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridTradeDoneByStock"),
                () => s.Server.State.Trades.Where(t => t.Stock == "TLKM").Select(t => new object[] { t.No, t.Price, t.BuyBroker, t.SellBroker }),
                "TradeNo", "Price", "Buyer", "Seller");
            iGrid summary = Screens.Find<iGrid>(s, f, "gridSummary");
            s.WaitFor(() => Screens.Text(s.Ui(() => summary.Rows[2].Cells["Value1"].Value)) == Screens.Text(Screens.Stand(s, () => s.Server.State.Stocks["TLKM"].LastOrPrev)));
            Screens.Close(s, f);
        }

        // Trade > Stock Transaction Analysis: lots bought and sold in one stock by each broker.
        [Fact]
        public void StockTransactionAnalysisShowsEachBrokersLots()
        {
            FrmStockTransactionAnalysis f = Screens.Open<FrmStockTransactionAnalysis>(s, "menuTradStockTransactionAnalysis");
            Screens.Subscribe(s, f, "Stock", "TLKM", "Board", "RG");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridStockTransAna"),
                () => s.Server.State.TradedBrokers("TLKM", "RG").Select(b => s.Server.State.BrokerAgg(b, "TLKM", "RG")).Zip(s.Server.State.TradedBrokers("TLKM", "RG"), (a, b) => new object[] { b, a.BuyLot, a.SellLot }),
                "Code", "BVolume", "SVolume");

            // A board passed in is the one the screen shows and subscribes.
            System.Windows.Forms.ComboBox board = Screens.Find<System.Windows.Forms.ComboBox>(s, f, "cboMarket");
            Screens.Subscribe(s, f, "Stock", "TLKM", "Board", "NG");
            Assert.Equal("NG", s.Ui(() => board.Text));
            Screens.Close(s, f);
        }

        // Trade > Broker Transaction Analysis: lots bought and sold by one broker in each stock.
        [Fact]
        public void BrokerTransactionAnalysisShowsEachStocksLots()
        {
            string broker = Screens.Stand(s, () => s.Server.State.Trades.First().BuyBroker);
            FrmBrokerTransactionAnalysis f = Screens.Open<FrmBrokerTransactionAnalysis>(s, "menuTradBrokerTransactionAnalysis");
            Screens.Subscribe(s, f, "Broker", broker, "Board", "RG");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridBrokerTransAna"),
                () => s.Server.State.TradedStocks(broker, "RG").Select(x => new object[] { x, s.Server.State.BrokerAgg(broker, x, "RG").BuyLot, s.Server.State.BrokerAgg(broker, x, "RG").SellLot }),
                "Code", "BLot", "SLot");
            Screens.Close(s, f);
        }

        // Trade > Trading Summary: lots, value and number of trades per board and in all.
        [Fact]
        public void TradingSummaryTotalsTheTradesPerBoard()
        {
            FrmTradingSummary f = Screens.Open<FrmTradingSummary>(s, "menuTradTradingSummary");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridTradingSummaryBoard"),
                () => new[] { "RG", "TN", "NG", "ALL" }.Select(b => s.Server.State.Trades.Where(t => b == "ALL" || t.Board == b).ToList())
                    .Zip(new[] { "RG", "TN", "NG", "ALL" }, (l, b) => new object[] { b, l.Sum(t => t.Lots), l.Sum(t => t.Price * t.Shares), l.Count }),
                "Board", "Volume", "Value", "Freq");
            Screens.Close(s, f);
        }
    }
}
