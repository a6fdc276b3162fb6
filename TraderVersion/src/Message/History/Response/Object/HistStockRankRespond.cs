using System;
using TraderVersion.Message.Market;
using TraderVersion.Utililty;

namespace TraderVersion.Message.History.Response.Object
{
    public class HistStockRankRespond : MarketMessage
    {
        private String date;
        private String userID;
        private String stock;
        private String board;
        private String stockName;
        private double prev;
        private double open;
        private double high;
        private double low;
        private double last;
        private double change;
        /// <summary>
        /// This value is stored exactly as read from index 14. Nothing in this class computes it
        /// from change and prev.
        /// </summary>
        private double changePersen;
        private double freq;
        private double vol;
        private double val;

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

        public String GetStock()
        {
            return stock;
        }

        public void SetStock(String stock)
        {
            this.stock = stock;
        }

        public String GetBoard()
        {
            return board;
        }

        public void SetBoard(String board)
        {
            this.board = board;
        }

        public String GetStockName()
        {
            return stockName;
        }

        public void SetStockName(String stockName)
        {
            this.stockName = stockName;
        }

        public double GetPrev()
        {
            return prev;
        }

        public void SetPrev(double prev)
        {
            this.prev = prev;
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

        public double GetLast()
        {
            return last;
        }

        public void SetLast(double last)
        {
            this.last = last;
        }

        public double GetChange()
        {
            return change;
        }

        public void SetChange(double change)
        {
            this.change = change;
        }

        public double GetChangePersen()
        {
            return changePersen;
        }

        public void SetChangePersen(double changePersen)
        {
            this.changePersen = changePersen;
        }

        public double GetFreq()
        {
            return freq;
        }

        public void SetFreq(double freq)
        {
            this.freq = freq;
        }

        public double GetVol()
        {
            return vol;
        }

        public void SetVol(double vol)
        {
            this.vol = vol;
        }
        public double GetVal()
        {
            return val;
        }

        public void SetVal(double val)
        {
            this.val = val;
        }

        /// <summary>
        /// The array needs at least 18 elements, since val at index 17 is the last one read. A
        /// shorter array throws IndexOutOfRangeException after the earlier fields are already
        /// stored. The method returns true whenever it finishes.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            SetStock(arrData[5]);
            SetBoard(arrData[6]);
            // Stock name is stored raw, like the other text fields at indexes 3 to 6.
            SetStockName(arrData[7]);
            // Price block: prev at 8, open at 9, high at 10, low at 11 and last at 12, then change
            // at 13 and changePersen at 14.
            SetPrev(StringUtil.ToDouble(arrData[8]));
            SetOpen(StringUtil.ToDouble(arrData[9]));
            SetHigh(StringUtil.ToDouble(arrData[10]));
            SetLow(StringUtil.ToDouble(arrData[11]));
            SetLast(StringUtil.ToDouble(arrData[12]));
            SetChange(StringUtil.ToDouble(arrData[13]));
            SetChangePersen(StringUtil.ToDouble(arrData[14]));
            // The activity block of freq, vol and val at indexes 15 to 17 is stored as doubles, so
            // counts and amounts are not rounded to whole numbers here.
            SetFreq(StringUtil.ToDouble(arrData[15]));
            SetVol(StringUtil.ToDouble(arrData[16]));
            SetVal(StringUtil.ToDouble(arrData[17]));
            return true;
        }
    }
}
