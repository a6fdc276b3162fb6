/*
 * Holds one index-ticker update. AssignValue parses fields 3 to 15 into doubles for the index
 * levels and changes, longs for frequency, volume and value, and ints for the up, down and
 * unchanged counts. Three getters substitute a fallback instead of returning their field: the
 * current level when it is zero or negative, and both change values when the open level is. These
 * fallbacks are evaluated on every read, so the order in which the setters run does not matter.
 */
using System;
using TraderVersion.Message.Market;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class IndexTickerRespond : MarketMessage
    {
        private double currentindex;
        private double changeindex;
        private double changepersen;
        private double openindex;
        private double highindex;
        private double lowindex;
        private double previousindex;
        private long frequency;
        private long volume;
        private long value;
        private int up;
        private int down;
        private int nochange;


        /// <summary>
        /// Falls back to the previous index when the current level is zero or negative. For
        /// example, current 0 with previous 6500.25 gives 6500.25, while current 6512.10 gives
        /// 6512.10.
        /// </summary>
        public double GetCurrentindex()
        {
            if (this.currentindex <= 0)
                return previousindex;
            return this.currentindex;

        }

        public void SetCurrentindex(double currentindex)
        {
            this.currentindex = currentindex;
        }

        /// <summary>
        /// Reports no change until an open level exists. With openindex 0, a stored change of -12.5
        /// still reads as 0; once openindex is positive, the stored value is returned as is.
        /// </summary>
        public double GetChangeindex()
        {
            if (this.openindex <= 0)
                return 0;
            return this.changeindex;

        }

        public void SetChangeindex(double changeindex)
        {
            this.changeindex = changeindex;
        }

        /// <summary>
        /// Uses the same rule as GetChangeindex, keyed on openindex rather than the current level,
        /// so a percentage stored while the open is zero reads as 0.
        /// </summary>
        public double GetChangepersen()
        {
            if (this.openindex <= 0)
                return 0;
            return this.changepersen;

        }

        public void SetChangepersen(double changepersen)
        {
            this.changepersen = changepersen;
        }

        public double GetOpenindex()
        {
            return openindex;
        }

        public void SetOpenindex(double openindex)
        {
            this.openindex = openindex;
        }

        public double GetHighindex()
        {
            return highindex;
        }

        public void SetHighindex(double highindex)
        {
            this.highindex = highindex;
        }

        public double GetLowindex()
        {
            return lowindex;
        }

        public void SetLowindex(double lowindex)
        {
            this.lowindex = lowindex;
        }

        public double GetPreviousindex()
        {
            return previousindex;
        }

        public void SetPreviousindex(double previousindex)
        {
            this.previousindex = previousindex;
        }

        public long GetFrequency()
        {
            return frequency;
        }

        public void SetFrequency(long frequency)
        {
            this.frequency = frequency;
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

        public int GetUp()
        {
            return up;
        }

        public void SetUp(int up)
        {
            this.up = up;
        }

        public int GetDown()
        {
            return down;
        }

        public void SetDown(int down)
        {
            this.down = down;
        }

        public int GetNochange()
        {
            return nochange;
        }

        public void SetNochange(int nochange)
        {
            this.nochange = nochange;
        }

        /// <summary>
        /// Fields map as 3 current, 4 change, 5 change percent, 6 open, 7 high, 8 low, 9 previous,
        /// 10 frequency, 11 volume, 12 value, 13 up, 14 down and 15 unchanged. At least 16 elements
        /// are needed or indexing throws.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetCurrentindex(StringUtil.ToDouble(arrData[3]));
            SetChangeindex(StringUtil.ToDouble(arrData[4]));
            SetChangepersen(StringUtil.ToDouble(arrData[5]));
            SetOpenindex(StringUtil.ToDouble(arrData[6]));
            SetHighindex(StringUtil.ToDouble(arrData[7]));
            SetLowindex(StringUtil.ToDouble(arrData[8]));
            SetPreviousindex(StringUtil.ToDouble(arrData[9]));
            SetFrequency(StringUtil.ToLong(arrData[10]));
            SetVolume(StringUtil.ToLong(arrData[11]));
            SetValue(StringUtil.ToLong(arrData[12]));
            SetUp(StringUtil.ToInt(arrData[13]));
            SetDown(StringUtil.ToInt(arrData[14]));
            SetNochange(StringUtil.ToInt(arrData[15]));

            return true;
        }
    }   
}
