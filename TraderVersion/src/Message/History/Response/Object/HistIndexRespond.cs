/*
 * Parses one daily index price line. AssignValue runs the base header reader on the array, then
 * stores date and user from indexes 3 and 4 and the index code from index 5. It reads five price
 * fields as doubles from indexes 6 to 10, and volume and value as longs from indexes 11 and 12.
 * Only AssignValue and the setters change the fields.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.History.Response.Object
{
    public class HistIndexRespond : Market.MarketMessage
    {
        private String date;
        private String userID;
        private String indexCode;
        private double open;
        private double high;
        private double low;
        private double close;
        private double chg;
        private long volume;
        private long value;

        public HistIndexRespond()
        {
        }

        public String GetIndexCode()
        {
            return indexCode;
        }

        public void SetIndexCode(String indexCode)
        {
            this.indexCode = indexCode;
        }

        public String GetDate()
        {
            return date;
        }

        public void SetDate(String date)
        {
            this.date = date;
        }

        public String GetUserID()
        {
            return userID;
        }

        public void SetUserID(String userID)
        {
            this.userID = userID;
        }

        public double GetOpen()
        {
            return open;
        }


        public void SetOpen(double open)
        {
            this.open = open;
        }

        public double GetHigh()
        {
            return high;
        }

        public void SetHigh(double high)
        {
            this.high = high;
        }


        public double GetLow()
        {
            return low;
        }

        public void SetLow(double low)
        {
            this.low = low;
        }

        public double GetClose()
        {
            return close;
        }

        public void SetClose(double close)
        {
            this.close = close;
        }

        public double GetChg()
        {
            return chg;
        }

        public void SetChg(double chg)
        {
            this.chg = chg;
        }

        public long GetVolume()
        {
            return volume;
        }

        public void SetVolume(long volume)
        {
            this.volume = volume;
        }

        public long GetValue()
        {
            return value;
        }

        public void SetValue(long value)
        {
            this.value = value;
        }

        /// <summary>
        /// The array needs at least 13 elements. A shorter array throws IndexOutOfRangeException
        /// midway, and the fields read before the missing index stay set. The method returns true
        /// whenever it completes.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            // Only the index code goes through StringUtil.ToString. Date and user are stored as
            // given.
            SetIndexCode(StringUtil.ToString(arrData[5]));
            SetOpen(StringUtil.ToDouble(arrData[6]));
            SetHigh(StringUtil.ToDouble(arrData[7]));
            SetLow(StringUtil.ToDouble(arrData[8]));
            SetClose(StringUtil.ToDouble(arrData[9]));
            SetChg(StringUtil.ToDouble(arrData[10]));
            // Volume and value are whole numbers here, parsed with StringUtil.ToLong, unlike the
            // double-based chart and stock records.
            SetVolume(StringUtil.ToLong(arrData[11]));
            SetValue(StringUtil.ToLong(arrData[12]));
            return true;
        }
    }
}
