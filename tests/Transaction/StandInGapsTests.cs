using System;
using System.IO;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.GUI.File.Report.File;
using TraderVersion.GUI.Transaction.ApprovalList;
using TraderVersion.GUI.Transaction.ClientNotification.ForcedSell;
using Xunit;

namespace Tests.Transaction
{
    [Collection("Client")]
    public class StandInGapsTests : TransactionTestBase
    {
        public StandInGapsTests(ClientSession s) : base(s)
        {
        }

        // The status bar's running text shows the broker's texts with their date and time.
        [Fact]
        public void RunningTextShowsTheTextsWithTheirTime()
        {
            string day;
            lock (s.Server.State.Sync) day = s.Server.State.TradingDate.ToString("yyyy-MM-dd");
            Control label = s.Control("lblRunningText");
            Assert.Contains(day + " 07:00:00 - ", s.Ui(() => label.Text));
        }

        // File > Report writes the account's order list the stand-in sends in parts.
        [Fact]
        public void ReportSavesTheAccountsOrderList()
        {
            TradingServer.Order o = Trans.Place(s, "BMRI", 1, 6000, 1);
            ToolStripMenuItem menu = Trans.Menu(s, "menuFilReport");
            s.Ui(() => menu.PerformClick());
            FrmReportFile f = s.WaitFor(() => s.Child<FrmReportFile>());
            s.Ui(() =>
            {
                Trans.Get<ComboBox>(f, "cboReport").SelectedIndex = 2;
                Trans.Get<ComboBox>(f, "cboFileType").SelectedIndex = 1;
                Trans.Get<TextBox>(f, "txtFolder").Text = s.WorkDir;
                Trans.Get<Button>(f, "btnRequest").PerformClick();
            });
            Label status = Trans.Get<Label>(f, "lblStatus");
            s.WaitFor(() => s.Ui(() => status.Text).StartsWith("Saved : "));
            string text = File.ReadAllText(s.Ui(() => status.Text).Substring(8));
            Assert.Contains(o.Id + "," + o.Date + "," + o.Time + ",BMRI,RG,B,6000,100,0,0", text);
            Trans.WithdrawAll(s, o);
        }

        // An account whose debt passes its forced-sell ratio is pushed as a forced-sell notice and
        // listed with its LQ ratio in percent; once the debt is back under it, the notice goes.
        [Fact]
        public void ForcedSellListFollowsTheAccountsRatio()
        {
            Trans.WithCash(s, "10012", a => -s.Server.State.StockValue(a) * 0.9, a =>
            {
                FrmForcedSellList f = Trans.Open<FrmForcedSellList>(s);
                iGRow row = s.WaitFor(() => Trans.GridRow(s, f, "grid", "ClientAccID", "10012"), 20000);
                Assert.Equal(112.5, s.Ui(() => Convert.ToDouble(row.Cells["LqRatio"].Value)));
            });
            FrmForcedSellList list = s.Child<FrmForcedSellList>();
            s.WaitFor(() => Trans.GridRow(s, list, "grid", "ClientAccID", "10012") == null, 20000);
            Form box = s.OpenForm(x => x.Text.StartsWith("[Notification]"));
            if (box != null) s.Ui(() => box.Close());
        }

        // A buy over the margin account's limit waits for approval; approving it in the approval
        // list puts it on the market and takes it off the list.
        [Fact]
        public void ApprovedOrderLeavesTheListForTheMarket()
        {
            Trans.Pin2(s);
            TradingServer.Order o;
            lock (s.Server.State.Sync)
            {
                string error;
                TradingServer.User demo = s.Server.State.UserById("DEMO01");
                o = s.Server.State.NewOrder(demo, new TradingServer.OrderInput { Stock = "BBCA", Board = "RG", Side = 1, Lots = 400, Price = 9000, AccountId = "10012", Investor = "i" }, out error)[0];
            }
            Assert.Equal("10", o.Status);
            FrmApprovalList f = s.WaitFor(() => s.Child<FrmApprovalList>());
            iGRow row = s.WaitFor(() => Trans.GridRow(s, f, "gridApprovalList", "OrderID", o.Id.ToString()));
            s.Ui(() => Trans.Select(row));
            s.UiPost(() => Trans.Get<Button>(f, "btnApprove").PerformClick());
            Trans.Answer(s, "Confirmation", DialogResult.OK);
            s.WaitFor(() => Trans.GridRow(s, f, "gridApprovalList", "OrderID", o.Id.ToString()) == null);
            lock (s.Server.State.Sync) Assert.True(o.Open);
            Trans.WithdrawAll(s, o);
        }
    }
}
