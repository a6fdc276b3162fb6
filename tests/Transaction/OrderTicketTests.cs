using System;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.Code.Data.Pin2;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.GUI.Pin2;
using TraderVersion.GUI.Transaction.Order;
using TraderVersion.GUI.Transaction.AdvertisingOrder;
using TraderVersion.GUI.Transaction.Historical;
using TraderVersion.GUI.Transaction.NegotiatedDeal.Confirm;
using TraderVersion.GUI.Transaction.NegotiatedDeal.Input;
using TraderVersion.GUI.Transaction.Negotiation;
using TraderVersion.GUI.Transaction.RegularOrder;
using TraderVersion.GUI.Transaction.RuleOrder;
using Xunit;

namespace Tests.Transaction
{
    /// <summary>What the transaction tests share: the PIN2 login and reaching into a screen's controls.</summary>
    internal static class Trans
    {
        /// <summary>Logs in PIN2 through the main window's PIN2 menu and FrmPin2Login, unless it already is.</summary>
        public static void Pin2(ClientSession s, string pin = ClientSession.Pin)
        {
            if (pin == ClientSession.Pin && Pin2Status.Instance.Data != null
                && Pin2Status.Instance.Data.GetFieldData().GetStatus() == Pin2LoginRespondField.Pin2LoginStatus.ENABLED)
                return;
            Pin2LoginRespond before = Pin2Status.Instance.Data;
            ToolStripMenuItem item = Menu(s, "pin2ToolStripMenuItem");
            s.UiPost(() => item.PerformClick());
            FrmPin2Login f = (FrmPin2Login)s.WaitFor(() => s.OpenForm(x => x is FrmPin2Login));
            s.Ui(() => { Get<TextBox>(f, "txtPin").Text = pin; Get<Button>(f, "btnOK").PerformClick(); });
            s.WaitFor(() => Pin2Status.Instance.Data != null && Pin2Status.Instance.Data != before);
            CloseBox(s, "Pin2");
        }

        /// <summary>Runs check with the stand-in account's cash set to cash(account), then puts the cash back.</summary>
        public static void WithCash(ClientSession s, string account, Func<TradingServer.Account, double> cash, Action<TradingServer.Account> check)
        {
            TradingServer.Account a;
            double before;
            lock (s.Server.State.Sync)
            {
                a = s.Server.State.Accounts[account];
                before = a.Cash;
                a.Cash = cash(a);
            }
            try
            {
                check(a);
            }
            finally
            {
                lock (s.Server.State.Sync) a.Cash = before;
            }
        }

        /// <summary>A main-window menu item at any depth (ToolStripItemCollection.Find under Mono looks one level down only).</summary>
        public static ToolStripMenuItem Menu(ClientSession s, string name)
        {
            return s.Ui(() => Find(s.Main.MainMenuStrip.Items, name));
        }

