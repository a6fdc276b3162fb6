using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TradingServer;
using TraderVersion.Code.Data.Stock;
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

        /// <summary>Raises a control's protected On... event method, as a user's action does.</summary>
        public static void Raise(Control c, string method, EventArgs e)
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
            List<string[]> last = null;
            List<string[]> want = null;
            try
            {
                s.WaitFor(() =>
                {
                    want = Stand(s, () => expected().Select(r => r.Select(Text).ToArray()).ToList());
                    last = Rows(s, g, cols);
                    return last.Count == want.Count && last.Zip(want, (a, b) => a.SequenceEqual(b)).All(x => x);
                });
            }
            catch (TimeoutException)
            {
                Assert.Equal(string.Join("\n", want.Select(r => string.Join("|", r))), string.Join("\n", last.Select(r => string.Join("|", r))));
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

        public static void Close(ClientSession s, params Form[] forms)
        {
            s.Ui(() => { foreach (Form f in forms) f.Close(); });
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

        // Order > Bid Offer: the stock's book by price level, and Buy on an offer price opens the
        // order ticket with that stock and price.
        [Fact]
        public void BidOfferShowsTheBookAndStartsAnOrderFromAPrice()
        {
            FrmBidOffer f = Screens.Open<FrmBidOffer>(s, "menuOrdBidOffer");
            Screens.Subscribe(s, f, "Stock", "BBCA", "Board", "RG");

            iGrid grid = Screens.Find<iGrid>(s, f, "gridBidOffer");
            Screens.WaitRows(s, grid, () => Screens.Levels(s, "BBCA", 1).Select(l => new[] { l[2], l[1], l[0] }), "BFreq", "BVol", "BidPrice");
            Screens.WaitRows(s, grid, () => Screens.Levels(s, "BBCA", 2).Select(l => new[] { l[0], l[1], l[2] }), "OfferPrice", "OVol", "OFreq");

            double bestOffer = (double)Screens.Levels(s, "BBCA", 2).First()[0];
            Screens.Click(s, grid, 0, "OfferPrice", true);
            Screens.MenuItem(s, f, "userControl", "ctxBidOffer", "buyToolStripMenuItem");

            FrmRegularOrder order = s.WaitFor(() => s.Child<FrmRegularOrder>());
            Assert.Equal("BBCA", s.Ui(() => Screens.Find<ComboBox>(s, order, "cboStock").Text));
            Assert.Equal(bestOffer, s.Ui(() => (double)Screens.Find<NumericUpDown>(s, order, "numPrice").Value));
            Screens.Close(s, order, f);
        }
    }
}
