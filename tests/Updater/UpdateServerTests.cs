/*
 * Checks the updater against the stub update server and against a host with no listener. The first
 * test loads out/updater.xml, connects, reads the server list and history, and downloads the first
 * listed file. It then breaks that file's expected hash so Download must return false. The second
 * test points both server hosts at a closed loopback port, expecting Connect to fail, and restores
 * the static settings afterwards.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using MireNia.Code.Config;
using MireNia.Code.Const;
using MireNia.Code.Utility;
using TraderVersion.Code.Utility.FileUpdater;
using Xunit;

namespace Tests.Updater
{
    // Needs the update server: stubs/update-server/run.sh starts it and writes out/updater.xml.
    [Collection("Updater")]
    public class UpdateServerTests
    {
        /// <summary>
        /// For source tests/Updater/UpdateServerTests.cs, two ".." steps from tests/Updater reach
        /// the repository root.
        /// </summary>
        private static string RepoFile(string relative, [CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", relative));
        }

        [Fact]
        public void FetchesListHistoryAndAFileOverSftp()
        {
            UpdaterConfig.ReloadConfig(RepoFile("out/updater.xml"));
            UpdateUtil updater = new UpdateUtil();
            try
            {
                Assert.True(updater.Connect());
                Assert.True(updater.ReadServerInfo());
                // The history must contain the version that the server list names.
                Assert.NotNull(updater.History.GetVersionFromHistory(updater.ServerList.Version));

                FileUpdate file = updater.ServerList.ListDetailFileUpdate[0];
                Assert.True(updater.Download(file));
                // A hash of "0" cannot match the downloaded content, so the second download must
                // fail verification.
                file.Hash = "0";
                Assert.False(updater.Download(file));
            }
            finally
            {
                updater.Disconnect();
                Directory.Delete(UpdateUtil.LocalPath(AppConst.LOCAL_UPDATE_DIRECTORY), true);
            }
        }

        [Fact]
        public void NoServerAnsweringMeansNoConnection()
        {
            // Port 0 lets the system pick a free port, and stopping the listener leaves nothing
            // answering on it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string[] hosts = { AppConst.FTP_UPDATE_SERVER_1, AppConst.FTP_UPDATE_SERVER_2 };
            int port = AppConst.FTP_PORT_TO_TEST_CONNECTION;
            // Both hosts are redirected, so neither server can be reached.
            AppConst.FTP_UPDATE_SERVER_1 = AppConst.FTP_UPDATE_SERVER_2 = "127.0.0.1";
            AppConst.FTP_PORT_TO_TEST_CONNECTION = closedPort;
            try
            {
                Assert.False(new UpdateUtil().Connect());
            }
            finally
            {
                AppConst.FTP_UPDATE_SERVER_1 = hosts[0];
                AppConst.FTP_UPDATE_SERVER_2 = hosts[1];
                AppConst.FTP_PORT_TO_TEST_CONNECTION = port;
            }
        }
    }
}
