/*
 * Trading totals of one board (trsm), filled by AssignValue from a split reply: after the header,
 * board code, volume, value and frequency at indices 3 to 6, then the totals of all boards from
 * index 7 in this order: volume, value, frequency, then foreign buy, sell, total and net, then
 * domestic buy, sell, total and net, each as volume, value, frequency.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    /// <summary>
    /// A plain holder: nothing is parsed until AssignValue, so every getter returns null or 0
    /// before it has run.
    /// </summary>
    public class TradingSummaryRespond : MarketMessage
    {
        /// <summary>
        /// Totals of the single board named in the reply, read from indices 3 to 6.
        /// </summary>
        private String boardCode;
        private double volume;
        private double value;
        private double freq;

        /// <summary>
        /// Totals over all boards, indices 7 to 9; the foreign and domestic groups below follow in
        /// steps of three.
        /// </summary>
        private double allVolume;
        private double allValue;
        private double allFreq;
        /// <summary>
        /// Foreign groups occupy indices 10 to 21: buy 10 to 12, sell 13 to 15, total 16 to 18, net
        /// 19 to 21, each as volume, value, frequency.
        /// </summary>
        private double allForeignBuyVol;
        private double allForeignBuyVal;
        private double allForeignBuyFreq;
        private double allForeignSellVol;
        private double allForeignSellVal;
        private double allForeignSellFreq;
        private double allForeignTotalVol;
        private double allForeignTotalVal;
        private double allForeignTotalFreq;
        private double allForeignNetVol;
        private double allForeignNetVal;
        private double allForeignNetFreq;
        /// <summary>
        /// Domestic groups mirror the foreign ones at indices 22 to 33, so each domestic field sits
        /// 12 places after its foreign counterpart, for example foreign buy volume at 10 and
        /// domestic buy volume at 22.
        /// </summary>
        private double allDomesticBuyVol;
        private double allDomesticBuyVal;
        private double allDomesticBuyFreq;
        private double allDomesticSellVol;
        private double allDomesticSellVal;
        private double allDomesticSellFreq;
        private double allDomesticTotalVol;
        private double allDomesticTotalVal;
        private double allDomesticTotalFreq;
        private double allDomesticNetVol;
        private double allDomesticNetVal;
        private double allDomesticNetFreq;

        public String GetBoardCode()
        {
            return boardCode;
        }

        /// <summary>
        /// Volume of this board only, from index 4; GetAllVolume holds the all-board figure from
        /// index 7.
        /// </summary>
        public double GetVolume()
        {
            return volume;
        }

        public double GetValue()
        {
            return value;
        }

        public double GetFreq()
        {
            return freq;
        }

        /// <summary>
        /// The all-board getters from here on return values from index 7 onward, independent of the
        /// board in GetBoardCode.
        /// </summary>
        public double GetAllVolume()
        {
            return allVolume;
        }

        public double GetAllValue()
        {
            return allValue;
        }

        public double GetAllFreq()
        {
            return allFreq;
        }

        public double GetAllForeignBuyVol()
        {
            return allForeignBuyVol;
        }

        public double GetAllForeignBuyVal()
        {
            return allForeignBuyVal;
        }

        public double GetAllForeignBuyFreq()
        {
            return allForeignBuyFreq;
        }

        public double GetAllForeignSellVol()
        {
            return allForeignSellVol;
        }

        public double GetAllForeignSellVal()
        {
            return allForeignSellVal;
        }

        public double GetAllForeignSellFreq()
        {
            return allForeignSellFreq;
        }

        public double GetAllForeignTotalVol()
        {
            return allForeignTotalVol;
        }

        public double GetAllForeignTotalVal()
        {
            return allForeignTotalVal;
        }

        public double GetAllForeignTotalFreq()
        {
            return allForeignTotalFreq;
        }

        /// <summary>
        /// Net figures are taken as sent at indices 19 to 21; nothing here derives them from buy
        /// and sell.
        /// </summary>
        public double GetAllForeignNetVol()
        {
            return allForeignNetVol;
        }

        public double GetAllForeignNetVal()
        {
            return allForeignNetVal;
        }

        public double GetAllForeignNetFreq()
        {
            return allForeignNetFreq;
        }

        public double GetAllDomesticBuyVol()
        {
            return allDomesticBuyVol;
        }

        public double GetAllDomesticBuyVal()
        {
            return allDomesticBuyVal;
        }

        public double GetAllDomesticBuyFreq()
        {
            return allDomesticBuyFreq;
        }

        public double GetAllDomesticSellVol()
        {
            return allDomesticSellVol;
        }

        public double GetAllDomesticSellVal()
        {
            return allDomesticSellVal;
        }

        public double GetAllDomesticSellFreq()
        {
            return allDomesticSellFreq;
        }

        public double GetAllDomesticTotalVol()
        {
            return allDomesticTotalVol;
        }

        public double GetAllDomesticTotalVal()
        {
            return allDomesticTotalVal;
        }

        public double GetAllDomesticTotalFreq()
        {
            return allDomesticTotalFreq;
        }

        public double GetAllDomesticNetVol()
        {
            return allDomesticNetVol;
        }

        public double GetAllDomesticNetVal()
        {
            return allDomesticNetVal;
        }

        public double GetAllDomesticNetFreq()
        {
            return allDomesticNetFreq;
        }

        /// <summary>
        /// Needs at least 34 elements, indices 0 to 33; a shorter array throws
        /// IndexOutOfRangeException partway, leaving the fields already assigned with new values
        /// and the rest with old ones. It returns true whenever it completes.
        /// </summary>
        public Boolean AssignValue(String[] arrData)
        {
            // The header takes indices 0 to 2, which is why the body starts at 3.
            AssignHeaderValue(arrData);

            boardCode = arrData[3];
            volume = StringUtil.ToDouble(arrData[4]);
            value = StringUtil.ToDouble(arrData[5]);
            freq = StringUtil.ToDouble(arrData[6]);

            allVolume = StringUtil.ToDouble(arrData[7]);
            allValue = StringUtil.ToDouble(arrData[8]);
            allFreq = StringUtil.ToDouble(arrData[9]);
            // Each group of three below is read as volume, value, frequency, matching the order of
            // the getters.
            allForeignBuyVol = StringUtil.ToDouble(arrData[10]);
            allForeignBuyVal = StringUtil.ToDouble(arrData[11]);
            allForeignBuyFreq = StringUtil.ToDouble(arrData[12]);
            allForeignSellVol = StringUtil.ToDouble(arrData[13]);
            allForeignSellVal = StringUtil.ToDouble(arrData[14]);
            allForeignSellFreq = StringUtil.ToDouble(arrData[15]);
            allForeignTotalVol = StringUtil.ToDouble(arrData[16]);
            allForeignTotalVal = StringUtil.ToDouble(arrData[17]);
            allForeignTotalFreq = StringUtil.ToDouble(arrData[18]);
            allForeignNetVol = StringUtil.ToDouble(arrData[19]);
            allForeignNetVal = StringUtil.ToDouble(arrData[20]);
            allForeignNetFreq = StringUtil.ToDouble(arrData[21]);
            // The domestic block starts at 22, right after the foreign net frequency at 21.
            allDomesticBuyVol = StringUtil.ToDouble(arrData[22]);
            allDomesticBuyVal = StringUtil.ToDouble(arrData[23]);
            allDomesticBuyFreq = StringUtil.ToDouble(arrData[24]);
            allDomesticSellVol = StringUtil.ToDouble(arrData[25]);
            allDomesticSellVal = StringUtil.ToDouble(arrData[26]);
            allDomesticSellFreq = StringUtil.ToDouble(arrData[27]);
            allDomesticTotalVol = StringUtil.ToDouble(arrData[28]);
            allDomesticTotalVal = StringUtil.ToDouble(arrData[29]);
            allDomesticTotalFreq = StringUtil.ToDouble(arrData[30]);
            allDomesticNetVol = StringUtil.ToDouble(arrData[31]);
            allDomesticNetVal = StringUtil.ToDouble(arrData[32]);
            // Index 33 is the last one read; any further elements are ignored.
            allDomesticNetFreq = StringUtil.ToDouble(arrData[33]);

            return true;
        }
    }
}
