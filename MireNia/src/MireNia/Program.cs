using System;
using System.IO;
using System.Windows.Forms;
using MireNia.Code.Config;
using MireNia.Code.Const;
using MireNia.GUI;

namespace MireNia
{
    static class Program
    {
        /// <summary>
        /// The main app's "check update" menu passes the updater key; any other call ("" from the
        /// main app's start) is a start-up call, which always ends by starting the main app.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            bool isMenuCall = args != null && args.Length > 0 && args[0] == AppConst.LOCAL_UPDATER_APP_PRIVATE_ARGS_KEY;

            // The version file is read from the working folder, the other files from the startup folder.
            Directory.SetCurrentDirectory(Application.StartupPath);
            UpdaterConfig.ReloadConfig(UpdaterConfig.CONFIG_FILE);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmUpdater(isMenuCall));
        }
    }
}