        private static ToolStripMenuItem Find(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem i in items)
            {
                ToolStripMenuItem m = i as ToolStripMenuItem;
                if (m == null) continue;
                if (m.Name == name) return m;
                ToolStripMenuItem found = Find(m.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Closes the message box with this caption once it shows.</summary>
        public static void CloseBox(ClientSession s, string caption)
        {
            Form box = Box(s, caption);
            s.Ui(() => box.Close());
        }

        /// <summary>The visible box (not a screen) with this caption; a timeout names the windows that are open instead.</summary>
        private static Form Box(ClientSession s, string caption)
        {
            try
            {
                return s.WaitFor(() => s.OpenForm(x => x.Text == caption && x.Visible && !x.IsMdiChild));
            }
            catch (TimeoutException)
            {
                string open = s.Ui(() => string.Join(", ", Application.OpenForms.Cast<Form>().Where(x => x.Visible).Select(x => x.GetType().Name + " '" + x.Text + "'")));
                throw new TimeoutException("No window '" + caption + "'; open: " + open);
            }
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>Opens a screen through FrmMain.GetFormStart, as its menu items do.</summary>
        public static T Open<T>(ClientSession s, object loadParam = null) where T : Form
        {
            Pin2(s);
            return (T)s.Ui(() => s.Main.GetFormStart(typeof(T), loadParam));
        }

        /// <summary>A screen's private field (a control, a menu item of its context menu...).</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Answers the message box with this caption once it shows.</summary>
        public static void Answer(ClientSession s, string caption, DialogResult result)
        {
            Form box = Box(s, caption);
            s.Ui(() => box.DialogResult = result);
        }

        /// <summary>The stand-in's orders made after the order number 'after' that match.</summary>
        public static TradingServer.Order[] NewOrders(ClientSession s, long after, Func<TradingServer.Order, bool> match)
        {
            lock (s.Server.State.Sync)
                return s.Server.State.Orders.Values.Where(o => o.Id > after && match(o)).OrderBy(o => o.Id).ToArray();
        }

        public static long LastOrderId(ClientSession s)
        {
            lock (s.Server.State.Sync)
                return s.Server.State.Orders.Keys.DefaultIfEmpty().Max();
        }

        /// <summary>Puts an order of the demo client's regular account straight into the stand-in (setup for the list tests).</summary>
        public static TradingServer.Order Place(ClientSession s, string stock, int side, double price, long lots)
        {
            lock (s.Server.State.Sync)
            {
                TradingServer.User demo = s.Server.State.Users.First(u => u.Id == "DEMO01");
                string error;
                var made = s.Server.State.NewOrder(demo, new TradingServer.OrderInput { Stock = stock, Board = "RG", Side = side, Lots = lots, Price = price, AccountId = "10011", Investor = "i" }, out error);
                Assert.Null(error);
                return made[0];
            }
        }

        /// <summary>Takes orders a test left open off the market again, so they don't hold the account's limit.</summary>
        public static void WithdrawAll(ClientSession s, params TradingServer.Order[] orders)
        {
            lock (s.Server.State.Sync)
                foreach (TradingServer.Order o in orders)
                    if (o.Open || o.Status == "16") s.Server.State.Withdraw(o.Account.Owner, o.Id);
        }

        /// <summary>Fills the regular order ticket and presses Add, with the confirmation box off.</summary>
        public static void Ticket(ClientSession s, Form f, string stock, decimal price, decimal lots, Action more = null)
        {
            s.Ui(() =>
            {
                Get<CheckBox>(f, "chkConfirm").Checked = false;
                Get<ComboBox>(f, "cboStock").Text = stock;
                Get<NumericUpDown>(f, "numPrice").Value = price;
                Get<NumericUpDown>(f, "numQty").Value = lots;
                if (more != null) more();
                Get<Button>(f, "btnAdd").PerformClick();
            });
        }

        /// <summary>Makes row the grid's current row, as a click on it does.</summary>
        public static void Select(iGRow row)
        {
            typeof(iGrid).GetMethod("SetCurrent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(row.Grid, new object[] { row, row.Cells[0], true });
        }

        /// <summary>The row of a screen's grid whose cell in column key holds value, or null.</summary>
        public static iGRow GridRow(ClientSession s, Control screen, string grid, string key, string value)
        {
            return s.Ui(() =>
            {
                iGrid g = Get<iGrid>(screen, grid);
                for (int i = 0; i < g.Rows.Count; i++)
                    if (Convert.ToString(g.Rows[i].Cells[key].Value) == value) return g.Rows[i];
                return null;
            });
        }

        /// <summary>The row of the order list showing this order number, or null.</summary>
        public static iGRow OrderRow(ClientSession s, FrmOrderList list, long orderId)
        {
            return s.Ui(() =>
            {
                iGrid grid = Get<iGrid>(list, "gridOrderList");
                for (int i = 0; i < grid.Rows.Count; i++)
                    if (Convert.ToString(grid.Rows[i].Cells["OrderNo"].Value) == orderId.ToString()) return grid.Rows[i];
                return null;
            });
        }
    }

    /// <summary>Each transaction test closes the screens it left open, so the next test (of any class) starts from the main window.</summary>
    public abstract class TransactionTestBase : IDisposable
    {
        protected readonly ClientSession s;

        protected TransactionTestBase(ClientSession s)
        {
            this.s = s;
        }

        public void Dispose()
        {
            s.Ui(() => { foreach (Form f in s.Main.MdiChildren) f.Close(); });
        }
    }

    [Collection("Client")]
    public class OrderTicketTests : TransactionTestBase
    {
        public OrderTicketTests(ClientSession s) : base(s)
        {
        }

        // A buy order sent from the ticket reaches the stand-in, shows in the order list with the
        // stand-in's order number and status, and a withdraw from the list changes that status.
        [Fact]
        public void BuyOrderShowsInOrderListAndWithdrawChangesItsStatus()
        {
            FrmRegularOrder f = Trans.Open<FrmRegularOrder>(s, TraderVersion.GUI.Transaction.RegularOrder.EDisplayMode.TYPE_BUY);
            long before = Trans.LastOrderId(s);
            Trans.Ticket(s, f, "TLKM", 3900, 3);
            TradingServer.Order order = s.WaitFor(() => Trans.NewOrders(s, before, o => o.Stock == "TLKM").FirstOrDefault());
            Assert.Equal(1, order.Side);
            Assert.Equal(300, order.Shares);

            FrmOrderList list = s.WaitFor(() => s.Child<FrmOrderList>());
            iGRow row = s.WaitFor(() => Trans.OrderRow(s, list, order.Id));
            Assert.Equal("O", s.Ui(() => Convert.ToString(row.Cells["Status"].Value)));

            s.Ui(() => { Trans.Select(row); list.RegularOrderWithdraw(); });
            FrmOrderWithdrawList w = s.WaitFor(() => s.Child<FrmOrderWithdrawList>());
            s.Ui(() => { Trans.Get<CheckBox>(w, "chkConfirm").Checked = false; Trans.Get<Button>(w, "btnWithdraw").PerformClick(); });
            s.WaitFor(() => order.Status == "4");
            s.WaitFor(() => s.Ui(() => Convert.ToString(Trans.OrderRow(s, list, order.Id).Cells["Status"].Value)) == "W");
        }
    
        // A sell order split in two goes to the market as two orders of half the lots.
        [Fact]
        public void SellOrderWithSplitSendsOneOrderPerPiece()
        {
            FrmRegularOrder f = Trans.Open<FrmRegularOrder>(s, TraderVersion.GUI.Transaction.RegularOrder.EDisplayMode.TYPE_SELL);
            long before = Trans.LastOrderId(s);
            Trans.Ticket(s, f, "TLKM", 3990, 4, () => Trans.Get<NumericUpDown>(f, "numSplitTime").Value = 2);
            s.WaitFor(() => Trans.NewOrders(s, before, o => o.Stock == "TLKM").Length == 2);
            TradingServer.Order[] made = Trans.NewOrders(s, before, o => o.Stock == "TLKM");
            Assert.All(made, o => { Assert.Equal(2, o.Side); Assert.Equal(200, o.Shares); Assert.Equal("0", o.Status); });
            Trans.WithdrawAll(s, made);
        }

        // An order above the exchange's largest order is cut by the ticket into pieces of that size
        // that carry one partner number.
        [Fact]
        public void LargeOrderIsAutoSplitIntoPartneredOrders()
        {
            FrmRegularOrder f = Trans.Open<FrmRegularOrder>(s, TraderVersion.GUI.Transaction.RegularOrder.EDisplayMode.TYPE_BUY);
            long before = Trans.LastOrderId(s);
            Trans.Ticket(s, f, "GOTO", 60, 50100);
            s.WaitFor(() => Trans.NewOrders(s, before, o => o.Stock == "GOTO").Length == 2);
            TradingServer.Order[] made = Trans.NewOrders(s, before, o => o.Stock == "GOTO");
            Assert.Equal(new long[] { 5000000, 10000 }, made.Select(o => o.Shares).ToArray());
            Assert.True(made[0].PartnerId != 0 && made[0].PartnerId == made[1].PartnerId);
            Trans.WithdrawAll(s, made);
        }

        // An order put in the basket waits there (basket order list) until it is sent from the list.
        [Fact]
        public void BasketOrderWaitsInBasketListUntilSent()
        {
            FrmRegularOrder f = Trans.Open<FrmRegularOrder>(s, TraderVersion.GUI.Transaction.RegularOrder.EDisplayMode.TYPE_BUY);
            long before = Trans.LastOrderId(s);
            Trans.Ticket(s, f, "BBRI", 5400, 2, () => Trans.Get<CheckBox>(f, "chkPutInBasket").Checked = true);
            TradingServer.Order order = s.WaitFor(() => Trans.NewOrders(s, before, o => o.Stock == "BBRI").FirstOrDefault());
            Assert.Equal("16", order.Status);

            FrmBasketOrderList basket = Trans.Open<FrmBasketOrderList>(s);
            iGRow row = s.WaitFor(() => Trans.GridRow(s, basket, "gridOrderList", "OrderNo", order.Id.ToString()));
            s.Ui(() => { Trans.Select(row); Trans.Field<ToolStripMenuItem>(basket, "sendToolStripMenuItem").PerformClick(); });
            FrmOrderSendList send = s.WaitFor(() => s.Child<FrmOrderSendList>());
            s.Ui(() => { Trans.Get<CheckBox>(send, "chkConfirm").Checked = false; Trans.Get<Button>(send, "btnSend").PerformClick(); });
            s.WaitFor(() => order.Status == "0" && order.JatsNo != "");
            Trans.WithdrawAll(s, order);
        }

        // A conditional order goes to the stand-in as a rule order and shows in the rule order list;
        // withdrawing with no current row opens nothing; amending it there changes its price,
        // withdrawing it ends it, and the historical order rules list it.
        [Fact]
        public void RuleOrderIsListedAmendedWithdrawnAndKeptInHistory()
        {
            FrmRegularOrderRule f = Trans.Open<FrmRegularOrderRule>(s, 1);
            int before;
            lock (s.Server.State.Sync) before = s.Server.State.RuleOrders.Count;
            s.Ui(() =>
            {
                Trans.Get<CheckBox>(f, "chkConfirm").Checked = false;
                Trans.Get<ComboBox>(f, "cboStock").Text = "ANTM";
                Trans.Get<NumericUpDown>(f, "numPrice").Value = 1650;
                Trans.Get<NumericUpDown>(f, "numQty").Value = 1;
                Trans.Get<ComboBox>(f, "cboRule").SelectedItem = "<=";
                Trans.Get<NumericUpDown>(f, "numPriceRule").Value = 1600;
                Trans.Get<Button>(f, "btnOK").PerformClick();
            });
            TradingServer.RuleOrder rule = s.WaitFor(() => { lock (s.Server.State.Sync) return s.Server.State.RuleOrders.Skip(before).FirstOrDefault(); });
            Assert.Equal("<= 1600", rule.PriceRule);

            FrmRuleOrderList list = s.WaitFor(() => s.Child<FrmRuleOrderList>());
            iGRow row = s.WaitFor(() => Trans.GridRow(s, list, "gridRuleOrderList", "id", rule.Id.ToString()));
            s.Ui(() => list.WithdrawOrderRule());
            Assert.Null(s.Child<FrmRuleOrderWithdrawList>());
            s.Ui(() => Trans.Select(row));
            s.UiPost(() => Trans.Field<ToolStripMenuItem>(list, "editRuleToolStripMenuItem").PerformClick());
            FrmRuleOrderAmend amend = (FrmRuleOrderAmend)s.WaitFor(() => s.OpenForm(x => x is FrmRuleOrderAmend));
            s.Ui(() => { Trans.Get<CheckBox>(amend, "chkConfirm").Checked = false; Trans.Get<NumericUpDown>(amend, "numPrice").Value = 1640; Trans.Get<Button>(amend, "btnOK").PerformClick(); });
            s.WaitFor(() => rule.Price == 1640);

            s.Ui(() => { Trans.Select(Trans.GridRow(s, list, "gridRuleOrderList", "id", rule.Id.ToString())); list.WithdrawOrderRule(); });
            FrmRuleOrderWithdrawList w = s.WaitFor(() => s.Child<FrmRuleOrderWithdrawList>());
            s.Ui(() => { Trans.Get<CheckBox>(w, "chkConfirm").Checked = false; Trans.Get<Button>(w, "btnWithdraw").PerformClick(); });
            s.WaitFor(() => rule.WithdrawTime != "");

            FrmHistOrderRule hist = Trans.Open<FrmHistOrderRule>(s);
            s.WaitFor(() => s.Ui(() => Trans.Get<iGrid>(hist, "gridHistOrderRule").Rows.Count) > 0);
        }

        // An advertising order is entered on the negotiated board as an advertisement.
        [Fact]
        public void AdvertisingOrderIsEnteredOnNegotiatedBoard()
        {
            FrmAdvertisingOrder f = Trans.Open<FrmAdvertisingOrder>(s, TraderVersion.GUI.Transaction.AdvertisingOrder.EDisplayMode.TYPE_BUY);
            long before = Trans.LastOrderId(s);
            s.Ui(() =>
            {
                Trans.Get<ComboBox>(f, "cboStock").Text = "BMRI";
                Trans.Get<NumericUpDown>(f, "numPrice").Value = 6000;
                Trans.Get<NumericUpDown>(f, "numQty").Value = 500;
            });
            s.UiPost(() => Trans.Get<Button>(f, "btnSend").PerformClick());
            Trans.Answer(s, "Confirmation", DialogResult.OK);
            TradingServer.Order order = s.WaitFor(() => Trans.NewOrders(s, before, o => o.Stock == "BMRI").FirstOrDefault());
            Assert.Equal("NG", order.Board);
            Assert.Equal("2", order.HandlInst);
            Assert.Equal(500, order.Shares);
            Trans.WithdrawAll(s, order);
        }

        // A negotiated deal entered for a counterparty waits in the negotiation list; a deal another
        // trader offers is confirmed from that list and becomes a trade.
        [Fact]
        public void NegotiatedDealIsEnteredListedAndConfirmed()
        {
            FrmNegDealInput input = Trans.Open<FrmNegDealInput>(s, TraderVersion.GUI.Transaction.NegotiatedDeal.Input.EDisplayMode.TYPE_SELL);
            int deals;
            lock (s.Server.State.Sync) deals = s.Server.State.NegDeals.Count;
            s.Ui(() =>
            {
                Trans.Get<TextBox>(input, "txtCounterPartyUserID").Text = "TRD002";
                Trans.Get<ComboBox>(input, "cboStock").Text = "TLKM";
                Trans.Get<NumericUpDown>(input, "numPrice").Value = 3900;
                Trans.Get<NumericUpDown>(input, "numQty").Value = 1000;
            });
            s.UiPost(() => Trans.Get<Button>(input, "btnOK").PerformClick());
            Trans.Answer(s, "Confirmation", DialogResult.OK);
            TradingServer.NegDeal mine = s.WaitFor(() => { lock (s.Server.State.Sync) return s.Server.State.NegDeals.Skip(deals).FirstOrDefault(); });
            Assert.Equal("TRD002", mine.Customer);
            Assert.Equal(1000, mine.Shares);

            TradingServer.NegDeal offered;
            lock (s.Server.State.Sync)
            {
                TradingServer.User other = s.Server.State.Users.First(u => u.Id == "TRD002");
                var fields = new System.Collections.Generic.Dictionary<string, string> { { "0", "0" }, { "1", "TLKM" }, { "2", "1" }, { "3", "500" }, { "4", "3900" }, { "6", "10021" }, { "7", "i" }, { "8", "DEMO01" } };
                Assert.Null(s.Server.State.NegDealInput(other, fields, out offered));
            }
            FrmNegotiationList list = Trans.Open<FrmNegotiationList>(s);
            iGRow row = s.WaitFor(() => Trans.GridRow(s, list, "gridNegoList", "JATSOrderNo", offered.JatsDealNo));
            s.Ui(() => Trans.Select(row));
            s.UiPost(() => list.ShowNegDealConfirm());
            FrmNegDealConfirm confirm = (FrmNegDealConfirm)s.WaitFor(() => s.OpenForm(x => x is FrmNegDealConfirm));
            s.UiPost(() => Trans.Get<Button>(confirm, "btnOK").PerformClick());
            Trans.Answer(s, "Confirmation", DialogResult.OK);
            s.WaitFor(() => offered.Status == "1");
        }
}
}