/*
 * The market's last trading status (post), kept in one shared instance. The main window stores
 * each one that arrives; the bid/offer screens ask whether the market is in post-trading.
 */
using TraderVersion.Message.Market.Response.Object;

namespace JalsaNor.Code.Data.TradingStatus
{
    public class TradingStatusMemory
    {
        private static TradingStatusMemory cls;

        public static TradingStatusMemory Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new TradingStatusMemory();
                }
                return cls;
            }
        }

        private TradingStatusMemory()
        {
        }

        /// <summary>
        /// Null until the first status arrives.
        /// </summary>
        public TradingStatusRespond TradingStatus { get; set; }

        public bool isPostTrading
        {
            get
            {
                TradingStatusRespond status = TradingStatus;
                return status != null && status.GetTradingStatus() == TradingStatusRespond.ETradingStatus.POST_TRADING;
            }
        }
    }
}
