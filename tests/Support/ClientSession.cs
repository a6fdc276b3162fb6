/*
 * Test support for the GUI tests: one logged-in client session shared by every test class in the
 * "Client" collection (they run one at a time, never beside other tests).
 *
 * What it does once, before the first "Client" test:
 *   - starts the trading back-end stand-in (stubs/TradingServer) in-process on free loopback ports,
 *     with tradingserver.xml from the test output folder (users: demo/demo123, PIN 123456, ...);
 *   - makes a scratch working folder (the client reads/writes config.xml, setting.xml, workspace
 *     files relative to it) and copies color.xml/config.xml/relilink.xml into it;
 *   - runs one STA UI thread with a WinForms message loop, prepares what Program.Main prepares
 *     (culture, colours, config.xml, setting.xml, app type), points AppConfig.DefaultLogin at the
 *     stand-in, creates FrmLogin and logs in through FrmLogin.DoLogin - the routine its Login button
 *     runs - which opens FrmMain (Main below).
 *
 * How to use it:
 *   [Collection("Client")]
 *   public class MyTests
 *   {
 *       private readonly ClientSession s;
 *       public MyTests(ClientSession s) { this.s = s; }
 *
 *       [Fact]
 *       public void RunningTradeOpens()
 *       {
 *           s.Ui(() => s.Menu("menuTradRunningTrade").PerformClick());      // click on the UI thread
 *           FrmRunningTrade2 f = s.WaitFor(() => s.Child<FrmRunningTrade2>()); // wait for the MDI child
 *           s.WaitFor(() => s.Ui(() => f.SomeGrid.Rows.Count > 0));          // wait for its rows
 *       }
 *   }
 *
 * Everything that touches a control goes through Ui(...), which runs on the UI thread and returns
 * the result (exceptions come back to the test). Ui blocks until the action is done, so an action
 * that opens a modal box (MessageBox, ShowDialog) would never return: start those with UiPost(...),
 * then answer it with Answer(caption, button) (or find it with OpenForm and close it through Ui).
 * WaitFor polls a condition (or a value until it is not null) and fails the test after the timeout.
 * Control(name) finds a main-window control (toolbar button, status label, "gridIndexTicker"); a
 * child's controls: s.Ui(() => f.Controls.Find("name", true)[0]). Menu items must be enabled to click.
 * Server gives the stand-in (Server.State holds its users, orders, trades...).
 *
 * The session is shared: leave it as you found it (close the windows you open; a test that changes
 * the stand-in's state should not break the others). Transaction screens open only after the PIN-2
 * login (FrmPin2Login, a modal box): UiPost the click on Menu("pin2ToolStripMenuItem"), type Pin into
 * its "txtPin", click its "btnOK", then Answer("Pin2", "OK"); it holds for the rest of the session.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TraderVersion.Code.Config;
using TraderVersion.Code.Consts;
using TraderVersion.Connectivity.Socket.Management.Event;
using TraderVersion.GUI;
using TraderVersion.GUI.Main;
using Xunit;

// Mono can crash when several test classes load their first assemblies at once on parallel
// xunit workers (seen in CI: threads racing in mono_assembly_load_reference), so all run in turn.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Support
{
    [CollectionDefinition("Client", DisableParallelization = true)]
    public class ClientCollection : ICollectionFixture<ClientSession>
    {
    }

    public class ClientSession : IDisposable
    {
        public const string User = "demo";
        public const string Password = "demo123";
        public const string Pin = "123456";

        public TradingServer.Server Server { get; private set; }
        public FrmLogin Login { get; private set; }
        public FrmMain Main { get; private set; }
        public string WorkDir { get; private set; }

        private readonly Thread uiThread;
        private readonly string oldDirectory = Environment.CurrentDirectory;
        private ApplicationContext context;
        private SynchronizationContext ui;

        public ClientSession()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            WorkDir = Path.Combine(Path.GetTempPath(), "client-session-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(WorkDir);
            foreach (string file in new[] { "color.xml", "config.xml", "relilink.xml" })
            {
                if (File.Exists(Path.Combine(baseDir, file)))
                    File.Copy(Path.Combine(baseDir, file), Path.Combine(WorkDir, file));
            }
            Environment.CurrentDirectory = WorkDir;

            Server = TradingServer.Server.Start(Path.Combine(baseDir, "tradingserver.xml"), 0, 0, 0);
            Server.Verbose = false;

            ManualResetEvent ready = new ManualResetEvent(false);
            Exception failure = null;
            uiThread = new Thread(() =>
            {
                try
                {
                    // What Program.Main prepares before it runs the login form.
                    CultureInfo ci = new CultureInfo("id-ID");
                    ci.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
                    ci.DateTimeFormat.ShortTimePattern = "HH:mm";
                    ci.NumberFormat.NumberDecimalDigits = 2;
                    ci.NumberFormat.NumberGroupSeparator = ".";
                    ci.NumberFormat.NumberDecimalSeparator = ",";
                    Thread.CurrentThread.CurrentCulture = ci;
                    ColorConst.LoadFromXml();
                    new AppConfig().ReloadConfig("config.xml");
                    new AppSetting().ReloadConfig("setting.xml");
                    JalsaNor.Code.Config.AppType.AppTypeVersion = JalsaNor.Code.Config.ApplicationTypeVersion.MAIN_APP;

                    AppConfig.DefaultLogin.IP = "127.0.0.1";
                    AppConfig.DefaultLogin.PORT = Server.LoginPort;
                    AppConfig.DefaultLogin.SSL = false;
                    new AppConfig().SaveConfig("config.xml");

                    Login = new FrmLogin();
                    context = new ApplicationContext(Login);
                    ui = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
                    SynchronizationContext.SetSynchronizationContext(ui);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    ready.Set();
                    return;
                }
                ready.Set();
                Application.Run(context);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Name = "client UI";
            uiThread.Start();
            ready.WaitOne();
            if (failure != null)
                throw new InvalidOperationException("Client UI thread failed to start", failure);

            string message = "";
            bool ok = Ui(() => Login.DoLogin(User, Password, ref message));
            if (!ok)
                throw new InvalidOperationException("Login to the stand-in failed: " + message);
            Main = Ui(() => Application.OpenForms.OfType<FrmMain>().First());
            // The stock list comes after the login reply, line by line; screens list what has come.
            int stocks;
            lock (Server.State.Sync) stocks = Server.State.Stocks.Count;
            WaitFor(() => TraderVersion.Code.Data.Stock.StockTable.Instance.GetStockList().Count >= stocks);
        }

        /// <summary>Runs func on the UI thread and returns its result.</summary>
        public T Ui<T>(Func<T> func)
        {
            T result = default(T);
            Exception error = null;
            ui.Send(_ =>
            {
                try { result = func(); }
                catch (Exception ex) { error = ex; }
            }, null);
            if (error != null)
                throw new InvalidOperationException("UI action failed: " + error.Message, error);
            return result;
        }

        public void Ui(Action action)
        {
            Ui(() => { action(); return true; });
        }

        /// <summary>Queues action on the UI thread and returns at once (for actions that open modal boxes).</summary>
        public void UiPost(Action action)
        {
            ui.Post(_ => action(), null);
        }

        /// <summary>Polls until condition is true; fails after timeoutMs.</summary>
        public void WaitFor(Func<bool> condition, int timeoutMs = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("Condition not met within " + timeoutMs + " ms");
                Thread.Sleep(50);
            }
        }

        /// <summary>Polls until get returns something other than null, and returns it.</summary>
        public T WaitFor<T>(Func<T> get, int timeoutMs = 20000) where T : class
        {
            T value = null;
            WaitFor(() => (value = get()) != null, timeoutMs);
            return value;
        }

        /// <summary>A main-window menu bar item (at any depth) by its Name.</summary>
        public ToolStripMenuItem Menu(string name)
        {
            ToolStripMenuItem item = Ui(() => FindItem(Main.MainMenuStrip.Items, name));
            if (item == null)
                throw new ArgumentException("No menu item " + name);
            return item;
        }

        private static ToolStripMenuItem FindItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem i in items)
            {
                ToolStripMenuItem mi = i as ToolStripMenuItem;
                if (mi == null)
                    continue;
                if (mi.Name == name)
                    return mi;
                ToolStripMenuItem found = FindItem(mi.DropDownItems, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>A main-window control (button, label, grid...) by its Name.</summary>
        public Control Control(string name)
        {
            return Ui(() => Main.Controls.Find(name, true).FirstOrDefault());
        }

        /// <summary>The first open MDI child of type T, or null.</summary>
        public T Child<T>() where T : Form
        {
            return Ui(() => Main.MdiChildren.OfType<T>().FirstOrDefault(f => !f.IsDisposed));
        }

        /// <summary>The first open form (any window, modal boxes included) that matches, or null.</summary>
        public Form OpenForm(Func<Form, bool> match)
        {
            return Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(match));
        }

        /// <summary>Waits for the open box (MessageBox or dialog) titled caption and clicks its button.</summary>
        public void Answer(string caption, string button)
        {
            Form box = WaitFor(() => OpenForm(f => f.Visible && f.Text == caption));
            if (!Ui(() => ClickButton(box, button)))
                throw new ArgumentException("No button " + button + " on " + caption);
        }

        private static bool ClickButton(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button && c.Text.Replace("&", "") == text)
                {
                    ((Button)c).PerformClick();
                    return true;
                }
                if (ClickButton(c, text))
                    return true;
            }
            return false;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldDirectory;
            // The client's listeners go first, so that no disconnect handler (the relogin) runs on a
            // socket thread while the test host shuts down.
            ((ArrayList)typeof(SocketEvent).GetField("_listenersGeneral", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            Server.Stop();
            try
            {
                Ui(() => context.ExitThread());
            }
            catch (Exception)
            {
            }
            uiThread.Join(5000);
        }
    }
}
