/*
 * Rates the link to the transaction gateway from the timing of ping replies and decides when the
 * link has gone quiet. The time of the last reply is a static value shared by all instances.
 * GetCalculatedSignal both reads and refreshes that time. ShouldClosed compares it against a fixed
 * 15 second limit without changing it.
 */
using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class PingTransGetawayRespond : TransactionMessage
    {
        /// <summary>
        /// Null until the first call to GetCalculatedSignal. Every later call resets it to the
        /// current time.
        /// </summary>
        public static Nullable<DateTime> LastReceived { get; set; }
        private const int connectionTimeOutMs = 15000;
        public int Interval
        {
            get;
            set;
        }
        ///////////////////////////////////////////////////////////////////////
        // PUBLIC FUNCTION ////////////////////////////////////////////////////
        public Boolean AssignValue(String[] arrData)
        {
            // Index 1 of the message holds the expected interval in milliseconds, which
            // GetCalculatedSignal subtracts from the measured gap.
            Interval = arrData[1].ToInt();
            return true;
        }

        public int GetCalculatedSignal()
        {
            if (LastReceived != null)
            {
                TimeSpan timeLapseFromLastReceived = DateTime.Now - LastReceived.Value;
                // Example: a gap of 1,040 ms with an interval of 1,000 gives a delay of 40, which
                // returns 4. A delay of 200 returns 1. The very first call returns 0.
                double delay = timeLapseFromLastReceived.TotalMilliseconds - Interval;

                LastReceived = DateTime.Now;

                if (delay <= 5)
                {
                    return 5;
                }
                else if (delay <= 50)
                {
                    return 4;
                }
                else if (delay <= 100)
                {
                    return 3;
                }
                else if (delay <= 150)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }
            }
            LastReceived = DateTime.Now;
            return 0;
        }

        public static Boolean ShouldClosed()
        {
            if (LastReceived != null)
            {
                TimeSpan timeLapseFromLastReceived = DateTime.Now - LastReceived.Value;
                double delay = timeLapseFromLastReceived.TotalMilliseconds;

                Console.WriteLine("PingTransGetawayRespond.ShouldClosed = " + delay);

                // Returns true only after more than 15,000 ms without a refreshed LastReceived.
                // Before any reply has been recorded, it always returns false.
                if (delay > connectionTimeOutMs)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
