/*
 * Carries the result of a market-info login. After the base header, the status code from field 3
 * and a message from field 4 are stored as strings.
 */
using System;
using TraderVersion.Message.Market;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class MarketInfoLoginRespond : MarketMessage
    {

        /// <summary>
        /// The stored status is never checked against these codes, so a value other than "0" or "1"
        /// is kept as received.
        /// </summary>
        public const String LOGIN_FAILED = "0";
        public const String LOGIN_SUCCESS = "1";

        private String loginStatus;
        private String message;


        public String GetLoginStatus()
        {
            return loginStatus;
        }

        public void SetLoginStatus(String loginStatus)
        {
            this.loginStatus = loginStatus;
        }

        public String GetMessage()
        {
            return message;
        }

        public void SetMessage(String message)
        {
            this.message = message;
        }

        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetLoginStatus(arrData[3]);  // 0/1
            SetMessage(arrData[4]);

            return true;
        }
    }   
}
