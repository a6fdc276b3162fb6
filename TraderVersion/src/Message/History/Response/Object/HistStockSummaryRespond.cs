/*
 * Holds one historical daily summary for a stock, parsed from a market-server message that has
 * already been split into an array. A caller passes the array to AssignValue, which lets the
 * MarketMessage base handle the header and then copies the body fields into this object through
 * its setters. The getters are read afterwards by whatever displays or charts the data. Text
 * fields and prices go through the StringUtil converters rather than being parsed here. The object
 * keeps nothing beyond the last assigned values, so calling AssignValue again overwrites them.
 */
using System;
using TraderVersion.Message.Market;
using TraderVersion.Utililty;

namespace TraderVersion.Message.History.Response.Object
{
    public class HistStockSummaryRespond : MarketMessage
    {
        private String date;
        private String userID;
        private String stockCode;
        private String boardCode;
        private String stockName;

        private double prev;
        private double open;
        private double last;
        private double high;
        private double low;

        public HistStockSummaryRespond()
        {
            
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

        public String GetStock()
        {
            return stockCode;
        }

        public void SetStock(String Stock)
        {
            this.stockCode = Stock;
        }

        public String Getboard()
        {
            return boardCode;
        }

        public void SetBoard(String board)
        {
            this.boardCode = board;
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

        public double GetLast()
        {
            return last;
        }

        public void SetLast(double last)
        {
            this.last = last;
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

        /// <summary>
        /// Expects at least 13 elements; a shorter array throws IndexOutOfRangeException partway
        /// through, with the earlier fields already overwritten. The body begins at index 3. The
        /// prices arrive as open, last, high and low at 8 to 11, and only then prev at index 12,
        /// which is not the order the fields are declared in. Keep these indices in step with the
        /// server layout rather than with the field list. Always returns true; each converted value
        /// is whatever StringUtil returns.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            SetStock(StringUtil.ToString(arrData[5]));
            SetBoard(StringUtil.ToString(arrData[6]));
            SetStockName(StringUtil.ToString(arrData[7]));
            SetOpen(StringUtil.ToDouble(arrData[8]));
            SetLast(StringUtil.ToDouble(arrData[9]));
            SetHigh(StringUtil.ToDouble(arrData[10]));
            SetLow(StringUtil.ToDouble(arrData[11]));
            SetPrev(StringUtil.ToDouble(arrData[12]));


            return true;
        }
    }
}
