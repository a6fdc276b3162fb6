/*
 * Drives the account and cash screens of the logged-in client through the shared ClientSession and
 * checks what they show against the in-process server's State. Each test opens a screen with
 * Trans, sets its controls on the UI thread, and polls with WaitFor until a grid row or a server
 * record appears. Clicks that raise a modal box go through UiPost, and the box is then answered or
 * closed, so the test thread never blocks on it. Server.State is read under its Sync lock, since
 * the server changes it from its own threads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.GUI.Transaction.CashManagement;
using TraderVersion.GUI.Transaction.CashManagement.CashWithdrawal;
using TraderVersion.GUI.Transaction.Limit;
using TraderVersion.GUI.Transaction.Portfolio;
using Xunit;

namespace Tests.Transaction
{
    [Collection("Client")]
    public class AccountTests : TransactionTestBase
    {
        /// <summary>
        /// xunit hands in the one session of the "Client" collection; the base class keeps it, and
        /// the tests reach it as s.
        /// </summary>
        public AccountTests(ClientSession s) : base(s)
        {
        }

        // The portfolio shows the account's stocks, today's buys counted once, and its cash.
        [Fact]
        public void PortfolioShowsTheAccountsStocksAndCash()
        {
            // The buy is expected to match in full (Matched is checked as 100 below), so account
            // 10011's BBCA balance already includes it when the screen loads.
            TradingServer.Order buy = Trans.Place(s, "BBCA", 1, 9100, 1);
            FrmPortfolio f = Trans.Open<FrmPortfolio>(s);
            // GridRow gives null until the row is there; WaitFor polls it until it is not null,
            // for up to 20 seconds.
            iGRow row = s.WaitFor(() => Trans.GridRow(s, f, "gridPortfolio", "Stock", "BBCA"));
            long shares;
            lock (s.Server.State.Sync)
            {
                Assert.Equal(100L, buy.Matched);
                shares = s.Server.State.Accounts["10011"].Pos("BBCA").Balance;
            }
            // The Shares cell must equal the server's balance exactly, so a buy added on top of a
            // balance that already holds it would fail here.
            Assert.Equal(shares, s.Ui(() => Convert.ToInt64(row.Cells["Shares"].Value)));
            // Only that the Ending Balance row exists is checked, not its amount.
            s.WaitFor(() => Trans.GridRow(s, f, "gridCash", "Item", "Ending Balance") != null);
        }

        // The trading limit screen follows the stand-in's limit pushes: an order changes the
        // planned cash position it shows.
        [Fact]
        public void TradingLimitFollowsTheOrdersPlaced()
        {
            // The screen is opened before the order is placed, so the new value can only reach it
            // as a later push, not as part of its first load.
            FrmLimit f = Trans.Open<FrmLimit>(s);
            TradingServer.Order order = Trans.Place(s, "BMRI", 1, 6000, 1);
            double planned;
            // Expected planned cash is the sum, over the owner's visible accounts, of Cash minus
            // open buy value; e.g. cash of 10,000,000 and 5,000,000 with one open buy worth
            // 600,000 gives 14,400,000.
            lock (s.Server.State.Sync) planned = s.Server.State.VisibleAccounts(order.Account.Owner).Sum(a => a.Cash - s.Server.State.OpenBuyValue(a));
            // Row 2, column 1 of gridLimit is the cell compared; the comparison is exact double
            // equality, so the screen must show the same number the server computes.
            s.WaitFor(() => s.Ui(() => Convert.ToDouble(Trans.Get<iGrid>(f, "gridLimit").Rows[2].Cells[1].Value)) == planned);
            // The order is withdrawn so later tests see no extra open buy on the account.
            Trans.WithdrawAll(s, order);
        }

        // The client position screen lists the margin account, with its cash, only while its LQ
        // ratio passes the screen's rule.
        [Fact]
        public void ClientPositionListsTheMarginAccountPastItsRatio()
        {
            // The cash value given for account 10012 is minus three quarters of its liquid value,
            // e.g. a liquid value of 40,000,000 gives -30,000,000; the test expects the account
            // hidden at a ratio of 80 and listed at 70.
            Trans.WithCash(s, "10012", a => -s.Server.State.LiquidValue(a) * 0.75, a =>
            {
                FrmClientPosition f = Trans.Open<FrmClientPosition>(s);
                s.Ui(() => { Trans.Get<NumericUpDown>(f, "numRatioLq").Value = 80; Trans.Get<Button>(f, "btnRefresh").PerformClick(); });
                // An absent row gives nothing to poll for, so the test waits a fixed second after
                // the refresh before asserting that the row is missing.
                System.Threading.Thread.Sleep(1000);
                Assert.Null(Trans.GridRow(s, f, "gridClientPosition", "AccountName", "Demo Client Margin"));
                s.Ui(() => { Trans.Get<NumericUpDown>(f, "numRatioLq").Value = 70; Trans.Get<Button>(f, "btnRefresh").PerformClick(); });
                iGRow row = s.WaitFor(() => Trans.GridRow(s, f, "gridClientPosition", "AccountName", "Demo Client Margin"));
                // The CashEndingBalance cell must equal the cash the account holds while the body
                // runs.
                Assert.Equal(a.Cash, s.Ui(() => Convert.ToDouble(row.Cells["CashEndingBalance"].Value)));
            });
        }

        // A cash withdrawal from the margin account goes to its own bank: it asks for the trading
        // password, reaches the stand-in, shows in the withdrawal list and can be cancelled there.
        [Fact]
        public void CashWithdrawalIsListedAndCancelled()
        {
            FrmCashWithdrawal f = Trans.Open<FrmCashWithdrawal>(s);
            int before;
            // The count taken here lets the new request be found as the first entry past it.
            lock (s.Server.State.Sync) before = s.Server.State.CashWithdraws.Count;
            Tests.Market.Screens.Pick(s, f, "cboClientAcc", "10012");
            s.Ui(() => Trans.Get<NumericUpDown>(f, "numDepositAmount").Value = 1000000);
            // Submit opens the modal password box; Ui would block until it closed, so the click is
            // posted.
            s.UiPost(() => Trans.Get<Button>(f, "btnSubmit").PerformClick());
            FrmCashWithdrawPass2 pass = (FrmCashWithdrawPass2)s.WaitFor(() => s.OpenForm(x => x is FrmCashWithdrawPass2 && x.Visible));
            // The trading password asked here is the session's PIN.
            s.Ui(() => { Trans.Get<TextBox>(pass, "txtPassword").Text = ClientSession.Pin; Trans.Get<Button>(pass, "btnOK").PerformClick(); });
            Trans.Answer(s, "Confirmation", DialogResult.OK);
            TradingServer.CashWithdraw w = s.WaitFor(() => { lock (s.Server.State.Sync) return s.Server.State.CashWithdraws.Skip(before).FirstOrDefault(); });
            Assert.Equal(1000000, w.Amount);
            Assert.Equal("10012", w.AccountId);
            // The bank account number must appear in BankInfo, which shows the request went to the
            // account's own bank.
            Assert.Contains("1234567891", w.BankInfo);
            Trans.CloseBox(s, "Cash Withdrawal");

            FrmCashWithdrawalList list = Trans.Open<FrmCashWithdrawalList>(s);
            iGRow row = s.WaitFor(() => Trans.GridRow(s, list, "gridWithdrawList", "ID", w.Id));
            s.Ui(() => Trans.Select(row));
            // Cancelling asks for confirmation in a modal box, so the click is posted and then
            // answered.
            s.UiPost(() => Trans.Get<Button>(list, "btnCancelRequest").PerformClick());
            Trans.Answer(s, "Confirmation", DialogResult.OK);
            s.WaitFor(() => s.Ui(() => Convert.ToString(Trans.GridRow(s, list, "gridWithdrawList", "ID", w.Id).Cells["Status"].Value)) == "Cancelled");
        }

        // A deposit confirmation goes to the stand-in, which acknowledges it.
        [Fact]
        public void CashDepositConfirmationIsAcknowledged()
        {
            FrmCashDepositConfirmation f = Trans.Open<FrmCashDepositConfirmation>(s);
            s.Ui(() => { Trans.Get<NumericUpDown>(f, "numAmount").Value = 2500000; Trans.Get<TextBox>(f, "txtRefNo").Text = "TRF-001"; });
            // The label is read straight after Value is set, with no wait, so it must update
            // within the same UI call; the words are Indonesian.
            Assert.Equal("dua juta lima ratus ribu rupiah", s.Ui(() => Trans.Get<Label>(f, "lblAmountText").Text));
            s.UiPost(() => Trans.Get<Button>(f, "btnSubmit").PerformClick());
            Trans.Answer(s, "Confirmation", DialogResult.OK);
            // The test passes once the "Cash Deposit" box is closed; no server record of the
            // deposit is checked.
            Trans.CloseBox(s, "Cash Deposit");
        }
    }
}
