/*
 * Walks one IPO through the client's IPO screens against the in-process server: list, detail, a
 * buy from the list, prospectus confirmation, amendment and withdrawal. FrmIpo.ilrData, filled
 * once the list has loaded, supplies the entry that the main window's Open...Toolbar methods take.
 * Orders are found on the server by counting past the entries that existed before the buy, and the
 * same server order object is then polled for each later change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using LiteVersion.GUI.Ipo;
using TraderVersion.Code.Message.Trans.Response.Object;
using Tests.Support;
using Xunit;

namespace Tests.Transaction
{
    [Collection("Client")]
    public class IpoTests : TransactionTestBase
    {
        public IpoTests(ClientSession s) : base(s)
        {
        }

        // The IPO list shows the stand-in's offerings; the detail shows one (and no underwriter for
        // one that lists none), and an order bought from the list reaches the stand-in. The IPO
        // order list asks to confirm its prospectus, amends its lots and cancels it.
        [Fact]
        public void IpoIsBoughtConfirmedAmendedAndCancelled()
        {
            FrmIpo ipo = Trans.Open<FrmIpo>(s);
            // FrmIpo.ilrData["TEKN"] is used only after the TEKN row shows in the list.
            s.WaitFor(() => Trans.GridRow(s, ipo, "gridIpoList", "Emiten", "TEKN") != null);

            s.Ui(() => s.Main.OpenIpoDetail_Toolbar(FrmIpo.ilrData["TEKN"]));
            FrmIpoDetail detail = s.WaitFor(() => s.Child<FrmIpoDetail>());
            Assert.Equal("Teknologi Kita Tbk", s.Ui(() => Trans.Get<Label>(detail, "lblEmiten").Text));
            s.Ui(() => detail.Close());
            // A hand-built response with an empty underwriters array checks that the detail leaves
            // the underwriter label empty; it is never sent to the server.
            IpoListRespond none = new IpoListRespond();
            none.GetFieldData().SetData("{\"code\":\"NOUW\",\"company_name\":\"Tanpa Penjamin Tbk\",\"underwriters\":[]}");
            s.Ui(() => s.Main.OpenIpoDetail_Toolbar(none));
            detail = s.WaitFor(() => s.Child<FrmIpoDetail>());
            Assert.Equal(("Tanpa Penjamin Tbk", ""), s.Ui(() => (Trans.Get<Label>(detail, "lblEmiten").Text, Trans.Get<Label>(detail, "lblUnderwriter").Text)));

            int before;
            // The count taken here lets the new IPO order be found as the first entry past it.
            lock (s.Server.State.Sync) before = s.Server.State.IpoOrders.Count;
            s.Ui(() => s.Main.OpenIpoNewOrder_Toolbar(FrmIpo.ilrData["TEKN"]));
            FrmBuyIpo buy = s.WaitFor(() => s.Child<FrmBuyIpo>());
            s.Ui(() => Trans.Get<NumericUpDown>(buy, "numLot").Value = 10);
            s.UiPost(() => Trans.Get<Button>(buy, "btnBuy").PerformClick());
            Trans.Answer(s, "Confirmation", DialogResult.OK);
            TradingServer.IpoOrder order = s.WaitFor(() => { lock (s.Server.State.Sync) return s.Server.State.IpoOrders.Skip(before).FirstOrDefault(); });
            Assert.Equal(10, order.Lots);
            // Only the lots are set on the form, so the price of 180 comes from the offering's
            // data.
            Assert.Equal(180, order.Price);
            Trans.CloseBox(s, "E-IPO Order");

            FrmOrderListIpo list = Trans.Open<FrmOrderListIpo>(s);
            // Opening the order list asks to confirm the prospectus; answering Yes must set
            // IsConfirmed on the server's order.
            Trans.Answer(s, "Confirm Prospectus", DialogResult.Yes);
            s.WaitFor(() => order.IsConfirmed == 1);

            iGRow row = s.WaitFor(() => Trans.GridRow(s, list, "gridOrderListIpo", "RefID", order.RefId));
            // The amend ticket opens as an MDI child, not a modal box, so selecting the row and
            // clicking can share one Ui call.
            s.Ui(() => { Trans.Select(row); Trans.Field<ToolStripMenuItem>(list, "amendToolStripMenuItem").PerformClick(); });
            FrmAmendIpo amend = s.WaitFor(() => s.Child<FrmAmendIpo>());
            s.Ui(() => Trans.Get<NumericUpDown>(amend, "numLot").Value = 20);
            s.UiPost(() => Trans.Get<Button>(amend, "btnAmend").PerformClick());
            Trans.Answer(s, "Confirmation", DialogResult.OK);
            // The amended lots are read from the server's order object, not from the grid.
            s.WaitFor(() => order.Lots == 20);

            // The row is looked up again before it is selected.
            s.Ui(() => Trans.Select(Trans.GridRow(s, list, "gridOrderListIpo", "RefID", order.RefId)));
            // Withdraw asks in a modal box titled "IPO Order Withdraw", so the click is posted.
            s.UiPost(() => Trans.Field<ToolStripMenuItem>(list, "withdrawToolStripMenuItem").PerformClick());
            Trans.Answer(s, "IPO Order Withdraw", DialogResult.OK);
            s.WaitFor(() => s.Ui(() => Convert.ToString(Trans.GridRow(s, list, "gridOrderListIpo", "RefID", order.RefId).Cells["Status"].Value)) == "CANCEL");
        }
    }
}
