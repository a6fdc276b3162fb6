/*
 * Reports the connection state of the market-info server. AssignValue maps the status code in
 * field 3 onto EMiServerStatus and stores field 4 as message text.
 */
using System;
using TraderVersion.Message.Market;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class MiServerStatusRespond : MarketMessage
    {
        public enum EMiServerStatus
        {
            CONNECTED,
            DISCONNECTED,
            UNKNOWN,

            // other spellings the screens use
            MARKET_SERVER_ONLINE = CONNECTED,
            MARKET_SERVER_OFFLINE = DISCONNECTED,
            OFFLINE = DISCONNECTED,
            TRANS_LAST_PRICE_COME_LATER = UNKNOWN
        };

        /// <summary>
        /// Before AssignValue runs, this holds CONNECTED, because it is the enum's first member and
        /// therefore its default value.
        /// </summary>
        private EMiServerStatus serverStatus;
        private String message;


        public EMiServerStatus GetServerStatus()
        {
            return serverStatus;
        }

        public void SetServerStatus(EMiServerStatus serverStatus)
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
            // DISCONNECTED. Anything else, such as "2", an empty string or "1 " with a trailing
            // space, becomes UNKNOWN.
            switch (arrData[3])
            {
                case "1":
                    SetServerStatus(EMiServerStatus.CONNECTED);
                    break;

                case "0":
                    SetServerStatus(EMiServerStatus.DISCONNECTED);
                    break;
                default:
                    SetServerStatus(EMiServerStatus.UNKNOWN);
                    break;
            }

            SetMessage(arrData[4]);

            return true;
        }

    }   
}
