using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TradingServer;
using TraderVersion.Code.Data.Pin2;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.GUI.Pin2;
using TraderVersion.GUI.Order.BestQuote;
using TraderVersion.GUI.Order.BidOffer;
using TraderVersion.GUI.Order.BidOrder;
using TraderVersion.GUI.Order.NonRegularOrder;
using TraderVersion.GUI.Order.OfferOrder;
using TraderVersion.GUI.Order.OrderTracking;
using TraderVersion.GUI.Order.TimeAndOrderByStock;
using TraderVersion.GUI.Order.TimeOrderBid;
using TraderVersion.GUI.Order.TimeOrderOffer;
using TraderVersion.GUI.Order.TradeDone;
using TraderVersion.GUI.Transaction.RegularOrder;
using Xunit;

namespace Tests.Market
{
    /// <summary>What the market screen tests share: opening a screen from its menu, the user's
    /// actions on its controls, reading its grids, and orders entered at the stand-in.</summary>
    internal static class Screens
    {
        /// <summary>Clicks the menu item and returns the new MDI child of type T (a copy left open by
        /// an earlier test is closed first).</summary>
        public static T Open<T>(ClientSession s, string menu) where T : Form
        {
            s.WaitFor(() => s.Ui(() => StockTable.Instance.GetStockDataTable().Rows.Count > 0));
            s.Ui(() => { foreach (T old in s.Main.MdiChildren.OfType<T>().ToList()) old.Close(); });
            s.Ui(() => s.Menu(menu).PerformClick());
            return s.WaitFor(() => s.Child<T>());
        }

        public static T Find<T>(ClientSession s, Form f, string name) where T : Control
        {
            return (T)s.Ui(() => f.Controls.Find(name, true).First());
        }

