/*
 * Rates connection quality from the gap between pings and detects a silent feed.
 * GetCalculatedSignal compares the time since the static LastReceived stamp with Interval and then
 * restamps it. ShouldClosed reads that same stamp, so every instance and caller shares one
 * timestamp.
 */
using System;
using TraderVersion.Message.Market;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class PingMarketGetawayRespond : MarketMessage
    {
        private const int connectionTimeOutMs = 15000;
        public static DateTime? LastReceived { get; set; }

        public int Interval { get; set; }

        /// <summary>
        /// Only field 1 is read, as the expected interval in milliseconds; the base header is not
        /// assigned here.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            this.Interval = StringUtil.ToInt(arrData[1]);
            return true;
        }

        /// <summary>
        /// The first call returns 0 and only starts the clock. After that, lateness is elapsed
        /// milliseconds minus Interval: with Interval 1000, a 1040 ms gap gives 40 and so 4, a 1200
        /// ms gap gives 1, and an early ping gives a negative value and 5. Each call restamps
        /// LastReceived.
        /// </summary>
        public int GetCalculatedSignal()
        {
            if (LastReceived != null)
            {
                var diff = DateTime.Now - LastReceived.Value;
                var difMs = diff.TotalMilliseconds;
                var calc = difMs - this.Interval;
                LastReceived = DateTime.Now;

                if (calc <= 5)
                {
                    return 5;
                }
                else if (calc <= 50)
                {
                    return 4;
                }
                else if (calc <= 100)
                {
                    return 3;
                }
                else if (calc <= 150)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }                
            }
            else
            {
                LastReceived = DateTime.Now;
                return 0;
            }
        }

        /// <summary>
        /// Returns false until a stamp exists, and true once more than 15000 ms have passed since
        /// the last GetCalculatedSignal call. It logs the elapsed time to the console on every
        /// check.
        /// </summary>
        public static bool ShouldClosed()
        {
            if (LastReceived != null)
            {
                var diff = DateTime.Now - LastReceived.Value;
                var calc = diff.TotalMilliseconds;
                System.Console.WriteLine("PingMarketGetawayRespond.ShouldClosed = " + calc);
                if (calc > connectionTimeOutMs)
                {
                    return true;
                }
            }            
            return false;
        }
    }
}
