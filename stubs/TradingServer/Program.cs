/*
 * Stand-in for the outside trading back end: the console program.
 * TradingServer.exe [--data FILE] [--login PORT] [--market PORT] [--trans PORT] [--quiet | --verbose]
 * Defaults come from TradingServer.exe.config (appSettings DataFile, LoginPort, MarketPort,
 * TransPort), else tradingserver.xml beside the program and ports 12000, 12001, 12002.
 * Runs until killed, printing one line per connection and command (--verbose: also every line sent).
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace TradingServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string data = Setting("DataFile", "tradingserver.xml");
            int loginPort = int.Parse(Setting("LoginPort", "12000"));
            int marketPort = int.Parse(Setting("MarketPort", "12001"));
            int transPort = int.Parse(Setting("TransPort", "12002"));
            bool quiet = false;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                string next = i + 1 < args.Length ? args[i + 1] : null;
                if (a == "--data" && next != null) { data = next; i++; }
                else if (a == "--login" && next != null) { loginPort = int.Parse(next); i++; }
                else if (a == "--market" && next != null) { marketPort = int.Parse(next); i++; }
                else if (a == "--trans" && next != null) { transPort = int.Parse(next); i++; }
                else if (a == "--quiet") quiet = true;
                else if (a == "--verbose") Session.LogReplies = true;
                else
                {
                    Console.Error.WriteLine("usage: TradingServer.exe [--data FILE] [--login PORT] [--market PORT] [--trans PORT] [--quiet | --verbose]");
                    return 2;
                }
            }
            if (!Path.IsPathRooted(data) && !File.Exists(data)) data = Path.Combine(dir, data);
            Server server = Server.Start(data, loginPort, marketPort, transPort);
            server.Verbose = !quiet;
            Console.WriteLine("TradingServer: data " + data + ", login centre 127.0.0.1:" + server.LoginPort
                + ", market gateway 127.0.0.1:" + server.MarketPort + ", transaction gateway 127.0.0.1:" + server.TransPort);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static string Setting(string key, string def)
        {
            string v = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(v) ? def : v;
        }
    }
}
