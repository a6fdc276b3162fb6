using System;
using System.Xml.Linq;
using MireNia.Code.Const;

namespace MireNia.Code.Config
{
    /// <summary>
    /// Reads the update server's address from the xml beside MireNia.exe into AppConst:
    /// &lt;updater&gt;&lt;server host1="..." host2="..." port="..." /&gt;&lt;/updater&gt;. A missing file or
    /// attribute keeps AppConst's value.
    /// </summary>
    class UpdaterConfig
    {
        public const string CONFIG_FILE = "updater.xml";

        public static void ReloadConfig(string configfile)
        {
            try
            {
                XElement server = XElement.Load(configfile).Element("server");
                if (server == null)
                    return;

                XAttribute host1 = server.Attribute("host1");
                if (host1 != null && !string.IsNullOrEmpty(host1.Value))
                    AppConst.FTP_UPDATE_SERVER_1 = host1.Value;

                XAttribute host2 = server.Attribute("host2");
                if (host2 != null && !string.IsNullOrEmpty(host2.Value))
                    AppConst.FTP_UPDATE_SERVER_2 = host2.Value;

                int port;
                XAttribute portAttr = server.Attribute("port");
                if (portAttr != null && int.TryParse(portAttr.Value, out port))
                    AppConst.FTP_PORT_TO_TEST_CONNECTION = port;
            }
            catch (Exception)
            {
            }
        }
    }
}