        /// <summary>Raises a control's (or timer's) protected On... event method, as a user's action (or a tick) does.</summary>
        public static void Raise(object c, string method, EventArgs e)
        {
            c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>Picks an entry of a combo box (by value, or by its text) and commits it.</summary>
        public static void Pick(ClientSession s, Form f, string combo, string value)
        {
            ComboBox c = Find<ComboBox>(s, f, combo);
            s.Ui(() =>
            {
                if (c.DataSource != null && !string.IsNullOrEmpty(c.ValueMember))
                    c.SelectedValue = value;
                else
                    c.SelectedIndex = c.Items.Cast<object>().ToList().FindIndex(x => c.GetItemText(x) == value || x.ToString() == value);
                Raise(c, "OnSelectionChangeCommitted", EventArgs.Empty);
            });
        }

        /// <summary>Clicks (or double-clicks) a grid cell with the mouse.</summary>
        public static void Click(ClientSession s, iGrid g, int row, string col, bool twice = false)
        {
            s.Ui(() =>
            {
                System.Drawing.Rectangle b = (System.Drawing.Rectangle)typeof(iGrid).GetMethod("GetCellBounds", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(g, new object[] { g.Rows[row].Cells[col] });
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, b.X + 2, b.Y + 2, 0);
                Raise(g, "OnMouseDown", e);
                Raise(g, "OnMouseUp", e);
                if (twice)
                    Raise(g, "OnMouseDoubleClick", e);
            });
        }

        /// <summary>Clicks an item of a control's context menu (a private ContextMenuStrip field).</summary>
        public static void MenuItem(ClientSession s, Form f, string control, string menu, string item)
        {
            Control c = f.Controls.Find(control, true).FirstOrDefault() ?? f;
            ContextMenuStrip m = (ContextMenuStrip)c.GetType().GetField(menu, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
            s.Ui(() => m.Items.Find(item, true)[0].PerformClick());
        }

        public static void Key(ClientSession s, Control c, Keys key)
        {
            s.Ui(() => Raise(c, "OnKeyDown", new KeyEventArgs(key)));
        }

        public static void Subscribe(ClientSession s, Form f, params string[] keyValues)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            for (int i = 0; i < keyValues.Length; i += 2)
                d[keyValues[i]] = keyValues[i + 1];
            s.Ui(() => f.GetType().GetMethod("SetSubscribeForm", new[] { typeof(Dictionary<string, string>) }).Invoke(f, new object[] { d }));
        }

        /// <summary>The rows of a grid that hold something in the named columns (not blank, not
        /// all 0 as in a depth grid's spare rows), as text per column.</summary>
        public static List<string[]> Rows(ClientSession s, iGrid g, params string[] cols)
        {
            return s.Ui(() => g.Rows.Cast<iGRow>()
                .Select(r => cols.Select(c => Text(r.Cells[c].Value)).ToArray())
                .Where(r => r.Any(v => v != "" && v != "0")).ToList());
        }

        public static string Text(object v)
        {
            if (v is double || v is float || v is decimal)
                return Convert.ToDouble(v).ToString("0.####", System.Globalization.CultureInfo.InvariantCulture);
            return Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>Waits until the grid's rows (in the named columns) are exactly the expected ones,
        /// and fails showing what the grid held.</summary>
        public static void WaitRows(ClientSession s, iGrid g, Func<IEnumerable<object[]>> expected, params string[] cols)
        {
            WaitRows(s, g, false, expected, cols);
        }

        /// <summary>The same, in any order (and, with distinct, counting a repeated row once).</summary>
        public static void WaitRowSet(ClientSession s, iGrid g, Func<IEnumerable<object[]>> expected, params string[] cols)
        {
            WaitRows(s, g, true, expected, cols);
        }

        public static void WaitRowSet(ClientSession s, iGrid g, bool distinct, Func<IEnumerable<object[]>> expected, params string[] cols)
        {
            WaitRows(s, g, true, expected, cols, distinct);
        }

        private static void WaitRows(ClientSession s, iGrid g, bool anyOrder, Func<IEnumerable<object[]>> expected, string[] cols, bool distinct = false)
        {
            Func<IEnumerable<string[]>, List<string>> lines = rows =>
            {
                List<string> l = rows.Select(r => string.Join("|", r)).ToList();
                if (distinct)
                    l = l.Distinct().ToList();
                if (anyOrder)
                    l.Sort(StringComparer.Ordinal);
                return l;
            };
            List<string> last = null;
            List<string> want = null;
            try
            {
                s.WaitFor(() =>
                {
                    want = lines(Stand(s, () => expected().Select(r => r.Select(Text).ToArray()).ToList()));
                    last = lines(Rows(s, g, cols));
                    return last.SequenceEqual(want);
                });
            }
            catch (TimeoutException)
            {
                Assert.Equal(string.Join("\n", want), string.Join("\n", last));
            }
        }

        /// <summary>Reads the stand-in's state under its lock.</summary>
        public static T Stand<T>(ClientSession s, Func<T> read)
        {
            lock (s.Server.State.Sync)
                return read();
        }

        /// <summary>Enters an order at the stand-in as another market participant would.</summary>
        public static List<TradingServer.Order> Enter(ClientSession s, string login, string account, string stock, int side, double price, long lots, string board = "RG")
        {
            return Stand(s, () =>
            {
                string error;
                State st = s.Server.State;
                List<TradingServer.Order> made = st.NewOrder(st.UserByLogin(login), new OrderInput { Stock = stock, Board = board, AccountId = account, Side = side, Price = price, Lots = lots }, out error);
                Assert.Null(error);
                return made;
            });
        }

        /// <summary>The bid (side 1) or offer (side 2) levels of a stock, best first: price, lots, orders.</summary>
        public static IEnumerable<object[]> Levels(ClientSession s, string stock, int side)
        {
            return s.Server.State.Levels(stock, "RG").Where(kv => kv.Key[0] == (side == 1 ? 'B' : 'S'))
                .Select(kv => new object[] { double.Parse(kv.Key.Substring(2), System.Globalization.CultureInfo.InvariantCulture), kv.Value[0], kv.Value[1] })
                .OrderBy(r => side == 1 ? -(double)r[0] : (double)r[0]).ToList();
        }

        /// <summary>The PIN-2 login that order entry needs, through the main window's PIN2 menu (once a session).</summary>
        public static void Pin2(ClientSession s)
        {
            if (Pin2Status.Instance.Data != null && Pin2Status.Instance.Data.GetFieldData().GetStatus() == Pin2LoginRespondField.Pin2LoginStatus.ENABLED)
                return;
            Pin2LoginRespond before = Pin2Status.Instance.Data;
            ToolStripMenuItem item = s.Menu("pin2ToolStripMenuItem");
            s.UiPost(() => item.PerformClick());
            Form f = s.WaitFor(() => s.OpenForm(x => x is FrmPin2Login && x.Visible));
            s.Ui(() => { f.Controls.Find("txtPin", true)[0].Text = ClientSession.Pin; ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick(); });
            s.WaitFor(() => Pin2Status.Instance.Data != null && Pin2Status.Instance.Data != before);
            Form box = s.WaitFor(() => s.OpenForm(x => x.Text == "Pin2" && x.Visible));
            s.Ui(() => box.Close());
        }

        /// <summary>Trade done of a stock by price, high to low: price, buy lots, sell lots.</summary>
        public static IEnumerable<object[]> TradeDone(ClientSession s, string stock)
        {
            return s.Server.State.TradeDone(stock, "RG").Reverse().Select(kv => new object[] { kv.Key, kv.Value[1], kv.Value[3] }).ToList();
        }

        /// <summary>The open orders queued at one price, in time order: number, price, broker.</summary>
        public static IEnumerable<object[]> Queue(ClientSession s, string stock, int side, double price)
        {
            return s.Server.State.BookOrders(stock, "RG", side).Where(o => o.Price == price).Select(o => new object[] { o.JatsNo, o.Price, o.Broker }).ToList();
        }

        public static void Close(ClientSession s, params Form[] forms)
        {
            s.Ui(() => { foreach (Form f in forms) f.Close(); });
        }

        /// <summary>Closes a screen and waits until the background worker that feeds it has ended.</summary>
        public static void CloseEndsWorker(ClientSession s, Form f, string worker)
        {
            System.ComponentModel.BackgroundWorker w = (System.ComponentModel.BackgroundWorker)f.GetType().GetField(worker, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            Close(s, f);
            s.WaitFor(() => s.Ui(() => !w.IsBusy));
        }
    }

    [Collection("Client")]
    public class OrderScreensTests
    {
        private readonly ClientSession s;

        public OrderScreensTests(ClientSession s)
        {
            this.s = s;
        }

        // Order > Bid Offer: the stock's book by price level, the same after the screen's periodic
        // rebuild once another stock was shown before it, and Buy on an offer price opens the order
        // ticket with that stock and price.
        [Fact]
        public void BidOfferShowsTheBookAndStartsAnOrderFromAPrice()
        {
            FrmBidOffer f = Screens.Open<FrmBidOffer>(s, "menuOrdBidOffer");
            iGrid grid = Screens.Find<iGrid>(s, f, "gridBidOffer");
            foreach (string stock in new[] { "TLKM", "BBCA" })
            {
                Screens.Subscribe(s, f, "Stock", stock, "Board", "RG");
                Screens.WaitRows(s, grid, () => Screens.Levels(s, stock, 2).Select(l => new[] { l[0], l[1], l[2] }), "OfferPrice", "OVol", "OFreq");
            }
            Timer rebuild = (Timer)typeof(FrmBidOffer).GetField("tmrRebuilBidOffer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
            s.Ui(() => Screens.Raise(rebuild, "OnTick", EventArgs.Empty));
            System.Threading.Thread.Sleep(1500);
            Screens.WaitRows(s, grid, () => Screens.Levels(s, "BBCA", 1).Select(l => new[] { l[2], l[1], l[0] }), "BFreq", "BVol", "BidPrice");
            Screens.WaitRows(s, grid, () => Screens.Levels(s, "BBCA", 2).Select(l => new[] { l[0], l[1], l[2] }), "OfferPrice", "OVol", "OFreq");

            double bestOffer = (double)Screens.Levels(s, "BBCA", 2).First()[0];
            Screens.Pin2(s);
            Screens.Click(s, grid, 0, "OfferPrice", true);
            Screens.MenuItem(s, f, "userControl", "ctxBidOffer", "buyToolStripMenuItem");

            FrmRegularOrder order = s.WaitFor(() => s.Child<FrmRegularOrder>());
            Assert.Equal("BBCA", s.Ui(() => Screens.Find<ComboBox>(s, order, "cboStock").Text));
            Assert.Equal(bestOffer, s.Ui(() => (double)Screens.Find<NumericUpDown>(s, order, "numPrice").Value));
            Screens.Close(s, order, f);
        }
        // Order > Best Quote: book, trade done by price and the summary of one stock in one window;
        // closing it ends the worker that feeds it.
        [Fact]
        public void BestQuoteShowsBookTradesAndSummary()
        {
            FrmBestQuote f = Screens.Open<FrmBestQuote>(s, "menuOrdBestQuote");
            Screens.Subscribe(s, f, "Stock", "TLKM", "Board", "RG");

            Screens.WaitRows(s, Screens.Find<iGrid>(s, f, "gridBidOffer"), () => Screens.Levels(s, "TLKM", 1).Select(l => new[] { l[0], l[1] }), "BidPrice", "BVol");
            Screens.WaitRows(s, Screens.Find<iGrid>(s, f, "gridTradeDone"), () => Screens.TradeDone(s, "TLKM"), "Price", "BVol", "SVol");
            iGrid summary = Screens.Find<iGrid>(s, f, "gridSummary");
            s.WaitFor(() => Screens.Text(s.Ui(() => summary.Rows[2].Cells["Value1"].Value)) == Screens.Text(Screens.Stand(s, () => s.Server.State.Stocks["TLKM"].LastOrPrev)));
            Screens.CloseEndsWorker(s, f, "bdofBGWorker");
        }

        // Order > Trade Done: volume per price of one stock, kept up to date as trades happen;
        // closing it ends the worker that feeds it.
        [Fact]
        public void TradeDoneShowsVolumePerPriceAsTradesHappen()
        {
            FrmTradeDone f = Screens.Open<FrmTradeDone>(s, "menuOrdTradeDone");
            Screens.Subscribe(s, f, "Stock", "BBRI", "Board", "RG");
            iGrid grid = Screens.Find<iGrid>(s, f, "gridTradeDone");
            Screens.WaitRows(s, grid, () => Screens.TradeDone(s, "BBRI"), "Price", "BVol", "SVol");

            double bid = (double)Screens.Stand(s, () => Screens.Levels(s, "BBRI", 1).First()[0]);
            Screens.Enter(s, "trader2", "10021", "BBRI", 2, bid, 2);
            Screens.WaitRows(s, grid, () => Screens.TradeDone(s, "BBRI"), "Price", "BVol", "SVol");
            Assert.Contains(Screens.Text(bid), Screens.Rows(s, grid, "Price").Select(r => r[0]));
            Screens.CloseEndsWorker(s, f, "tradeDoneBGWorker");
        }

        // Bid Offer's context menu: the queue of orders at the chosen bid price, and at the chosen
        // offer price, in time order.
        [Fact]
        public void TimeOrderByBidAndOfferPriceListTheQueueAtThatPrice()
        {
            FrmBidOffer f = Screens.Open<FrmBidOffer>(s, "menuOrdBidOffer");
            Screens.Subscribe(s, f, "Stock", "BMRI", "Board", "RG");
            iGrid book = Screens.Find<iGrid>(s, f, "gridBidOffer");
            Screens.WaitRows(s, book, () => Screens.Levels(s, "BMRI", 1).Select(l => new[] { l[0] }), "BidPrice");

            Screens.Click(s, book, 0, "BidPrice");
            Screens.MenuItem(s, f, "userControl", "ctxBidOffer", "timeOrderBidToolStripMenuItem");
            FrmTimeOrderBid bid = s.WaitFor(() => s.Child<FrmTimeOrderBid>());
            double bidPrice = (double)Screens.Levels(s, "BMRI", 1).First()[0];
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, bid, "gridTimeOrderByStock"), () => Screens.Queue(s, "BMRI", 1, bidPrice), "Number", "Price", "Side");

            Screens.Click(s, book, 0, "OfferPrice");
            Screens.MenuItem(s, f, "userControl", "ctxBidOffer", "timeOrderOfferToolStripMenuItem");
            FrmTimeOrderOffer offer = s.WaitFor(() => s.Child<FrmTimeOrderOffer>());
            double offerPrice = (double)Screens.Levels(s, "BMRI", 2).First()[0];
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, offer, "gridTimeOrderByStock"), () => Screens.Queue(s, "BMRI", 2, offerPrice), "Number", "Price", "Side");
            Screens.Close(s, bid, offer, f);
        }

