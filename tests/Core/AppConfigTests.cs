/*
 * Checks that AppConfig's static settings survive a save and reload through an XML file, and that
 * a missing file or bad values leave the defaults in place. The settings live in static members,
 * so an AppConfig created only to call SaveConfig, ResetDefault or ReloadConfig changes what every
 * later read sees. The constructor makes a fresh temporary folder for each test. Dispose puts the
 * defaults, the login address and the recent list back and deletes the folder, so the next test
 * starts from the same state.
 */
using System;
using System.Drawing;
using System.IO;
using TraderVersion.Code.Config;
using Xunit;

namespace Tests.Core
{
    /// <summary>
    /// xUnit runs the test classes of one collection one after another, so no other class in it
    /// changes these statics while a test here is using them.
    /// </summary>
    [Collection("AppConfig statics")]
    public class AppConfigTests : IDisposable
    {
        /// <summary>
        /// The folder name is unique per instance, and xUnit makes a new instance for each test, so
        /// tests never read each other's files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "core-appconfig-" + Guid.NewGuid().ToString("N"));

        public AppConfigTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The login fields and the recent list are also set explicitly, giving the values the
            // second test expects (localhost, 12000, no SSL) whatever ResetDefault covers.
            new AppConfig().ResetDefault();
            AppConfig.DefaultLogin.IP = "localhost";
            AppConfig.DefaultLogin.PORT = 12000;
            AppConfig.DefaultLogin.SSL = false;
            AppConfig.RecentWorkspace.RecentFile.Clear();
            // The delete is recursive, so it also removes the XML files the tests wrote.
            Directory.Delete(dir, true);
        }

        // Preferences, the login address and recent workspaces survive a save and reload; a new
        // AppConfig (as the main window makes to save) keeps the values set before it.
        [Fact]
        public void SaveThenReloadRestoresEverySetting()
        {
            string file = Path.Combine(dir, "config.xml");
            AppConfig.DefaultLogin.IP = "127.0.0.2";
            AppConfig.DefaultLogin.PORT = 12345;
            AppConfig.DefaultLogin.SSL = true;
            AppConfig.ConfigColor.GeneralBuy = "#123456";
            AppConfig.ConfigColorOrderStatus.Reject = "#654321";
            AppConfig.ConfigFont.Name = "Courier New";
            AppConfig.ConfigFont.Size = 9.5f;
            AppConfig.ConfigFont.Style = FontStyle.Bold | FontStyle.Italic;
            AppConfig.RecentWorkspace.InsertRecentFile("a.ws");
            AppConfig.RecentWorkspace.InsertRecentFile("b.ws");
            // Inserting a.ws a second time must not add a duplicate: after the reload the list is
            // expected to be exactly a.ws, b.ws.
            AppConfig.RecentWorkspace.InsertRecentFile("a.ws");

            new AppConfig().SaveConfig(file);
            // Every value is changed before the reload, so the asserts below can pass only if
            // ReloadConfig reads the values back from the file.
            new AppConfig().ResetDefault();
            AppConfig.DefaultLogin.IP = "x";
            AppConfig.DefaultLogin.PORT = 1;
            AppConfig.DefaultLogin.SSL = false;
            AppConfig.RecentWorkspace.RecentFile.Clear();
            new AppConfig().ReloadConfig(file);

            Assert.Equal("127.0.0.2", AppConfig.DefaultLogin.IP);
            Assert.Equal(12345, AppConfig.DefaultLogin.PORT);
            Assert.True(AppConfig.DefaultLogin.SSL);
            Assert.Equal("#123456", AppConfig.ConfigColor.GeneralBuy);
            Assert.Equal("#654321", AppConfig.ConfigColorOrderStatus.Reject);
            Assert.Equal("Courier New", AppConfig.ConfigFont.Name);
            Assert.Equal(9.5f, AppConfig.ConfigFont.Size);
            Assert.Equal(FontStyle.Bold | FontStyle.Italic, AppConfig.ConfigFont.Style);
            Assert.Equal(new[] { "a.ws", "b.ws" }, AppConfig.RecentWorkspace.RecentFile);
        }

        // A missing file is written from the defaults; values a file lacks or cannot parse keep
        // the defaults, so every colour stays readable by ColorTranslator.FromHtml.
        [Fact]
        public void MissingFileOrValuesKeepDefaults()
        {
            string missing = Path.Combine(dir, "missing.xml");
            // Reloading a path that does not exist is expected to write the file and keep the
            // defaults.
            new AppConfig().ReloadConfig(missing);

            Assert.True(File.Exists(missing));
            Assert.Equal("localhost", AppConfig.DefaultLogin.IP);
            Assert.Equal(12000, AppConfig.DefaultLogin.PORT);
            Assert.False(AppConfig.DefaultLogin.SSL);

            string defaultBuy = AppConfig.ConfigColor.GeneralBuy;
            string partial = Path.Combine(dir, "partial.xml");
            // PORT and size do not parse as numbers and GeneralBuy is empty, so each keeps its
            // earlier value; only GeneralSell is readable and replaces the old value.
            File.WriteAllText(partial, "<config><Default_Login PORT=\"abc\" /><font size=\"big\" /><color GeneralBuy=\"\" GeneralSell=\"#010203\" /></config>");
            new AppConfig().ReloadConfig(partial);

            Assert.Equal(12000, AppConfig.DefaultLogin.PORT);
            Assert.Equal(8f, AppConfig.ConfigFont.Size);
            Assert.Equal(defaultBuy, AppConfig.ConfigColor.GeneralBuy);
            Assert.Equal("#010203", AppConfig.ConfigColor.GeneralSell);
            // BrokerUnder is absent from the file; FromHtml throws on text it cannot read, so
            // getting past this line is the check.
            ColorTranslator.FromHtml(AppConfig.ConfigColor.BrokerUnder);
        }
    }
}
