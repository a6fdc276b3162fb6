using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class StockRankRespond : MarketMessage
    {
        private string stock;
        private string name;
        private double prev;
        private double open;
        private double high;
        private double low;
        private double last;
        private double change;
        /// <summary>
        /// Holds the change percentage read from position 11. Its accessors are GetChangePersen and
        /// SetChangePersen.
        /// </summary>
        private double changePersen;
        private double freq;
        private double vol;
        private double val;

        /// <summary>
        /// <para>stockCode</para>
        /// <para>(STK)</para>
        /// </summary>
        public string GetStock()
        {
            return stock;
        }

        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        /// <summary>
        /// <para>stockName</para>
        /// <para>(Name)</para>
        /// </summary>
        public string GetName()
        {
            return name;
        }

        public void SetName(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// <para>prevDay</para>
        /// <para>(Prev)</para>
        /// </summary>
        public double GetPrev()
        {
            return prev;
        }

        public void SetPrev(double prev)
        {
            this.prev = prev;
        }

        /// <summary>
        /// <para>firstTrade</para>
        /// <para>(Open)</para>
        /// </summary>
        public double GetOpen()
        {
            return open;
        }

        public void SetOpen(double open)
        {
            this.open = open;
        }

        /// <summary>
        /// <para>high</para>
        /// <para>(High)</para>
        /// </summary>
        public double GetHigh()
        {
            return high;
        }

        public void SetHigh(double high)
        {
            this.high = high;
        }

        /// <summary>
        /// <para>low</para>
        /// <para>(Low)</para>
        /// </summary>
        public double GetLow()
        {
            return low;
        }

        public void SetLow(double low)
        {
            this.low = low;
        }

        /// <summary>
        /// <para>close</para>
        /// <para>(Last)</para>
        /// </summary>
        public double GetLast()
        {
            return last;
        }

        public void SetLast(double last)
        {
            this.last = last;
        }

        /// <summary>
        /// <para>change</para>
        /// <para>(Change)</para>
        /// </summary>
        public double GetChange()
        {
            return change;
        }

        public void SetChange(double change)
        {
            this.change = change;
        }

        /// <summary>
        /// <para>changePercentage</para>
        /// <para>(ChgPercent)</para>
        /// </summary>
        public double GetChangePersen()
        {
            return changePersen;
        }

        public void SetChangePersen(double changePersen)
        {
            this.changePersen = changePersen;
        }

        /// <summary>
        /// <para>totalTransaction</para>
        /// <para>(Freq)</para>
        /// </summary>
        public double GetFreq()
        {
            return freq;
        }

        public void SetFreq(double freq)
        {
            this.freq = freq;
        }

        /// <summary>
        /// <para>volume</para>
        /// <para>(Vol)</para>
        /// </summary>
        public double GetVol()
        {
            return vol;
        }

        public void SetVol(double vol)
        {
            this.vol = vol;
        }

        /// <summary>
        /// <para>value</para>
        /// <para>(Value)</para>
        /// </summary>
        public double GetVal()
        {
            return val;
        }

        public void SetVal(double val)
        {
            this.val = val;
        }

        /// <summary>
        /// Reads the stock at position 3, then prev through val from positions 5 to 14 in ascending
        /// order. The array therefore needs at least 15 elements. The method returns true whenever
        /// it completes, and a short array surfaces as an exception.
        /// </summary>
        public Boolean AssignValue(string[] arrData)
        {
            // The inherited header parse runs first on the same array, and the body fields begin
            // at index 3.
            AssignHeaderValue(arrData);
            SetStock(arrData[3]);
            SetPrev(StringUtil.ToDouble(arrData[3 + 2]));
            SetOpen(StringUtil.ToDouble(arrData[3 + 3]));
            SetHigh(StringUtil.ToDouble(arrData[3 + 4]));
            SetLow(StringUtil.ToDouble(arrData[3 + 5]));
            SetLast(StringUtil.ToDouble(arrData[3 + 6]));
            SetChange(StringUtil.ToDouble(arrData[3 + 7]));
            SetChangePersen(StringUtil.ToDouble(arrData[3 + 8]));
            SetFreq(StringUtil.ToDouble(arrData[3 + 9]));
            SetVol(StringUtil.ToDouble(arrData[3 + 10]));
            // Position 14 is the last one read. A 14-element array throws IndexOutOfRangeException
            // here after every earlier field has been stored, so a caller that catches the
            // exception holds a partly filled object.
            SetVal(StringUtil.ToDouble(arrData[3 + 11]));

            return true;
        }
    }
}