        // Order > Time And Order By Stock lists a stock's orders; the live screen shows each new one.
        [Fact]
        public void TimeAndOrderByStockListsOrdersAndTheLiveScreenShowsNewOnes()
        {
            FrmTimeAndOrderByStock f = Screens.Open<FrmTimeAndOrderByStock>(s, "menuOrdTimeAndOrderByStock");
            Screens.Pick(s, f, "cboStock", "ASII");
            Screens.WaitRows(s, Screens.Find<iGrid>(s, f, "gridTimeOrderByStock"),
                () => s.Server.State.Orders.Values.Where(o => o.Stock == "ASII" && o.JatsNo != "").OrderBy(o => o.Seq).Select(o => new object[] { o.JatsNo, o.Price, o.Broker }),
                "Number", "Price", "Side");

            FrmTimeAndOrderByStockLive live = Screens.Open<FrmTimeAndOrderByStockLive>(s, "timeAndOrderByStockLiveToolStripMenuItem");
            Screens.Pick(s, live, "cboStock", "ASII");
            System.Threading.Thread.Sleep(500);
            string jats = Screens.Enter(s, "trader2", "10021", "ASII", 1, 5600, 1).Single().JatsNo;
            s.WaitFor(() => Screens.Rows(s, Screens.Find<iGrid>(s, live, "gridTimeOrderByStock"), "Number", "Stock").Any(r => r[0] == jats && r[1] == "ASII"));

            // Reset empties the screen for good: the next order shows alone.
            Button reset = Screens.Find<Button>(s, live, "btnReset");
            s.Ui(() => Screens.Raise(reset, "OnClick", EventArgs.Empty));
            string next = Screens.Enter(s, "trader2", "10021", "ASII", 1, 5600, 1).Single().JatsNo;
            s.WaitFor(() => Screens.Rows(s, Screens.Find<iGrid>(s, live, "gridTimeOrderByStock"), "Number").Any(r => r[0] == next));
            Assert.DoesNotContain(Screens.Rows(s, Screens.Find<iGrid>(s, live, "gridTimeOrderByStock"), "Number"), r => r[0] == jats);
            Screens.Close(s, live, f);
        }

