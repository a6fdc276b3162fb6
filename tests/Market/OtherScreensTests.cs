using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Tests.Support;
using TraderVersion.Code.Config;
using TraderVersion.Code.Message.Market;
using TraderVersion.Code.Utililty;
using TraderVersion.GUI.File.Preference;
using TraderVersion.GUI.Help.Bandwidth;
using TraderVersion.GUI.Register;
using TraderVersion.Utililty;
using Xunit;

namespace Tests.Market
{
    [Collection("Client")]
    public class OtherScreensTests
    {
        private readonly ClientSession s;

        public OtherScreensTests(ClientSession s)
        {
            this.s = s;
        }

        // File > Preferences: the colour picked in the colour box for a button is kept and saved to
        // config.xml by Apply, and an order setting to setting.xml by Apply Settings.
        [Fact]
        public void PreferencesSaveColoursAndOrderSettings()
        {
            string buy = AppConfig.ConfigColor.GeneralBuy;
            bool confirm = AppSetting.SettingOrder.OrderConfirmation;
            s.Ui(() => s.Menu("menuFilPreferences").PerformClick());
            FrmPreference f = s.WaitFor(() => s.Child<FrmPreference>());
            try
            {
                Button general = Screens.Find<Button>(s, f, "btnGeneralBuy");
                s.UiPost(() => general.PerformClick());
                Form dialog = s.WaitFor(() => s.OpenForm(x => x.Visible && x.Text == "Color"));
                s.Ui(() =>
                {
                    // A colour swatch of the dialog, then OK.
                    Control swatch = dialog.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>()))
                        .First(c => c.GetType().Name == "SmallColorControl");
                    MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 3, 3, 0);
                    Screens.Raise(swatch, "OnMouseDown", e);
                    Screens.Raise(swatch, "OnMouseUp", e);
                    Screens.Raise(swatch, "OnClick", EventArgs.Empty);
                });
                // OK (clicked again until the box has closed: a click before the box is ready
                // does nothing).
                Button ok = s.Ui(() => dialog.Controls.OfType<Button>().First(b => b.Text == "OK"));
                s.WaitFor(() => s.Ui(() =>
                {
                    if (dialog.Visible)
                        ok.PerformClick();
                    return !dialog.Visible;
                }));
                // The handler goes on after the box has closed.
                s.WaitFor(() => AppConfig.ConfigColor.GeneralBuy != buy);
                string picked = s.Ui(() => ColorTranslator.ToHtml(general.BackColor));
                Assert.Equal(picked, AppConfig.ConfigColor.GeneralBuy);

                s.UiPost(() => Screens.Find<Button>(s, f, "btnApply").PerformClick());
                s.Answer("Confirmation", "OK");
                // The handler saves once the box has closed.
                s.WaitFor(() => { try { return File.ReadAllText(Path.Combine(s.WorkDir, "config.xml")).Contains("GeneralBuy=\"" + picked + "\""); } catch (IOException) { return false; } });
                CheckBox orderConfirm = Screens.Find<CheckBox>(s, f, "chkOrderConfirm");
                s.Ui(() =>
                {
                    // The order settings are on their own tab.
                    Control page = orderConfirm;
                    while (!(page is TabPage))
                        page = page.Parent;
                    ((TabControl)page.Parent).SelectedTab = (TabPage)page;
                    orderConfirm.Checked = !confirm;
                    Screens.Find<Button>(s, f, "btnApplySettings").PerformClick();
                });

                // What the files hold is read back over other values.
                AppConfig.ConfigColor.GeneralBuy = "#010203";
                AppSetting.SettingOrder.OrderConfirmation = confirm;
                s.Ui(() => { new AppConfig().ReloadConfig("config.xml"); new AppSetting().ReloadConfig("setting.xml"); });
                Assert.Equal(picked, AppConfig.ConfigColor.GeneralBuy);
                Assert.Equal(!confirm, AppSetting.SettingOrder.OrderConfirmation);
            }
            finally
            {
                AppConfig.ConfigColor.GeneralBuy = buy;
                AppSetting.SettingOrder.OrderConfirmation = confirm;
                s.Ui(() => { new AppConfig().SaveConfig("config.xml"); AppSetting.SaveConfig("setting.xml"); f.Close(); });
            }
        }

        // Help > Bandwidth: the bytes sent to and received from the market gateway.
        [Fact]
        public void BandwidthShowsTheBytesExchangedWithTheGateways()
        {
            s.Ui(() => s.Menu("menuHelBandwith").PerformClick());
            FrmBandwidth f = s.WaitFor(() => s.Child<FrmBandwidth>());
            iGrid grid = Screens.Find<iGrid>(s, f, "gridBandwidth");
            // Rows 4 and 5 are the market gateway's upload and download, refreshed by the
            // screen's one-second timer.
            Timer refresh = (Timer)typeof(FrmBandwidth).GetField("timerUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
            s.WaitFor(() => s.Ui(() =>
            {
                Screens.Raise(refresh, "OnTick", EventArgs.Empty);
                return MarketBandwithInfo.Instance.TotalDownloadData > 0
                    && Convert.ToString(grid.Rows[5].Cells[2].Value) == StringUtil.GetByteString(MarketBandwithInfo.Instance.TotalDownloadData)
                    && Convert.ToString(grid.Rows[4].Cells[2].Value) == StringUtil.GetByteString(MarketBandwithInfo.Instance.TotalUploadData);
            }));
            Assert.NotEqual(StringUtil.GetByteString(0), s.Ui(() => Convert.ToString(grid.Rows[5].Cells[2].Value)));
            Screens.Close(s, f);
        }

        // Web > T3B: the registration page opens in the browser through the broker's login page,
        // which gets the user and the key made from the page's challenge.
        [Fact]
        public void WebRegistrationOpensThePageWithTheUsersKey()
        {
            WebRegistration f = s.Ui(() =>
            {
                WebRegistration w = new WebRegistration();
                w.Show();
                w.WindowText = "T3B";
                w.UrlLink = "http://127.0.0.1/front/loginfront.php";
                w.GenerateParamBackLogin("demo", "challenge", "t3b.php");
                w.StartBrowser();
                return w;
            });
            string url = s.Ui(() => (string)typeof(Gecko.GeckoWebBrowser).GetField("url", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f.webBrowser));
            Assert.Equal("http://127.0.0.1/front/loginfront.php?p1=" + KeyUtil.GetRenbevexWebKey("demo", "challenge") + "&p2=demo&p3=t3b.php", url);
            Assert.Equal("T3B", s.Ui(() => f.Text));
            Screens.Close(s, f);
        }
    }
}
