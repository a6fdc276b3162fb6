/*
 * Exercises the order list and its related screens, filter, amend, single and many-order split,
 * split list and trade list, against orders placed on the in-process server. Each test places its
 * own orders, waits for their rows, drives the screen through Ui or UiPost, and checks either the
 * grid or the server's State. Tests that leave lasting effects undo them: orders are withdrawn,
 * the filter is reset, row checks are cleared, and the splits made are removed or un-split, so
 * other tests in the shared session start from the same list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.GUI.Transaction.RegularOrder.RegularOrderAmend;
using TraderVersion.GUI.Transaction.Trade;
using Xunit;

namespace Tests.Transaction
{
    [Collection("Client")]
    public class OrderListTests : TransactionTestBase
    {
        public OrderListTests(ClientSession s) : base(s)
        {
        }

        /// <summary>
        /// The list is taken again as the open MDI child, waiting until it is there, rather than
        /// from Open's return value.
        /// </summary>
        private FrmOrderList OrderList()
        {
            Trans.Open<FrmOrderList>(s);
            return s.WaitFor(() => s.Child<FrmOrderList>());
        }

        // The filter dialog narrows the order list to the orders that meet all its criteria.
        [Fact]
        public void FilterKeepsOnlyMatchingOrders()
        {
            TradingServer.Order tlkm = Trans.Place(s, "TLKM", 1, 3900, 1);
            TradingServer.Order bbri = Trans.Place(s, "BBRI", 1, 5400, 1);
            FrmOrderList list = OrderList();
            // Both orders must be listed before filtering, or a missing BBRI row could not show
            // that the filter worked.
            s.WaitFor(() => Trans.OrderRow(s, list, tlkm.Id) != null && Trans.OrderRow(s, list, bbri.Id) != null);

            // The filter dialog is modal, so opening it is posted; OK closes it, which lets the
            // next Ui call return.
            s.UiPost(() => Trans.Field<ToolStripMenuItem>(list, "filterToolStripMenuItem").PerformClick());
            FrmOrderFilter filter = (FrmOrderFilter)s.WaitFor(() => s.OpenForm(x => x is FrmOrderFilter && x.Visible));
            s.Ui(() => { Trans.Get<ComboBox>(filter, "cboStock").Text = "TLKM"; Trans.Get<Button>(filter, "btnOK").PerformClick(); });
            try
            {
                // These are checked with no wait, so the filter must be applied within the OK
                // click.
                Assert.NotNull(Trans.OrderRow(s, list, tlkm.Id));
                Assert.Null(Trans.OrderRow(s, list, bbri.Id));
                Assert.Contains("Stock = TLKM", s.Ui(() => Trans.Get<Label>(list, "lblFilter").Text));
            }
            finally
            {
                // An empty OrderListFilter makes the list show every order again for later tests;
                // both orders are then withdrawn.
                s.Ui(() => list.ApplyFilter(new TraderVersion.Code.Message.Trans.Filter.OrderListFilter()));
                Trans.WithdrawAll(s, tlkm, bbri);
            }
        }

        // Amend from the order list opens the amend ticket; its new price replaces the order.
        [Fact]
        public void AmendTicketReplacesTheOrderWithTheNewPrice()
        {
            TradingServer.Order order = Trans.Place(s, "ASII", 1, 5600, 2);
            FrmOrderList list = OrderList();
            iGRow row = s.WaitFor(() => Trans.OrderRow(s, list, order.Id));
            s.Ui(() => Trans.Select(row));
            // AmendSelectedOrder opens the amend ticket as a modal box, so it is posted.
            s.UiPost(() => list.AmendSelectedOrder());
            FrmRegularOrderAmend amend = (FrmRegularOrderAmend)s.WaitFor(() => s.OpenForm(x => x is FrmRegularOrderAmend && x.Visible));
            // With confirmation unchecked, the click sends at once, so it can run inside Ui.
            s.Ui(() => { Trans.Get<CheckBox>(amend, "chkConfirm").Checked = false; Trans.Get<NumericUpDown>(amend, "numPrice").Value = 5625; Trans.Get<Button>(amend, "btnAdd").PerformClick(); });

            // The amend replaces the order: the server sets NextId on the old order to the id of
            // the new one.
            s.WaitFor(() => order.NextId > 0);
            // Single fails unless exactly one order past the old id has that id.
            TradingServer.Order next = Trans.NewOrders(s, order.Id, o => o.Id == order.NextId).Single();
            Assert.Equal(5625, next.Price);
            s.WaitFor(() => Trans.OrderRow(s, list, next.Id) != null);
            Trans.WithdrawAll(s, next);
        }

        // A matched order is split to the client's other account; the split order list shows the
        // split, and un-split there takes it back.
        [Fact]
        public void MatchedOrderIsSplitToAnotherAccount()
        {
            // Status "2" on the server is the matched state this test needs; the list shows it as
            // "M".
            TradingServer.Order order = Trans.Place(s, "TLKM", 1, 3960, 1);
            Assert.Equal("2", order.Status);
            FrmOrderList list = OrderList();
            iGRow row = s.WaitFor(() => Trans.OrderRow(s, list, order.Id));
            s.WaitFor(() => s.Ui(() => Convert.ToString(Trans.OrderRow(s, list, order.Id).Cells["Status"].Value)) == "M");
            s.Ui(() => { Trans.Select(Trans.OrderRow(s, list, order.Id)); Trans.Field<ToolStripMenuItem>(list, "singleOrderToolStripMenuItem").PerformClick(); });
            FrmOrderSplit split = s.WaitFor(() => s.Child<FrmOrderSplit>());
            s.Ui(() =>
            {
                iGrid g = Trans.Get<iGrid>(split, "gridSplitOrder");
                // Split grid rows are keyed by account id; all 100 shares move from 10011 to
                // 10012.
                g.Rows["10011"].Cells["QtyShares"].Value = 0L;
                g.Rows["10012"].Cells["QtyShares"].Value = 100L;
            });
            s.UiPost(() => Trans.Get<Button>(split, "btnExecute").PerformClick());
            Trans.Answer(s, "Confirm", DialogResult.OK);
            Trans.CloseBox(s, "Order Split");
            // The split shares recorded for the order must total the 100 moved.
            Assert.Equal(100, s.Server.State.Splits.Where(x => x.OrderId == order.Id).Sum(x => x.Shares));

            FrmOrderSplitList splits = Trans.Open<FrmOrderSplitList>(s);
            iGRow split1 = s.WaitFor(() => Trans.GridRow(s, splits, "gridOriOrder", "OrderNo", order.Id.ToString()));
            s.Ui(() => Trans.Select(split1));
            // button1 is the split list's un-split button.
            s.UiPost(() => Trans.Get<Button>(splits, "button1").PerformClick());
            Trans.Answer(s, "Confirm", DialogResult.OK);
            // The un-split is done once no split for the order is left on the server.
            s.WaitFor(() => { lock (s.Server.State.Sync) return !s.Server.State.Splits.Any(x => x.OrderId == order.Id); });
            Trans.CloseBox(s, "Order Split");
        }

        // Two matched orders split together go to the target account chosen in the split grid.
        [Fact]
        public void ManyMatchedOrdersAreSplitToTheChosenAccount()
        {
            TradingServer.Order a = Trans.Place(s, "TLKM", 1, 3960, 1), b = Trans.Place(s, "TLKM", 1, 3960, 1);
            FrmOrderList list = OrderList();
            s.WaitFor(() => Trans.OrderRow(s, list, a.Id) != null && Trans.OrderRow(s, list, b.Id) != null);
            s.WaitFor(() => s.Ui(() => Convert.ToString(Trans.OrderRow(s, list, a.Id).Cells["Status"].Value) == "M" && Convert.ToString(Trans.OrderRow(s, list, b.Id).Cells["Status"].Value) == "M"));
            // Both rows are ticked in Check, which is what the many-order split takes.
            s.Ui(() => { Trans.Select(Trans.OrderRow(s, list, a.Id)); Trans.OrderRow(s, list, a.Id).Cells["Check"].Value = true; Trans.OrderRow(s, list, b.Id).Cells["Check"].Value = true; });
            s.UiPost(() => Trans.Field<ToolStripMenuItem>(list, "manyOrderToolStripMenuItem").PerformClick());
            FrmOrderSplit split = s.WaitFor(() => s.Child<FrmOrderSplit>());
            s.Ui(() =>
            {
                iGrid g = Trans.Get<iGrid>(split, "gridSplitOrder");
                g.Rows["10011"].Cells["QtyShares"].Value = 0L;
                // Two orders of 100 shares each give 200, all to 10012.
                g.Rows["10012"].Cells["QtyShares"].Value = 200L;
            });
            s.UiPost(() => Trans.Get<Button>(split, "btnExecute").PerformClick());
            Trans.Answer(s, "Confirm", DialogResult.OK);
            // Two boxes titled "Order Split" appear, and both are closed.
            Trans.CloseBox(s, "Order Split");
            Trans.CloseBox(s, "Order Split");
            // The ticks are cleared so later tests start with no checked rows.
            s.Ui(() => { Trans.OrderRow(s, list, a.Id).Cells["Check"].Value = false; Trans.OrderRow(s, list, b.Id).Cells["Check"].Value = false; });
            lock (s.Server.State.Sync)
            {
                TradingServer.OrderSplit[] made = s.Server.State.Splits.Where(x => x.OrderId == a.Id || x.OrderId == b.Id).ToArray();
                // The splits are removed before the asserts, so the server is cleaned up even when
                // an assert fails.
                s.Server.State.Splits.RemoveAll(x => x.OrderId == a.Id || x.OrderId == b.Id);
                Assert.Equal(2, made.Length);
                Assert.All(made, x => Assert.Equal("10012", x.Account.Id));
            }
        }

        // A matched order shows as a trade in the trade list, and the detail groups it by client,
        // stock and price.
        [Fact]
        public void TradeListShowsTheTradeAndItsDetail()
        {
            TradingServer.Order order = Trans.Place(s, "BBCA", 1, 9050, 1);
            Assert.Equal("2", order.Status);
            FrmTradeList trades = Trans.Open<FrmTradeList>(s);
            // Trade rows are keyed by the exchange number JatsNo, not the order Id.
            iGRow row = s.WaitFor(() => Trans.GridRow(s, trades, "gridTradeList", "OrderNo", order.JatsNo));
            Assert.Equal("BBCA", s.Ui(() => Convert.ToString(row.Cells["Stock"].Value)));

            // The detail opens as an MDI child, so the click can run inside Ui.
            s.Ui(() => Trans.Get<Button>(trades, "btnTradeListDetail").PerformClick());
            FrmTradeListDetail detail = s.WaitFor(() => s.Child<FrmTradeListDetail>());
            s.WaitFor(() => Trans.GridRow(s, detail, "gridTradeListDetail", "Stock", "BBCA") != null);
        }
    }
}