        // Order > Bid Order and Offer Order: the stream of new regular-board bids and offers.
        [Fact]
        public void BidOrderAndOfferOrderShowTheNewOrders()
        {
            FrmBidOrder bids = Screens.Open<FrmBidOrder>(s, "menuOrdBidOrder");
            FrmOfferOrder offers = Screens.Open<FrmOfferOrder>(s, "menuOrdOfferOrder");
            System.Threading.Thread.Sleep(500);

            string bid = Screens.Enter(s, "trader2", "10021", "UNVR", 1, 3500, 1).Single().JatsNo;
            string offer = Screens.Enter(s, "trader2", "10021", "BBRI", 2, 5600, 1).Single().JatsNo;
            s.WaitFor(() => Screens.Rows(s, Screens.Find<iGrid>(s, bids, "gridBidOrder"), "OrderNo", "Code", "Price").Any(r => r.SequenceEqual(new[] { bid, "UNVR", "3500" })));
            s.WaitFor(() => Screens.Rows(s, Screens.Find<iGrid>(s, offers, "gridOfferOrder"), "OrderNo", "Code", "Price").Any(r => r.SequenceEqual(new[] { offer, "BBRI", "5600" })));
            Screens.Close(s, bids, offers);
        }

        // Order > Non Regular Order List: the open orders of the cash (TN) and negotiated boards.
        [Fact]
        public void NonRegularOrderListShowsOpenOrdersOfTheOtherBoards()
        {
            string jats = Screens.Enter(s, "trader2", "10021", "BBRI", 2, 5450, 1, "TN").Single().JatsNo;
            FrmNonRegularOrderList f = Screens.Open<FrmNonRegularOrderList>(s, "nonRegularOrderListToolStripMenuItem");
            s.WaitFor(() => Screens.Rows(s, Screens.Find<iGrid>(s, f, "gridNonRegOrderList"), "OrderNo", "Board", "Code").Any(r => r.SequenceEqual(new[] { jats, "TN", "BBRI" })));
            Screens.Close(s, f);
        }

        // Order > Order Tracking: an exchange order number gives the order's state and place in the queue.
        [Fact]
        public void OrderTrackingShowsTheOrderByItsNumber()
        {
            TradingServer.Order o = Screens.Stand(s, () => s.Server.State.BookOrders("TLKM", "RG", 1).Last());
            FrmOrderTracking f = Screens.Open<FrmOrderTracking>(s, "menuOrdOrderTracking");
            TextBox no = Screens.Find<TextBox>(s, f, "txtOrderNo");
            s.Ui(() => no.Text = o.JatsNo);
            Screens.Key(s, no, Keys.Return);
            Screens.WaitRows(s, Screens.Find<iGrid>(s, f, "gridOrderTracking"), () => new[] { new object[] { o.JatsNo, "TLKM", o.Price } }, "OrderNo", "Code", "Price");
            Screens.Close(s, f);
        }
    }
}
