using System;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.GUI.News.GeneralInfo;
using TraderVersion.GUI.News.MarketNews;
using TraderVersion.GUI.News.MisaRia;
using TraderVersion.GUI.News.Notification;
using Xunit;

namespace Tests.Market
{
    [Collection("Client")]
    public class NewsScreensTests
    {
        private readonly ClientSession s;

        public NewsScreensTests(ClientSession s)
        {
            this.s = s;
        }

        // News > Market News: the headlines, and a story's text when its row is chosen.
        [Fact]
        public void MarketNewsListsHeadlinesAndShowsTheStory()
        {
            FrmMarketNews f = Screens.Open<FrmMarketNews>(s, "menuNewMarketNews");
            iGrid grid = Screens.Find<iGrid>(s, f, "gridMarketNews");
            Screens.WaitRowSet(s, grid, () => s.Server.State.News.Select(n => new object[] { n.Date, n.Time, n.Headline }), "Date", "Time", "Headline");

            string headline = Screens.Rows(s, grid, "Headline")[1][0];
            Screens.Click(s, grid, 1, "Headline");
            Assert.Equal(s.Server.State.News.Single(n => n.Headline == headline).Content, s.Ui(() => Screens.Find<TextBox>(s, f, "txtContent").Text));
            Screens.Close(s, f);
        }

        // The broker's own news, opened from the main window's new-news indicator (which then
        // hides), listed from what the main window keeps of the broker news.
        [Fact]
        public void BrokerNewsListsTheBrokersNews()
        {
            Control indicator = s.Control("lblImageNewMisaRia");
            s.Ui(() => Screens.Raise(indicator, "OnClick", EventArgs.Empty));
            FrmMisaRia f = s.WaitFor(() => s.Child<FrmMisaRia>());
            Assert.False(s.Ui(() => indicator.Visible));
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridMarketNews"),
                () => s.Server.State.BrokerNews.Where(n => n.Type == "n").Select(n => new object[] { n.Date, n.Time, n.Headline }), "Date", "Time", "Headline");
            Screens.Close(s, f);
        }

        // News > MisaRia News: the page of the stand-in's link of that type (13).
        [Fact]
        public void MisaRiaNewsShowsItsPage()
        {
            FrmGeneralInfo f = Screens.Open<FrmGeneralInfo>(s, "menuNewMisaRia");
            TradingServer.LinkItem link = s.Server.State.Links.Single(l => l.Type == "13");
            s.WaitFor(() => s.Ui(() => Screens.Find<Label>(s, f, "lblLink").Text == link.Url && f.Text == link.Name));
            Screens.Close(s, f);
        }

        // The new-announcement indicator of the main window: a double click lists the notifications.
        [Fact]
        public void NotificationListShowsTheNotifications()
        {
            Control indicator = s.Control("lblImageNewAnnoun");
            s.WaitFor(() => s.Ui(() => indicator.Visible));
            s.Ui(() => Screens.Raise(indicator, "OnDoubleClick", EventArgs.Empty));
            FrmNotificationList f = (FrmNotificationList)s.WaitFor(() => s.OpenForm(x => x is FrmNotificationList && x.Visible));
            Screens.WaitRowSet(s, Screens.Find<iGrid>(s, f, "gridNotification"),
                () => s.Server.State.Notifications.Select(n => new object[] { n.Content }), "Message");
            s.Ui(() => f.Visible = false);
        }
    }
}
