using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TradingServer;
using TraderVersion.Code.Config;
using TraderVersion.GUI.Quotes.CorporateAction;
using TraderVersion.GUI.Quotes.FixedList;
using TraderVersion.GUI.Ranking;
using TraderVersion.GUI.Trade.RunningTrade;
using Xunit;

namespace Tests.Market
{
    /// <summary>The rules the market screens rest on: their filters, their sorting and the colour
    /// of a price by its change.</summary>
    [Collection("Client")]
    public class MarketRulesTests
    {
        private readonly ClientSession s;

        public MarketRulesTests(ClientSession s)
        {
            this.s = s;
        }

        // Running trade with a seller chosen shows only that seller's trades; the corporate
        // actions of a favourite group are only those of its stocks.
        [Fact]
        public void FiltersKeepOnlyTheChosenSellerOrGroup()
        {
            FrmRunningTrade2 trades = Screens.Open<FrmRunningTrade2>(s, "menuTradRunningTrade");
            Screens.Pick(s, trades, "cboSeller", "ZZ");
            // The pause lets the seller filter take hold before the trades below arrive.
            System.Threading.Thread.Sleep(500);
            // trader2 buys one lot at the best offer, so it trades at once; the trade's number is
            // read under the server lock.
            long bought = Screens.Stand(s, () =>
            {
                Screens.Enter(s, "trader2", "10021", "BBCA", 1, (double)Screens.Levels(s, "BBCA", 2).First()[0], 1);
                return s.Server.State.Trades.Last().No;
            });
            // The same trader then sells one lot at the best bid, giving the second trade.
            long sold = Screens.Stand(s, () =>
            {
                Screens.Enter(s, "trader2", "10021", "BBCA", 2, (double)Screens.Levels(s, "BBCA", 1).First()[0], 1);
                return s.Server.State.Trades.Last().No;
            });
            iGrid grid = Screens.Find<iGrid>(s, trades, "iGridRunningTrade");
            // Waiting for the later trade's row gives both trades time to reach the grid before
            // the assertions.
            s.WaitFor(() => Screens.Rows(s, grid, "TradeNo").Any(r => r[0] == sold.ToString()));
            Assert.All(Screens.Rows(s, grid, "TradeNo", "S"), r => Assert.Equal("ZZ", r[1]));
            // The buy trade must be absent even though the same trader made it, so the filter goes
            // by seller.
            Assert.DoesNotContain(bought.ToString(), Screens.Rows(s, grid, "TradeNo").Select(r => r[0]));
            Screens.Close(s, trades);

            FrmCorporateAction actions = Screens.Open<FrmCorporateAction>(s, "corporateActionToolStripMenuItem");
            // The favourite groups fill in later; picking BANKS before it is listed would leave no
            // entry selected.
            s.WaitFor(() => s.Ui(() => Screens.Find<ComboBox>(s, actions, "cboFavStock").Items.Contains("BANKS")));
            Screens.Pick(s, actions, "cboFavStock", "BANKS");
            string[] banks = { "BBCA", "BBRI", "BMRI" };
            // Rows are matched by stock and type in any order, with a repeated row counted once.
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, actions, "gridCorpAction"), true,
                () => s.Server.State.CorpActions.Where(c => c.Kind == "cpat" && banks.Contains(c.Stock)).Select(c => new object[] { c.Stock, c.Type }), "Code", "Type");
            Screens.Close(s, actions);
        }

        // Stock Rank sorts by the chosen ranking: gainers, losers, frequency, volume, value.
        [Fact]
        public void StockRankSortsByTheChosenRanking()
        {
            FrmStockRank f = Screens.Open<FrmStockRank>(s, "menuRankStockRank");
            iGrid grid = Screens.Find<iGrid>(s, f, "gridStockRank");
            ComboBox ranking = Screens.Find<ComboBox>(s, f, "cboRanking");
            // Waiting until every stock has a row makes each sort check cover the whole market.
            s.WaitFor(() => Screens.Rows(s, grid, "Code").Count == s.Server.State.Stocks.Count);
            // Index 0 and 1 both sort on percentage change: 0 high to low for gainers, 1 low to
            // high for losers.
            string[] keys = { "ChgPersen", "ChgPersen", "Freq", "Vol", "Val" };
            for (int i = 0; i < keys.Length; i++)
            {
                s.Ui(() => ranking.SelectedIndex = i);
                double[] values = s.Ui(() => grid.Rows.Cast<iGRow>().Select(r => Convert.ToDouble(r.Cells[keys[i]].Value)).ToArray());
                double[] sorted = i == 1 ? values.OrderBy(v => v).ToArray() : values.OrderByDescending(v => v).ToArray();
                Assert.Equal(sorted, values);
                // The No column must number the rows 1 to n in shown order, e.g. 1, 2, 3 for three
                // rows.
                Assert.Equal(Enumerable.Range(1, values.Length).Select(n => (double)n), s.Ui(() => grid.Rows.Cast<iGRow>().Select(r => Convert.ToDouble(r.Cells["No"].Value))));
            }
            Screens.Close(s, f);
        }

        // A price shows in the rising colour above the previous close, the falling colour below
        // it and the unchanged colour at it.
        [Fact]
        public void PriceColourFollowsTheChangeFromThePreviousClose()
        {
            // Another broker sells into every GOTO bid, so its last price ends below the previous close.
            Screens.Stand(s, () =>
            {
                State st = s.Server.State;
                // Lots are the total remaining shares on GOTO's bids over its lot size, e.g. 5000
                // shares at a lot of 100 give 50 lots.
                long lots = st.BookOrders("GOTO", "RG", 1).Sum(o => o.Remaining) / st.Stocks["GOTO"].Lot;
                // The last bid in book order is taken as the lowest price, so a sell there meets
                // every bid.
                double lowest = st.BookOrders("GOTO", "RG", 1).Last().Price;
                st.EnterSeed(new TradingServer.Order { Broker = "YP", Side = 2, Stock = "GOTO", Price = lowest, Shares = lots * 100, Investor = "D", Time = State.Now });
                return lowest;
            });

            FrmFixedList f = Screens.Open<FrmFixedList>(s, "menuQuoLQ45");
            iGrid grid = Screens.Find<iGrid>(s, f, "gridFixedList");
            State state = s.Server.State;
            // Wait until GOTO's Last cell shows the new price, formatted as the grid shows it,
            // before reading colours.
            s.WaitFor(() => Screens.Rows(s, grid, "Code", "Last").Any(r => r[0] == "GOTO" && r[1] == Screens.Text(state.Stocks["GOTO"].LastOrPrev)));
            foreach (string[] row in Screens.Rows(s, grid, "Code"))
            {
                TradingServer.Stock x = state.Stocks[row[0]];
                // E.g. a last price of 4100 against a previous close of 4200 expects the PriceDown
                // colour.
                string colour = x.LastOrPrev > x.Prev ? AppConfig.ConfigColor.PriceUp : x.LastOrPrev < x.Prev ? AppConfig.ConfigColor.PriceDown : AppConfig.ConfigColor.PriceNoChange;
                Color shown = s.Ui(() => grid.Rows.Cast<iGRow>().First(r => (string)r.Cells["Code"].Value == row[0]).Cells["Last"].ForeColor);
                // Colours are compared by ARGB value, so a named colour and a plain one of equal
                // value match.
                Assert.Equal(ColorTranslator.FromHtml(colour).ToArgb(), shown.ToArgb());
            }
            // The state must hold both a fallen and a risen price, so the setup did not leave only
            // unchanged prices.
            Assert.Contains(state.Stocks.Values, x => x.LastOrPrev < x.Prev);
            Assert.Contains(state.Stocks.Values, x => x.LastOrPrev > x.Prev);
            Screens.Close(s, f);
        }
    }
}
