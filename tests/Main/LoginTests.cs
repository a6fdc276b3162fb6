/*
 * Runs against the logged-in ClientSession shared by the "Client" collection. It checks that login
 * opened the main window and filled the reference tables, that a wrong password is refused without
 * opening a second main window, and that a market connection keeps a line arriving in the same
 * read as its login reply. UI state is read on the UI thread through s.Ui, and data that arrives
 * later is polled through s.WaitFor. The wrong-password test restores the UserData singleton, and
 * the market test removes the listener it adds, so later tests see the session as it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.Code.Data.Link;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.Connectivity.Socket.Management.Interface;
using Xunit;

namespace Tests.Main
{
    /// <summary>
    /// Classes in this collection receive the one ClientSession through their constructor and run
    /// one after another.
    /// </summary>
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

            // Reference data arrives after login, so each table is polled until it fills rather
            // than read once.
            s.WaitFor(() => StockTable.Instance.GetStock("BBCA") != null && BrokerTable().Count > 0);
            Assert.Equal("Bank Central Asia Tbk", StockTable.Instance.GetStock("BBCA").GetStockName());
            // DEMO01 is expected to own exactly two accounts.
            s.WaitFor(() => UserMemberTable.Instance.GetMemberAccount("DEMO01") != null && UserMemberTable.Instance.GetMemberAccount("DEMO01").Count == 2);
            s.WaitFor(() => UserData.Instance.MapAccessLevel.Count > 0 && UserData.Instance.SessionInMinute == 30);
            s.WaitFor(() => LinkTable.Instance.GetLinkData(TraderVersion.Code.Consts.LinkTypeURL.RESEARCH_REPORT) != null);

            iGrid ticker = (iGrid)s.Control("gridIndexTicker");
            // The cell is read on the UI thread; a value in the first row shows that the ticker
            // has run.
            s.WaitFor(() => s.Ui(() => ticker.Rows[0].Cells[1].Value != null));
        }

        // A wrong password is refused with the login centre's message and opens nothing.
        [Fact]
        public void WrongPasswordIsRefused()
        {
            // A refused login clears the user in UserData; the shared session's user is put back.
            UserData u = UserData.Instance;
            // The fields are saved in the same order the setters in the finally block use.
            string[] saved = { u.GetUserID(), u.GetUserName(), u.GetUserFullName(), u.GetUserType(), u.GetUserLevel(), u.GetStatus(), u.GetUserSession(), u.GetKeySession() };
            int accounts = u.TotalUserAccount;
            try
            {
                string message = "";
                // DoLogin runs on the UI thread and puts the refusal text into message through the
                // ref argument.
                bool ok = s.Ui(() => s.Login.DoLogin(ClientSession.User, "wrong-password", ref message));

                Assert.False(ok);
                Assert.Equal("Invalid user ID or password", message);
                // Only the main window opened at session start exists, so the refused login opened
                // no second one.
                Assert.Single(s.Ui(() => Application.OpenForms.OfType<TraderVersion.GUI.Main.FrmMain>().ToList()));
            }
            finally
            {
                u.SetUserID(saved[0]); u.SetUserName(saved[1]); u.SetUserFullName(saved[2]); u.SetUserType(saved[3]);
                u.SetUserLevel(saved[4]); u.SetStatus(saved[5]); u.SetUserSession(saved[6]); u.SetKeySession(saved[7]);
                u.TotalUserAccount = accounts;
            }
        }

        // A market gateway that sends its first line in the same packet as the login reply: the
        // line still reaches the listeners once the reader thread takes over.
        [Fact]
        public void LineRightAfterTheMarketLoginReplyIsKept()
        {
            string text = "Market info server connected " + Guid.NewGuid().ToString("N");
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            TcpListener gateway = new TcpListener(IPAddress.Loopback, 0);
            gateway.Start();
            new Thread(() =>
            {
                // The connection stays open: a closed market socket would have the main window log in again.
                TcpClient c = gateway.AcceptTcpClient();
                StreamReader r = new StreamReader(c.GetStream());
                StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true };
                // The greeting is sent on connect, before the client sends its login line.
                w.Write("mig|1|OK\n");
                string[] login = r.ReadLine().Split('|');
                // The reply echoes fields 0 and 2 of the login line, and the same write carries a
                // second line the listener waits for; the ReadLine after it blocks, which keeps
                // the socket open.
                w.Write(login[0] + "|1|" + login[2] + "|1|OK\n0|1|msst|1|" + text + "\n");
                r.ReadLine();
            }) { IsBackground = true }.Start();
            StatusListener listener = new StatusListener();
            SocketEvent.Instance.AddEventListener(SocketConnType.Market, listener);
            try
            {
                // Activator with nonPublic set to true builds a new connection through a
                // constructor that is not public.
                MarketInfoConnection mi = (MarketInfoConnection)Activator.CreateInstance(typeof(MarketInfoConnection), true);
                mi.ServerIP = "127.0.0.1";
                mi.ServerPort = ((IPEndPoint)gateway.LocalEndpoint).Port;
                string err = "", status = "";
                // Connect and Login run before the reader thread starts, so the second line is
                // already in received data when StartThread takes over.
                Assert.True(mi.Connect(ref err));
                Assert.Equal(MarketInfoConnection.LoginStatus.ACCEPTED, mi.Login(ClientSession.User, "session", ref status));
                mi.StartThread();
                // Messages is filled from the socket's thread, hence the lock; the wait lasts at
                // most 5000 ms.
                s.WaitFor(() => { lock (listener.Messages) return listener.Messages.Contains(text); }, 5000);
            }
            finally
            {
                // The listener is removed even when the test fails, so later market messages do
                // not reach it.
                SocketEvent.Instance.RemoveEventListener(SocketConnType.Market, listener);
                gateway.Stop();
            }
        }

        /// <summary>
        /// Records the text of each MiServerStatusRespond delivered to the market listeners and
        /// ignores every other event.
        /// </summary>
        private class StatusListener : IGeneralSocket
        {
            public readonly List<string> Messages = new List<string>();
            public void OnConnected(object data, SocketConnType sockType) { }
            public void OnMessage(object data, SocketConnType sockType)
            {
                if (data is MiServerStatusRespond)
                    lock (Messages) Messages.Add(((MiServerStatusRespond)data).GetMessage());
            }
            public void OnDisconnected(object data, SocketConnType sockType) { }
            public void OnError(object data, SocketConnType sockType) { }
        }

        /// <summary>
        /// GetBrokerList returns a Hashtable; its Count shows whether any brokers have arrived.
        /// </summary>
        private static System.Collections.Hashtable BrokerTable()
        {
            return TraderVersion.Code.Data.Broker.BrokerTable.Instance.GetBrokerList();
        }
    }
}
