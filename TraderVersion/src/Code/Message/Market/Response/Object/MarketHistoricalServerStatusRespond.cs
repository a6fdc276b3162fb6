/*
 * Reports the connection state of the historical-data server. AssignValue maps the status code in
 * field 3 onto EMiHisStatus and keeps field 4 as message text.
 */
using System;
using TraderVersion.Message.Market;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class MarketHistoricalServerStatusRespond : MarketMessage
    {
        public enum EMiHisStatus
        {
            CONNECTED,
            DISCONNECTED,
            UNKNOWN,

            // other spellings the screens use
            MH_SERVER_ONLINE = CONNECTED,
            MH_SERVER_OFFLINE = DISCONNECTED,
            OFFLINE = DISCONNECTED,
            MH_SERVER_OFFLINE_2 = UNKNOWN
        };

        /// <summary>
        /// Before AssignValue runs, this holds CONNECTED, because it is the enum's first member and
        /// therefore its default value.
        /// </summary>
        private EMiHisStatus serverStatus;
        private String message;


        public EMiHisStatus GetServerStatus()
        {
            return serverStatus;
        }

        public void SetServerStatus(EMiHisStatus serverStatus)
        {
            this.serverStatus = serverStatus;
        }

        public string GetMessage()
        {
            return message;
        }

        public void SetMessage(string message)
        {
            this.message = message;
        }

        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            // The match is exact and case-sensitive: "1" gives CONNECTED and "0" gives
            // DISCONNECTED. Anything else, such as "2", an empty string or " 1" with a leading
            // space, becomes UNKNOWN.
            switch (arrData[3])
            {
                case "1":
                    SetServerStatus(EMiHisStatus.CONNECTED);
                    break;

                case "0":
                    SetServerStatus(EMiHisStatus.DISCONNECTED);
                    break;
                default:
                    SetServerStatus(EMiHisStatus.UNKNOWN);
                    break;
            }

            SetMessage(arrData[4]);

            return true;
        }

    }   
}
