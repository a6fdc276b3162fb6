/*
 * Keeps the last known status of each server connection and of trading in one shared, lazily
 * created instance. The statuses are read and written through plain properties.
 */
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.Code.Data.Server
{
	public class ServerData
	{
		private static ServerData cls;

		public MiServerStatusRespond.EMiServerStatus MiStatus { get; set; }
		public TsServerStatusField.ETsServerStatus TsStatus { get; set; }
		public TsServerStatusField.ETsServerStatus MartinStatus { get; set; }
		public TsServerStatusField.ETsServerStatus JatsStatus { get; set; }
		public TsServerStatusField.ETsServerStatus TsTradingStatus { get; set; }
		public TradingStatusRespond.ETradingStatus TradingStatus { get; set; }

		public MarketHistoricalServerStatusRespond.EMiHisStatus MHStatus { get; set; }

		private ServerData() 
		{
			// These three connection statuses start as DISCONNECTED. The others keep their enum's
			// zero value until something sets them.
			MartinStatus = TsServerStatusField.ETsServerStatus.DISCONNECTED;
			JatsStatus = TsServerStatusField.ETsServerStatus.DISCONNECTED;
			TsStatus = TsServerStatusField.ETsServerStatus.DISCONNECTED;
		}

		public static ServerData Instance
		{
			get {
				if (cls == null)
				{
					cls = new ServerData();
				}
				return cls;
			}
		}
	}
}
