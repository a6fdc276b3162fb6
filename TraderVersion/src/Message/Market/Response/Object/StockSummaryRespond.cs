using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    /// <summary>
    /// Summary for one stock on one board: the day's prices, traded totals, change, and best bid
    /// and offer. Longer messages also carry indicative and theoretical prices and volumes.
    /// </summary>
    public class StockSummaryRespond : MarketMessage
    {
        /// <summary>
        /// Both codes stay null on a new instance until AssignValue or SetStock and SetBoard run;
        /// the getters are named Stock and board rather than after the fields.
        /// </summary>
        private string stockCode;
        private string boardCode;
        /// <summary>
        /// Every price and quantity here is a double, including trade frequency and volume, so
        /// fractional values from the feed are kept as parsed.
        /// </summary>
        private double prev;
        private double open;
        private double last;
        private double high;
        private double low;
        private double avg;
        private double freq;
        private double vol;
        private double val;
        /// <summary>
        /// Change and change percentage are taken as sent from slots 3+11 and 3+12; nothing in this
        /// class derives them from last and prev.
        /// </summary>
        private double Chg;

        private double ChgPercent;
        /// <summary>
        /// The four best bid and offer fields belong to the mandatory part of the message, slots
        /// 3+13 to 3+16, so they are filled on every successful AssignValue.
        /// </summary>
        private double bestBidPrice;
        private double bestOfferPrice;
        private double bestBidVolume;
        private double bestOfferVolume;
        /// <summary>
        /// Although declared beside the best bid and offer fields, the totals are optional:
        /// AssignValue fills them from slots 3+19 and 3+20 only when the message has 28 or more
        /// entries.
        /// </summary>
        private double totalBid;
        private double totalOffer;

        /// <summary>
        /// These four come from slots 3+21 to 3+24 under the same 28-entry condition as the totals,
        /// and stay 0 on a new instance when that block is absent.
        /// </summary>
        private double theoreticalBidPrice;
        private double theoreticalOfferPrice;
        private double theoreticalBidVolume;
        private double theoreticalOfferVolume;

        /// <summary>
        /// All numeric fields start at 0 and the codes at null, so a value of 0 can mean either a
        /// real zero or a field that was never filled.
        /// </summary>
        public StockSummaryRespond() { }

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

        public double GetAvg()
        {
            return avg;
        }

        public void SetAvg(double avg)
        {
            this.avg = avg;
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

        public double GetChg()
        {
            return Chg;
        }

        public void SetChg(double Chg)
        {
            this.Chg = Chg;
        }

        public double GetChgPercent()
        {
            return ChgPercent;
        }

        public void SetChgPercent(double ChgPercent)
        {
            this.ChgPercent = ChgPercent;
        }

        public double GetBestBidPrice()
        {
            return bestBidPrice;
        }

        public void SetBestBidPrice(double bestBidPrice)
        {
            this.bestBidPrice = bestBidPrice;
        }

        public double GetBestOfferPrice()
        {
            return bestOfferPrice;
        }

        public void SetBestOfferPrice(double bestOfferPrice)
        {
            this.bestOfferPrice = bestOfferPrice;
        }

        public double GetBestBidVolume()
        {
            return bestBidVolume;
        }

        public void SetBestBidVolume(double bestBidVolume)
        {
            this.bestBidVolume = bestBidVolume;
        }

        public double GetBestOfferVolume()
        {
            return bestOfferVolume;
        }

        public void SetBestOfferVolume(double bestOfferVolume)
        {
            this.bestOfferVolume = bestOfferVolume;
        }

        /// <summary>
        /// AssignValue sets IEP and IEV only when the message has at least 22 entries. Otherwise
        /// they keep their previous values, which are 0 on a new instance.
        /// </summary>
        public double IEP { get; set; }

        /// <summary>
        /// IEV holds the raw indicative volume from slot 3+18; setting it later also changes what
        /// GetIEVLot returns.
        /// </summary>
        public double IEV { get; set; }

        /// <summary>
        /// The division is done in double arithmetic, so nothing is truncated: IEV 2500 gives 25,
        /// and IEV 250 gives 2.5.
        /// </summary>
        public double GetIEVLot()
        {
            return IEV / 100;
        }

        public double GetTotalBid()
        {
            return totalBid;
        }

        public void SetTotalBid(double totalBid)
        {
            this.totalBid = totalBid;
        }

        public double GetTotalOffer()
        {
            return totalOffer;
        }

        public void SetTotalOffer(double totalOffer)
        {
            this.totalOffer = totalOffer;
        }

        public double GetTheoreticalBidPrice()
        {
            return theoreticalBidPrice;
        }

        public void SetTheoreticalBidPrice(double theoreticalBidPrice)
        {
            this.theoreticalBidPrice = theoreticalBidPrice;
        }

        public double GetTheoreticalOfferPrice()
        {
            return theoreticalOfferPrice;
        }

        public void SetTheoreticalOfferPrice(double theoreticalOfferPrice)
        {
            this.theoreticalOfferPrice = theoreticalOfferPrice;
        }

        public double GetTheoreticalBidVolume()
        {
            return theoreticalBidVolume;
        }

        public void SetTheoreticalBidVolume(double theoreticalBidVolume)
        {
            this.theoreticalBidVolume = theoreticalBidVolume;
        }

        public double GetTheoreticalOfferVolume()
        {
            return theoreticalOfferVolume;
        }

        public void SetTheoreticalOfferVolume(double theoreticalOfferVolume)
        {
            this.theoreticalOfferVolume = theoreticalOfferVolume;
        }

        /// <summary>
        /// The 17 base fields need at least 20 entries, up to slot 3+16. Fewer entries throw
        /// IndexOutOfRangeException, and the earlier setters stay applied. Always returns true.
        /// </summary>
        public Boolean AssignValue(string[] arrData)
        {
            // The body starts at index 3, after the header entries that AssignHeaderValue handles,
            // which is why every slot below is written as 3 plus an offset.
            AssignHeaderValue(arrData);
            SetStock(StringUtil.ToString(arrData[3]));
            SetBoard(StringUtil.ToString(arrData[3 + 1]));
            SetPrev(StringUtil.ToDouble(arrData[3 + 2]));
            SetOpen(StringUtil.ToDouble(arrData[3 + 3]));
            // Last is at 3+4, ahead of high and low. This order differs from the ranking message.
            SetLast(StringUtil.ToDouble(arrData[3 + 4]));
            SetHigh(StringUtil.ToDouble(arrData[3 + 5]));
            SetLow(StringUtil.ToDouble(arrData[3 + 6]));
            SetAvg(StringUtil.ToDouble(arrData[3 + 7]));
            SetFreq(StringUtil.ToDouble(arrData[3 + 8]));
            SetVol(StringUtil.ToDouble(arrData[3 + 9]));
            SetVal(StringUtil.ToDouble(arrData[3 + 10]));
            SetChg(StringUtil.ToDouble(arrData[3 + 11]));
            SetChgPercent(StringUtil.ToDouble(arrData[3 + 12]));
            SetBestBidPrice(StringUtil.ToDouble(arrData[3 + 13]));
            SetBestOfferPrice(StringUtil.ToDouble(arrData[3 + 14]));
            SetBestBidVolume(StringUtil.ToDouble(arrData[3 + 15]));
            SetBestOfferVolume(StringUtil.ToDouble(arrData[3 + 16]));
            // The optional groups are nested: the indicative pair needs 22 entries, and the totals
            // and theoretical block needs 28. Fields of a missing group are not reset, so reusing
            // one instance can leave values from an earlier, longer message.
            if (arrData.Length > 3 + 18)
            {
                // The outer test is Length > 21. With exactly 22 entries, slots 3+17 and 3+18 are
                // indexes 20 and 21, the last two; with 21 entries the block is skipped and IEP
                // and IEV keep their earlier values.
                IEP = (StringUtil.ToDouble(arrData[3 + 17]));
                IEV = (StringUtil.ToDouble(arrData[3 + 18]));
                // The inner test is Length > 27. A 25-entry message passes the outer test and sets
                // IEP and IEV, but fails here, so the totals and the four theoretical values are
                // left as they were.
                if (arrData.Length > 3 + 24)
                {
                    // Inside this block the order is the two totals, then the theoretical bid and
                    // offer prices, then their volumes, ending at index 27.
                    SetTotalBid(StringUtil.ToDouble(arrData[3 + 19]));
                    SetTotalOffer(StringUtil.ToDouble(arrData[3 + 20]));
                    SetTheoreticalBidPrice(StringUtil.ToDouble(arrData[3 + 21]));
                    SetTheoreticalOfferPrice(StringUtil.ToDouble(arrData[3 + 22]));
                    SetTheoreticalBidVolume(StringUtil.ToDouble(arrData[3 + 23]));
                    SetTheoreticalOfferVolume(StringUtil.ToDouble(arrData[3 + 24]));
                }

            }
            // The same true comes back whether zero, one or both optional groups were read, so the
            // return value does not say how much of the message was present.
            return true;
        }
    }
}
