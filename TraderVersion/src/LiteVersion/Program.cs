/*
 * Starts the application. If the first argument does not match a private key, it tries to hand off
 * to MireNia.exe and ends if that process starts. If MireNia.exe is missing or fails to start, the
 * user chooses whether to carry on. Next it sets this thread's culture to Indonesian with custom
 * formats, loads colors and the config.xml and setting.xml files, marks the app type, and shows
 * the login form.
 */
using TraderVersion.GUI;
using System;
using System.Windows.Forms;
using TraderVersion.Code.Consts;
using TraderVersion.Code.Config;
using System.Threading;
using System.Globalization;
using JalsaNor.Code.Config;
using TraderVersion.Code.Utililty;

namespace LiteVersion
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Starting from an empty string means ToLower below never runs on null when no
            // arguments are given.
            string clipboard = "";

            if (args != null && args.Length > 0)
            {
                clipboard = args[0];
            }

            // Both sides are lowercased, so "ABC" matches "abc". A match skips the whole launcher
            // step.
            if (!AppConst.ENC_LOCAL_MAIN_APP_PRIVATE_ARGS_KEY.ToLower().Equals(clipboard.ToLower()))
            {
                string _message = "";

                if (AppUtil.IsFileExist("MireNia.exe"))
                {
                    // _message is filled through ref and is shown in the warning if the start
                    // fails.
                    bool _func = AppUtil.StartProcess("MireNia.exe", "", ref _message);

                    if (_func)
                    {
                        // After a successful start, this process exits without ever showing the
                        // login form.
                        return;
                    }
                    else
                    {
                        DialogResult _r = MessageBox.Show("File : MireNia.exe start error. " + Environment.NewLine + "Message : " + _message + Environment.NewLine + "Keep running application ?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (_r == DialogResult.No)
                        {
                            return;
                        }

                    }
                }
                else
                {
                    DialogResult _r = MessageBox.Show("File : MireNia.exe not found." + Environment.NewLine + "Keep running application ?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (_r == DialogResult.No)
                    {
                        return;
                    }
                }
            }



            // With these settings, 1234.5 formatted with "N" gives "1.234,50". Times use the
            // 24-hour clock, for example "14:05".
            CultureInfo ci = new CultureInfo("id-ID");
            ci.DateTimeFormat.ShortDatePattern = "dd-MM-yyyy";
            ci.DateTimeFormat.ShortTimePattern = "HH:mm";
            ci.NumberFormat.NumberDecimalDigits = 2;
            ci.NumberFormat.NumberGroupSeparator = ".";
            ci.NumberFormat.NumberDecimalSeparator = ",";

            // Only the formatting culture of this thread is changed. CurrentUICulture is left as
            // it is.
            Thread.CurrentThread.CurrentCulture = ci;

            //load warna background
            ColorConst.LoadFromXml();

            //load setting Config application
            AppConfig _appConfig = new AppConfig();
            _appConfig.ReloadConfig("config.xml");

            AppSetting appSetting = new AppSetting();
            appSetting.ReloadConfig("setting.xml");

            // Both calls must come before any window is created. SetCompatibleTextRenderingDefault
            // throws if a control already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // This is set before FrmLogin is built on the next line.
            AppType.AppTypeVersion = ApplicationTypeVersion.MAIN_APP;
            // Run blocks until the login form closes.
            Application.Run(new FrmLogin());
        }
    }
}
