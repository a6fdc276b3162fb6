/*
 * Fills one price row for a stock within a sector from a split market message. After the base
 * header is assigned, sector and stock come from fields 3 and 4 as text. The previous, open, last,
 * high, low and change prices are converted to doubles through StringUtil, and the getters return
 * them exactly as AssignValue stored them.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class FixedListRespond : MarketMessage
    {
        private String sector;
        private String stock;
        private double change;
        private double last;
        private double open;
        private double high;
        private double low;
        private double prev;


        public string GetSector()
        {
            return sector;
        }

        public void SetSector(string sector)
        {
            this.sector = sector;
        }

        public string GetStock()
        {
            return stock;
        }


        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        public double GetChange()
        {
            return change;
        }

        public void SetChange(double change)
        {
            this.change = change;
        }

        public double GetLast()
        {
            return last;
        }

        public void SetLast(double last)
        {
            this.last = last;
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

        public double GetPrev()
        {
            return prev;
        }

        public void SetPrev(double prev)
        {
            this.prev = prev;
        }

        /// <summary>
        /// Prices are not read in declaration order: 6 previous, 7 open, 8 last, 9 high, 10 low,
        /// then change from 15. Positions 5 and 11 to 14 are not read here. The array needs at
        /// least 16 elements or indexing throws.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetSector(arrData[3]);
            SetStock(arrData[4]);
            SetPrev(StringUtil.ToDouble(arrData[6]));
            SetOpen(StringUtil.ToDouble(arrData[7]));
            SetLast(StringUtil.ToDouble(arrData[8]));
            SetHigh(StringUtil.ToDouble(arrData[9]));
            SetLow(StringUtil.ToDouble(arrData[10]));
            SetChange(StringUtil.ToDouble(arrData[15]));

            return true;
        }
    }   
}
