using System;
using TraderVersion.Message.Market;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.History.Response
{
    public class HistIndiceForChartRespond : MarketMessage
    {
        private String date;
        private String userID;
        private String indice;
        private double prev;
        private double open;
        private double high;
        private double low;
        private double last;
        private double change;
        /// <summary>
        /// Freq, volume and value are doubles rather than longs. Very large counts keep their
        /// magnitude but can lose their lowest digits to double precision.
        /// </summary>
        private double freq;
        private double volume;
        private double value;

        public String GetIndice()
        {
            return indice;
        }

        public void SetIndice(String indice)
        {
            this.indice = indice;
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

        public void SetChange(double change)
        {
            this.change = change;
        }

        public double GetFreq()
        {
            return freq;
        }

        public void SetFreq(double freq)
        {
            this.freq = freq;
        }

        public double GetVolume()
        {
            return volume;
        }

        public void SetVolume(double volume)
        {
            this.volume = volume;
        }

        public void SetValue(double value)
        {
            this.value = value;
        }

        /// <summary>
        /// This reads indexes up to 14, so the array must hold at least 15 elements. With fewer,
        /// IndexOutOfRangeException is thrown after the earlier fields were stored. The method
        /// returns true on every call that completes.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            // Indice at index 5 is stored without the StringUtil.ToString step that
            // HistIndexRespond applies to its index code.
            SetIndice(arrData[5]);
            // The price order is prev at 6, open at 7, high at 8, low at 9 and last at 10. Change
            // follows at 11, then freq, volume and value at 12 to 14.
            SetPrev(StringUtil.ToDouble(arrData[6]));
            SetOpen(StringUtil.ToDouble(arrData[7]));
            SetHigh(StringUtil.ToDouble(arrData[8]));
            SetLow(StringUtil.ToDouble(arrData[9]));
            SetLast(StringUtil.ToDouble(arrData[10]));
            SetChange(StringUtil.ToDouble(arrData[11]));
            SetFreq(StringUtil.ToDouble(arrData[12]));
            SetVolume(StringUtil.ToDouble(arrData[13]));
            SetValue(StringUtil.ToDouble(arrData[14]));
            return true;
        }


    }
}
