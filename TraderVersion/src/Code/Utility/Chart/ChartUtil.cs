/*
 * Keeps a per-minute series of trade responses for a chart, keyed by "hh:mm:00" strings.
 * GenerateList creates empty minute slots for a range of hours, ProcessSampleOnMessage stores each
 * incoming trade in its minute slot, and ProcessSampleTimerTick walks the slots in time order and
 * fills empty ones up to the current time from the slot before, so the series has no gaps.
 * ConvertTimeKey and ConvertTimeToInt turn time strings into minute keys and comparable numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.Code.Utility.Chart
{
    public class ChartUtil
    {
        #region Members
        /// <summary>
        /// Minute key to the latest trade in that minute; null marks a slot not yet filled.
        /// GenerateList replaces the whole dictionary.
        /// </summary>
        public Dictionary<string, TraderVersion.Message.Market.Response.Object.TradeDoneByStockRespond> ListMemChart = new Dictionary<string, TraderVersion.Message.Market.Response.Object.TradeDoneByStockRespond>();
        #endregion

        /// <summary>
        /// Truncates "HH:mm:ss" to its minute, e.g. "09:15:42" → "09:15:00". Null, or text that
        /// does not split into exactly three colon-separated parts, gives null. Parts are not
        /// padded, so "9:15:42" becomes "9:15:00", which matches no slot built by GenerateList.
        /// </summary>
        public string ConvertTimeKey(string keyToConvert)
        {
            string uniformKey = keyToConvert ?? "";
            string[] strKeys = uniformKey.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

            if (strKeys.Length != 3)
            {
                uniformKey = null;
            }
            else
            {
                uniformKey = strKeys[0] + ":" + strKeys[1] + ":00";
            }

            return uniformKey;
        }


        #region CallManipulate
        /// <summary>
        /// Creates 60 null slots per hour from fromHour through toHour inclusive; 9 to 15 gives 7 ×
        /// 60 = 420 keys, "09:00:00" through "15:59:00".
        /// </summary>
        private void GenerateList(int fromHour, int toHour)
        {
            ListMemChart = new Dictionary<string, TradeDoneByStockRespond>();
            for (int i = fromHour; i <= toHour; i++)
            {
                for (int j = 0; j < 60; j++)
                {
                    TimeSpan test = new TimeSpan(i, j, 0);
                    string key = test.ToString(@"hh\:mm\:ss");
                    ListMemChart.Add(key, null);
                }
            }
        }

        private void ProcessSampleOnMessage(TraderVersion.Message.Market.Response.Object.TradeDoneByStockRespond data)
        {
            TraderVersion.Message.Market.Response.Object.TradeDoneByStockRespond respond = null;
            // Falls back to the raw trade time when it cannot become a minute key; the indexer
            // adds a new key when no such slot exists.
            string key = ConvertTimeKey(data.GetTradeTime()) ?? data.GetTradeTime();
            if (ListMemChart.TryGetValue(key, out respond))
            {
                ListMemChart[key] = data;
            }
            ListMemChart[key] = data;
        }

        private void ProcessSampleTimerTick()
        {
            string currentTime = DateTime.Now.ToString("HH:mm:ss");

            // Zero-padded fixed-width keys sort as strings in time order.
            List<string> keys = ListMemChart.Keys.ToList();
            keys.Sort();

            

            for (int i = 0; i < keys.Count; i++)
            {
                string key = keys[i];
                TraderVersion.Message.Market.Response.Object.TradeDoneByStockRespond respond = null;
                if (ListMemChart.TryGetValue(key, out respond))
                {
                    if (respond != null)
                    {
                        // For a filled slot, the walk stops when its minute equals the current
                        // time or when the current time is earlier than the trade stored there.
                        if (ConvertTimeToInt(currentTime) == ConvertTimeToInt(key))
                        {
                            return;
                        }

                        if (ConvertTimeToInt(currentTime) < ConvertTimeToInt(respond.GetTradeTime()))
                        {
                            //continue next chart
                            return;
                        }
                    }
                    else
                    {
                        // Keys end in :00 while currentTime carries seconds, so equality holds
                        // only in the first second of a minute; that empty slot is then filled and
                        // the walk ends.
                        if (ConvertTimeToInt(currentTime) == ConvertTimeToInt(key))
                        {
                            if (i > 0)
                            {
                                ListMemChart[key] = ListMemChart[keys[i - 1]];
                                return;
                            }
                            else
                            {
                               
                                ListMemChart[key] = new TraderVersion.Message.Market.Response.Object.TradeDoneByStockRespond();
                                return;
                            }
                                
                        }

                        if (ConvertTimeToInt(currentTime) < ConvertTimeToInt(key))
                        {
                            //continue next chart
                            return;
                        }


                        // An empty slot at or before the current time takes the previous slot's
                        // response, the same object reference rather than a copy, or a new empty
                        // response when it is the first slot. Example at 10:05:30 (100530): empty
                        // "10:05:00" (100500) is filled, then "10:06:00" (100600) is later than
                        // now and ends the walk.
                        if (i > 0)
                        {
                            ListMemChart[key] = ListMemChart[keys[i - 1]];
                        }
                        else
                        {
                            ListMemChart[key] = new TraderVersion.Message.Market.Response.Object.TradeDoneByStockRespond();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the colons to compare times as numbers, e.g. "10:05:30" → 100530; text that does
        /// not parse gives 0.
        /// </summary>
        private int ConvertTimeToInt(string stdTimeFormat)
        {
            try
            {
                return Convert.ToInt32(stdTimeFormat.Replace(":", ""));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion
    }
}
