/*
 * Holds one sector index quote read from a split market message: an index name, previous and last
 * levels, change, change percent, up and down counts, volume and value. A caller creates the
 * object, passes the already split fields to AssignValue, and then reads the results through the
 * Get methods. Each Set method only stores its argument, and AssignValue is built on those
 * setters.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class SectorIndexRespond : MarketMessage
    {
        /// <summary>
        /// Every field keeps its default (null for the string, 0 for the numbers) until AssignValue
        /// or its own setter writes it.
        /// </summary>
        private string index;
        private double prev;
        private double last;
        private double change;
        private double changePercent;
        private int up;
        private int down;
        private double volume;
        private double value;

        /// <summary>
        /// <para>index</para>
        /// <para>(Index)</para>
        /// </summary>
        public string GetIndex()
        {
            return index;
        }

        public void SetIndex(string index)
        {
            this.index = index;
        }

        /// <summary>
        /// <para>prevIndex</para>
        /// <para>(Prev Index)</para>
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
        /// <para>lastIndex</para>
        /// <para>(Last Index)</para>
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
        /// <para>changeIndex</para>
        /// <para>(Changed Index)</para>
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
        /// <para>changeIndexPercentage</para>
        /// <para>(Changed Index Percentage)</para>
        /// </summary>
        public double GetChangePercent()
        {
            return changePercent;
        }

        /// <summary>
        /// The parameter is named change, but its value goes into changePercent and the change
        /// field is left untouched.
        /// </summary>
        public void SetChangePercent(double change)
        {
            changePercent = change;
        }

        /// <summary>
        /// <para>Up</para>
        /// <para>(Up)</para>
        /// </summary>
        public int GetUp()
        {
            return up;
        }

        public void SetUp(int up)
        {
            this.up = up;
        }

        /// <summary>
        /// <para>Down</para>
        /// <para>(Down)</para>
        /// </summary>
        public int GetDown()
        {
            return down;
        }

        public void SetDown(int down)
        {
            this.down = down;
        }

        /// <summary>
        /// <para>volume</para>
        /// <para>(Volume)</para>
        /// </summary>
        public double GetVolume()
        {
            return volume;
        }

        public void SetVolume(double volume)
        {
            this.volume = volume;
        }

        /// <summary>
        /// <para>value</para>
        /// <para>(Value)</para>
        /// </summary>
        public double GetValue()
        {
            return value;
        }

        public void SetValue(double value)
        {
            this.value = value;
        }

        /// <summary>
        /// Reads these fixed positions from arrData: index at 3, last at 4, change at 5, change
        /// percent at 6, prev at 10, volume at 12, value at 13, down at 14 and up at 15. The array
        /// therefore needs at least 16 elements. The method returns true whenever it finishes; a
        /// short array ends in IndexOutOfRangeException rather than false.
        /// </summary>
        public Boolean AssignValue(string[] arrData)
        {
            // The header is parsed first by the inherited AssignHeaderValue on the same array, and
            // the body fields begin at index 3.
            AssignHeaderValue(arrData);
            SetIndex(arrData[3]);
            SetChange(StringUtil.ToDouble(arrData[3 + 2]));
            SetChangePercent(StringUtil.ToDouble(arrData[3 + 3]));
            SetDown(StringUtil.ToInt(arrData[3 + 11]));
            // Position 15 is the highest one read, and down sits before up in the array. With
            // exactly 15 elements this line throws after index, change, change percent and down
            // have already been stored, which leaves a partly filled object.
            SetUp(StringUtil.ToInt(arrData[3 + 12]));
            SetValue(StringUtil.ToDouble(arrData[3 + 10]));
            SetVolume(StringUtil.ToDouble(arrData[3 + 9]));
            SetLast(StringUtil.ToDouble(arrData[3 + 1]));
            SetPrev(StringUtil.ToDouble(arrData[3 + 7]));
            return true;
        }
    }
}
