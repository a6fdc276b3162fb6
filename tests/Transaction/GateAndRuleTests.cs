/*
 * Checks the gates in front of order screens and the checks the regular order ticket makes before
 * it sends anything. The tests that change shared client state put it back in finally blocks: the
 * PIN-2 login is redone after the wrong-PIN test, and the disclaimer flag is restored after the
 * disclaimer test, because every later test in the session depends on both.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tests.Support;
using TraderVersion.Code.Data.Pin2;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.GUI.Disclaimer;
using TraderVersion.GUI.Pin2;
using TraderVersion.GUI.Transaction.RegularOrder;
using Xunit;

namespace Tests.Transaction
{
    [Collection("Client")]
    public class GateAndRuleTests : TransactionTestBase
    {
        public GateAndRuleTests(ClientSession s) : base(s)
        {
        }

        // A wrong PIN is refused by the stand-in, and the main window then opens no transaction
        // screen: it says why and asks for the PIN again.
        [Fact]
        public void WrongPinKeepsTransactionScreensClosed()
        {
            try
            {
                // After the wrong PIN, the status the client stored from the server's reply must
                // be INVALID_PASSWORD_PIN2.
                Trans.Pin2(s, "000000");
                Assert.Equal(Pin2LoginRespondField.Pin2LoginStatus.INVALID_PASSWORD_PIN2, Pin2Status.Instance.Data.GetFieldData().GetStatus());

                Form opened = null;
                bool done = false;
                // GetFormStart raises modal boxes here, so it is posted; done tells the test when
                // it has returned, and opened holds its result.
                s.UiPost(() => { opened = s.Main.GetFormStart(typeof(TraderVersion.GUI.Transaction.Trade.FrmTradeList)); done = true; });
                // Closing the PIN2 box brings up a new FrmPin2Login, which is closed unanswered so
                // that GetFormStart can return.
                Trans.CloseBox(s, "PIN2");
                FrmPin2Login again = (FrmPin2Login)s.WaitFor(() => s.OpenForm(x => x is FrmPin2Login && x.Visible));
                s.Ui(() => again.Close());
                s.WaitFor(() => done);
                // A null result means no trade list was opened.
                Assert.Null(opened);
            }
            finally
            {
                // The PIN-2 login is redone with no PIN argument, so the later tests keep their
                // transaction screens.
                Trans.Pin2(s);
            }
        }

        // While the disclaimer is not agreed, the conditional order menu shows it instead of the
        // order screen; once agreed, the order screen opens.
        [Fact]
        public void ConditionalOrderWaitsForTheDisclaimer()
        {
            // Disclaimer1 lives on the shared UserData instance, so its value is saved here and
            // restored in the finally block.
            int saved = UserData.Instance.Disclaimer1;
            try
            {
                UserData.Instance.Disclaimer1 = 0;
                // With the flag at 0, Open gives no order screen, and the disclaimer form is shown
                // instead.
                Assert.Null(Trans.Open<FrmRegularOrderRule>(s, 1));
                FrmDisclaimer d = (FrmDisclaimer)s.WaitFor(() => s.OpenForm(x => x is FrmDisclaimer && x.Visible));
                s.Ui(() => { Trans.Get<CheckBox>(d, "chkAgree").Checked = true; Trans.Get<Button>(d, "btnOK").PerformClick(); });
                // Agreeing and clicking OK sets the flag to 1 within that same UI call.
                Assert.Equal(1, UserData.Instance.Disclaimer1);
                FrmRegularOrderRule f = Trans.Open<FrmRegularOrderRule>(s, 2);
                Assert.NotNull(f);
                s.Ui(() => f.Close());
            }
            finally
            {
                UserData.Instance.Disclaimer1 = saved;
            }
        }

        // The ticket refuses an unknown stock code and sends nothing.
        [Fact]
        public void TicketRefusesAnUnknownStock()
        {
            FrmRegularOrder f = Trans.Open<FrmRegularOrder>(s, TraderVersion.GUI.Transaction.RegularOrder.EDisplayMode.TYPE_BUY);
            // The last order id taken here lets NewOrders show that nothing was added after it.
            long before = Trans.LastOrderId(s);
            s.Ui(() =>
            {
                // Confirmation is unchecked, so the only box the click can raise is the refusal.
                Trans.Get<CheckBox>(f, "chkConfirm").Checked = false;
                Trans.Get<ComboBox>(f, "cboStock").Text = "XXXX";
                Trans.Get<NumericUpDown>(f, "numPrice").Value = 100;
                Trans.Get<NumericUpDown>(f, "numQty").Value = 1;
            });
            // The refusal is a modal box titled "Invalid", so the click is posted and the box is
            // then closed.
            s.UiPost(() => Trans.Get<Button>(f, "btnAdd").PerformClick());
            Trans.CloseBox(s, "Invalid");
            Assert.Empty(Trans.NewOrders(s, before, o => true));
        }

        // The ticket's price steps follow the exchange's price fractions, across band edges.
        [Fact]
        public void TicketPriceStepsFollowThePriceFractions()
        {
            FrmRegularOrder f = Trans.Open<FrmRegularOrder>(s, TraderVersion.GUI.Transaction.RegularOrder.EDisplayMode.TYPE_BUY);
            // The trace runs 498 up to 500, up to 505, down to 500, down to 498, then 1995 up to
            // 2000 and down to 1995; so the step is 2 just below 500 and 5 on both sides of 2000.
            Assert.Equal(new decimal[] { 500, 505, 500, 498, 2000, 1995 }, s.Ui(() =>
            {
                NumericUpDown price = Trans.Get<NumericUpDown>(f, "numPrice");
                var seen = new System.Collections.Generic.List<decimal>();
                price.Value = 498; price.UpButton(); seen.Add(price.Value);
                price.UpButton(); seen.Add(price.Value);
                price.DownButton(); seen.Add(price.Value);
                price.DownButton(); seen.Add(price.Value);
                price.Value = 1995; price.UpButton(); seen.Add(price.Value);
                price.DownButton(); seen.Add(price.Value);
                return seen.ToArray();
            }));
        }
    }
}
