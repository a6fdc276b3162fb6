using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.Code.Data.Link;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using Xunit;

namespace Tests.Main
{
    [Collection("Client")]
    public class LoginTests
    {
        private readonly ClientSession s;

        public LoginTests(ClientSession s)
        {
            this.s = s;
        }

        // The login routine opened the main window (login form hidden) and the reference data the
        // gateways send after login reached the tables the screens read; the index ticker runs.
        [Fact]
        public void LoginOpensMainWindowAndStoresTheReferenceData()
        {
            Assert.True(s.Ui(() => s.Main.Visible && !s.Login.Visible));
            Assert.Equal("DEMO01", UserData.Instance.GetUserID());
            Assert.Contains("(DEMO)", s.Ui(() => s.Main.Text));

            s.WaitFor(() => StockTable.Instance.GetStock("BBCA") != null && BrokerTable().Count > 0);
            Assert.Equal("Bank Central Asia Tbk", StockTable.Instance.GetStock("BBCA").GetStockName());
            s.WaitFor(() => UserMemberTable.Instance.GetMemberAccount("DEMO01") != null && UserMemberTable.Instance.GetMemberAccount("DEMO01").Count == 2);
            s.WaitFor(() => UserData.Instance.MapAccessLevel.Count > 0 && UserData.Instance.SessionInMinute == 30);
            s.WaitFor(() => LinkTable.Instance.GetLinkData(TraderVersion.Code.Consts.LinkTypeURL.RESEARCH_REPORT) != null);

            iGrid ticker = (iGrid)s.Control("gridIndexTicker");
            s.WaitFor(() => s.Ui(() => ticker.Rows[0].Cells[1].Value != null));
        }

        // A wrong password is refused with the login centre's message and opens nothing.
        [Fact]
        public void WrongPasswordIsRefused()
        {
            // A refused login clears the user in UserData; the shared session's user is put back.
            UserData u = UserData.Instance;
            string[] saved = { u.GetUserID(), u.GetUserName(), u.GetUserFullName(), u.GetUserType(), u.GetUserLevel(), u.GetStatus(), u.GetUserSession(), u.GetKeySession() };
            int accounts = u.TotalUserAccount;
            try
            {
                string message = "";
                bool ok = s.Ui(() => s.Login.DoLogin(ClientSession.User, "wrong-password", ref message));

                Assert.False(ok);
                Assert.Equal("Invalid user ID or password", message);
                Assert.Single(s.Ui(() => Application.OpenForms.OfType<TraderVersion.GUI.Main.FrmMain>().ToList()));
            }
            finally
            {
                u.SetUserID(saved[0]); u.SetUserName(saved[1]); u.SetUserFullName(saved[2]); u.SetUserType(saved[3]);
                u.SetUserLevel(saved[4]); u.SetStatus(saved[5]); u.SetUserSession(saved[6]); u.SetKeySession(saved[7]);
                u.TotalUserAccount = accounts;
            }
        }

        private static System.Collections.Hashtable BrokerTable()
        {
            return TraderVersion.Code.Data.Broker.BrokerTable.Instance.GetBrokerList();
        }
    }
}
