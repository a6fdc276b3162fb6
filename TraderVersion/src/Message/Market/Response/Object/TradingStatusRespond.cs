/*
 * Trading status of the market (post), pushed by the market gateway when the session changes.
 * AssignValue reads the status code at index 3 after the header.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class TradingStatusRespond : MarketMessage
    {
        /// <summary>
        /// Status codes as sent at index 3.
        /// </summary>
        public enum ETradingStatus
        {
            // any other state of the session
            TRADING = 0,
            IDT_FIXING = 1,
            POST_TRADING_BREAK = 2,
            POST_TRADING = 3
        }

        private ETradingStatus tradingStatus;

        public ETradingStatus GetTradingStatus()
        {
            return tradingStatus;
        }

        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            tradingStatus = (ETradingStatus)StringUtil.ToInt(arrData[3]);

            return true;
        }
    }
}
