using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.GUI.File.ChangePassword;
using TraderVersion.GUI.Historical.HistoricalOrder;
using TraderVersion.GUI.Historical.HistoricalTrade;
using Xunit;

namespace Tests.Main
{
    [Collection("Client")]
    public class MainWindowTests
    {
        private readonly ClientSession s;

        public MainWindowTests(ClientSession s)
        {
            this.s = s;
        }

        private static Control Find(Form f, string name)
        {
            return f.Controls.Find(name, true)[0];
        }

        // A menu item opens its screen through GetFormStart, and the screen gets its rows from
        // the back end: Historical > Historical Order lists today's orders of a stock.
        [Fact]
        public void MenuItemOpensItsScreen()
        {
            s.Ui(() => s.Menu("menuHisHistoricalOrder").PerformClick());
            FrmHistoricalOrder f = s.WaitFor(() => s.Child<FrmHistoricalOrder>());

            s.Ui(() => { Find(f, "cboStock").Text = "BBCA"; ((Button)Find(f, "btnSearch")).PerformClick(); });

            iGrid grid = (iGrid)s.Ui(() => Find(f, "gridHistOrder"));
            s.WaitFor(() => s.Ui(() => grid.Rows.Count > 0));
            Assert.True(s.Ui(() => grid.Rows.Cast<iGRow>().All(r => (string)r.Cells["Stock"].Value == "BBCA")));
            s.Ui(() => f.Close());
        }

        // Workspace 4: the open windows are saved with their places, and loading the workspace
        // back reopens them where they were.
        [Fact]
        public void WorkspaceIsSavedAndLoadedBack()
        {
            s.Ui(() => s.Menu("menuWinCloseAll").PerformClick());
            s.Ui(() => s.Menu("menuHisHistoricalTrade").PerformClick());
            s.Ui(() => s.Menu("menuHisHistoricalOrder").PerformClick());
            FrmHistoricalTrade trade = s.WaitFor(() => s.Child<FrmHistoricalTrade>());
            FrmHistoricalOrder order = s.WaitFor(() => s.Child<FrmHistoricalOrder>());
            s.Ui(() => { trade.Bounds = new Rectangle(10, 20, 500, 300); order.Bounds = new Rectangle(300, 200, 450, 250); });

            s.UiPost(() => s.Menu("saveToolStripMenuItem1").PerformClick());
            s.Answer("Save Workspace 4", "Yes");
            s.WaitFor(() => System.IO.File.Exists("workspace4.xml"));

            s.Ui(() => s.Menu("menuWinCloseAll").PerformClick());
            s.WaitFor(() => s.Child<FrmHistoricalTrade>() == null && s.Child<FrmHistoricalOrder>() == null);

            s.Ui(() => s.Menu("loadToolStripMenuItem").PerformClick());
            FrmHistoricalTrade trade2 = s.WaitFor(() => s.Child<FrmHistoricalTrade>());
            FrmHistoricalOrder order2 = s.WaitFor(() => s.Child<FrmHistoricalOrder>());
            Assert.NotSame(trade, trade2);
            Assert.Equal(new Rectangle(10, 20, 500, 300), s.Ui(() => trade2.Bounds));
            Assert.Equal(new Rectangle(300, 200, 450, 250), s.Ui(() => order2.Bounds));
            s.Ui(() => s.Menu("menuWinCloseAll").PerformClick());
        }

        // At the main window's start size every toolbar button is in sight (the left ones wrap onto
        // more rows), and the ones past the first row open their screens. (Amend acts on the order
        // chosen in the order list.)
        [Fact]
        public void ToolbarButtonsAreInSightAndOpenTheirScreens()
        {
            Tests.Market.Screens.Pin2(s);
            s.Ui(() => s.Menu("menuWinCloseAll").PerformClick());
            Control bar = s.Control("tableLayoutPanelToolbar");
            foreach (Button b in s.Ui(() => bar.Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<Button>()).ToList()))
                for (Control p = b.Parent; p != null; p = p.Parent)
                    Assert.True(s.Ui(() => p.RectangleToScreen(p.ClientRectangle).Contains(b.RectangleToScreen(b.ClientRectangle))), b.Text + " hidden by " + p.Name);

            foreach (string name in new[] { "btnOrderList", "btnBasketOrderList", "btnTradeList", "btnPortfolio", "btnRuleOrder", "btnApproval", "btnWithdraw" })
            {
                Button b = (Button)s.Control(name);
                int open = s.Ui(() => s.Main.MdiChildren.Length);
                s.Ui(() => b.PerformClick());
                s.WaitFor(() => s.Ui(() => s.Main.MdiChildren.Length) > open);
            }
            s.Ui(() => s.Menu("menuWinCloseAll").PerformClick());
        }

        // Links, in sight on the menu bar at the start size, lists the links of relilink.xml, each
        // item holding its address.
        [Fact]
        public void LinksMenuListsTheFilesLinks()
        {
            ToolStripMenuItem menu = s.Menu("renbevexLinkToolStripMenuItem");
            Assert.True(s.Ui(() => menu.Available && menu.Placement == ToolStripItemPlacement.Main));
            foreach (System.Xml.Linq.XElement link in System.Xml.Linq.XDocument.Load("relilink.xml").Descendants().Where(x => x.Attribute("Link") != null))
            {
                ToolStripMenuItem item = s.Menu((string)link.Attribute("ID"));
                Assert.Equal((string)link.Attribute("Text") + " " + (string)link.Attribute("Link"), s.Ui(() => item.Text + " " + item.Tag));
            }
        }

        // File > Change Password > Login changes the login password at the back end and says so;
        // a confirmation that differs sends nothing.
        [Fact]
        public void ChangeLoginPassword()
        {
            s.Ui(() => s.Menu("loginToolStripMenuItem").PerformClick());
            FrmChgPassword1 f = s.WaitFor(() => s.Child<FrmChgPassword1>());
            Label result = (Label)s.Ui(() => Find(f, "lblResult"));

            s.Ui(() => { Find(f, "txtOld").Text = ClientSession.Password; Find(f, "txtNew").Text = "newpass99"; Find(f, "txtConfirm").Text = "other99"; ((Button)Find(f, "btnOK")).PerformClick(); });
            Assert.Contains("not the same", s.Ui(() => result.Text));

            s.Ui(() => { Find(f, "txtConfirm").Text = "newpass99"; ((Button)Find(f, "btnOK")).PerformClick(); });
            s.WaitFor(() => s.Ui(() => result.Text) == "Password changed");
            lock (s.Server.State.Sync)
            {
                Assert.Equal("newpass99", s.Server.State.UserByLogin(ClientSession.User).Password);
                s.Server.State.UserByLogin(ClientSession.User).Password = ClientSession.Password;
            }
            s.Ui(() => f.Close());
        }

        // Cancel on the exit question keeps the main window open and both sessions logged in.
        [Fact]
        public void CancelledExitKeepsTheSessions()
        {
            int sessions = s.Server.Sessions().Count;
            s.UiPost(() => s.Main.Close());
            s.Answer("Exit", "Cancel");
            Assert.True(s.Ui(() => s.Main.Visible));
            Assert.Equal(sessions, s.Server.Sessions().Count);
        }
    }
}
