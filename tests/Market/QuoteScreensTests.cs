using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TradingServer;
using TraderVersion.Code.Data.FavouriteStock;
using TraderVersion.GUI.Index;
using TraderVersion.GUI.Quotes.CorporateAction;
using TraderVersion.GUI.Quotes.FavoriteStock;
using TraderVersion.GUI.Quotes.FixedList;
using TraderVersion.GUI.Quotes.RemarkInfo;
using Xunit;

namespace Tests.Market
{
    [Collection("Client")]
    public class QuoteScreensTests
    {
        private readonly ClientSession s;

        public QuoteScreensTests(ClientSession s)
        {
            this.s = s;
        }

        // Quotes > Sector Index: every index with its value now and its rising and falling members.
        [Fact]
        public void SectorIndexShowsEachIndexValue()
        {
            FrmSectorIndex f = Screens.Open<FrmSectorIndex>(s, "sectorIndexToolStripMenuItem");
            State st = s.Server.State;
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridSectorIndex"),
                () => st.Indices.Select(ix => new object[] { ix.Code, ix.Prev, Wire.Num(st.IndexValue(ix)), st.UpDown(ix)[0], st.UpDown(ix)[1] }),
                "Index", "Prev", "Last", "Up", "Down");
            Screens.Close(s, f);
        }

        // Quotes > LQ45 (one of the fixed lists): the index's member stocks with their prices.
        [Fact]
        public void FixedListShowsTheIndexMembers()
        {
            FrmFixedList f = Screens.Open<FrmFixedList>(s, "menuQuoLQ45");
            State st = s.Server.State;
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridFixedList"),
                () => st.IndexStocks(st.Indices.First(ix => ix.Code == "LQ45")).Select(x => new object[] { x.Code, x.LastOrPrev, x.Prev }),
                "Code", "Last", "Prev");
            Screens.Close(s, f);
        }

        // Quotes > Favourite Stock: a new group made in the group box is saved at the back end and
        // shows its stocks' quotes; Edit adds a stock to it and Delete removes it.
        [Fact]
        public void FavouriteGroupIsCreatedEditedAndQuoted()
        {
            FrmFavoriteStock f = Screens.Open<FrmFavoriteStock>(s, "menuQuoFavouriteStock");
            EditGroup(f, "btnAdd", "MARKET TEST", "BMRI", "ANTM");
            s.WaitFor(() => s.Ui(() => Screens.Find<ComboBox>(s, f, "cboFavStock").Items.Contains("MARKET TEST")), 15000);
            Screens.Pick(s, f, "cboFavStock", "MARKET TEST");
            iGrid grid = Screens.Find<iGrid>(s, f, "gridFavoriteStock");
            Screens.WaitRowSet(s, grid, () => new[] { "BMRI", "ANTM" }.Select(c => new object[] { c, s.Server.State.Stocks[c].Prev }), "Code", "Prev");

            EditGroup(f, "btnEdit", null, "UNVR");
            s.WaitFor(() => FavouriteStockTable.Instance.GetFavStock("MARKET TEST").GetStockList() == "BMRI,ANTM,UNVR");
            s.Ui(() => Screens.Find<Button>(s, f, "btnDelete").PerformClick());
            s.WaitFor(() => FavouriteStockTable.Instance.GetFavStock("MARKET TEST") == null);
            Screens.Close(s, f);
        }

        /// <summary>Opens the group box with the favourite screen's button, adds the stocks and saves.</summary>
        private void EditGroup(FrmFavoriteStock f, string button, string name, params string[] stocks)
        {
            Button open = Screens.Find<Button>(s, f, button);
            s.UiPost(() => open.PerformClick());
            FrmAddStockGroup box = (FrmAddStockGroup)s.WaitFor(() => s.OpenForm(x => x is FrmAddStockGroup && x.Visible));
            if (name != null)
                s.Ui(() => Screens.Find<TextBox>(s, box, "txtGroupName").Text = name);
            foreach (string stock in stocks)
            {
                s.Ui(() => Screens.Find<ComboBox>(s, box, "cboStock").SelectedValue = stock);
                s.Ui(() => Screens.Find<Button>(s, box, "btnAdd").PerformClick());
            }
            s.Ui(() => Screens.Find<Button>(s, box, "btnSave").PerformClick());
        }

        // Quotes > Corporate Action: the announced actions, all of them under the "(ALL)" group (a
        // group picked while the list still arrives may show an action twice until the next pick).
        [Fact]
        public void CorporateActionListsTheAnnouncedActions()
        {
            FrmCorporateAction f = Screens.Open<FrmCorporateAction>(s, "corporateActionToolStripMenuItem");
            Screens.Pick(s, f, "cboFavStock", "(ALL)");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridCorpAction"), true,
                () => s.Server.State.CorpActions.Where(c => c.Kind == "cpat").Select(c => new object[] { c.Stock, c.Type, c.Amount }),
                "Code", "Type", "Amount");
            Screens.Close(s, f);
        }

        // Quotes > Marginable, Unmarginable, First Board and Second Board: the stocks of each list.
        [Fact]
        public void RemarkListsShowTheirStocks()
        {
            foreach (var list in new[]
            {
                new { Menu = "menuQuoMarginableStock", Has = (System.Func<Stock, bool>)(x => x.Marginable) },
                new { Menu = "menuQuoUnMarginableStock", Has = (System.Func<Stock, bool>)(x => !x.Marginable) },
                new { Menu = "menuQuoFirstBoardShares", Has = (System.Func<Stock, bool>)(x => !x.SecondBoard) },
                new { Menu = "menuSecondBoardShares", Has = (System.Func<Stock, bool>)(x => x.SecondBoard) },
            })
            {
                FrmRemarkInfo f = Screens.Open<FrmRemarkInfo>(s, list.Menu);
                Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridRemarkInfo"),
                    () => s.Server.State.Stocks.Values.Where(list.Has).Select(x => new object[] { x.Code }), "Code");
                Screens.Close(s, f);
            }
        }

        // Quotes > special notation, watchlist, acceleration board and high haircut stocks: lists
        // made from the stock data the client got at login.
        [Fact]
        public void NotationWatchlistAccelerationAndHaircutListsShowTheirStocks()
        {
            State st = s.Server.State;
            FrmListStockNotation notation = Screens.Open<FrmListStockNotation>(s, "sahamNotasiKususToolStripMenuItem");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, notation, "gridRemarkInfo"),
                () => st.Stocks.Values.Where(x => x.Notation != "").Select(x => new object[] { x.Code, x.Notation }), "Code", "Notation");
            FrmListStockWatchlist watch = Screens.Open<FrmListStockWatchlist>(s, "sahamWathlistToolStripMenuItem");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, watch, "gridRemarkInfo"),
                () => st.Stocks.Values.Where(x => x.Notation.Contains("X")).Select(x => new object[] { x.Code }), "Code");
            FrmListStockAcceleration accel = Screens.Open<FrmListStockAcceleration>(s, "sahamAkselerasiToolStripMenuItem");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, accel, "gridRemarkInfo"),
                () => st.Stocks.Values.Where(x => x.Type == "ACCEL").Select(x => new object[] { x.Code }), "Code");
            FrmListStockHaircut haircut = Screens.Open<FrmListStockHaircut>(s, "sahamHaircutToolStripMenuItem");
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, haircut, "gridRemarkInfo"),
                () => st.Stocks.Values.Where(x => x.Haircut > 0.7).Select(x => new object[] { x.Code, x.Haircut * 100 }), "Code", "Haircut");
            Screens.Close(s, notation, watch, accel, haircut);
        }
    }
}
