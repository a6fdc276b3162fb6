using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    /// <summary>
    /// Buy, sell and n-prefixed figures, plus totals, for one broker on one stock and board, as the
    /// feed reports them.
    /// </summary>
    public class StockTransactionAnalysisRespond : MarketMessage
    {

        /// <summary>
        /// The three codes are stored exactly as they appear in slots 3 to 3+2, with no conversion.
        /// </summary>
        private string stockCode;
        private string boardCode;
        private string brokerCode;
        /// <summary>
        /// The buy block occupies slots 3+3 to 3+6 as frequency, volume, value and then average
        /// price.
        /// </summary>
        private long buyFreq;
        private long buyVolume;
        /// <summary>
        /// Values are held as long because they can exceed int range; for example, 3,000,000,000
        /// would overflow an int.
        /// </summary>
        private long buyValue;
        /// <summary>
        /// Average prices are read from the message, not computed here as value over volume, so
        /// they match the other fields only as far as the sender keeps them consistent.
        /// </summary>
        private double buyAveragePrice;
        /// <summary>
        /// The sell block repeats the buy layout four slots later, at 3+7 to 3+10.
        /// </summary>
        private long sellFreq;
        private long sellVolume;
        private long sellValue;
        private double sellAveragePrice;
        /// <summary>
        /// The n-prefixed group at 3+11 to 3+13 has three members, lot, value and average price,
        /// with no frequency field.
        /// </summary>
        private long nLot;
        private long nValue;
        private double nAveragePrice;
        /// <summary>
        /// Totals sit at 3+14 to 3+16 in lot, value, frequency order, which is not the
        /// frequency-first order of the buy and sell blocks.
        /// </summary>
        private long totalLot;
        private long totalValue;
        private long totalFreq;

        /// <summary>
        /// Starts with null codes and zero numbers, so a zero read back before AssignValue runs is
        /// not a value from the feed.
        /// </summary>
        public StockTransactionAnalysisRespond()
        {

        }

        public string GetStockCode()
        {
            return stockCode;
        }

        public void SetStockCode(string stockCode)
        {
            this.stockCode = stockCode;
        }

        public string GetBoardCode()
        {
            return boardCode;
        }

        public void SetBoardCode(string boardCode)
        {
            this.boardCode = boardCode;
        }

        public string GetBrokerCode()
        {
            return brokerCode;
        }

        public void SetBrokerCode(string brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public long GetBuyFreq()
        {
            return buyFreq;
        }

        public void SetBuyFreq(long buyFreq)
        {
            this.buyFreq = buyFreq;
        }

        public long GetBuyVolume()
        {
            return buyVolume;
        }

        public void SetBuyVolume(long buyVolume)
        {
            this.buyVolume = buyVolume;
        }

        public long GetBuyValue()
        {
            return buyValue;
        }

        public void SetBuyValue(long buyValue)
        {
            this.buyValue = buyValue;
        }

        public double GetBuyAveragePrice()
        {
            return buyAveragePrice;
        }

        public void SetBuyAveragePrice(double buyAveragePrice)
        {
            this.buyAveragePrice = buyAveragePrice;
        }

        public long GetSellFreq()
        {
            return sellFreq;
        }

        public void SetSellFreq(long sellFreq)
        {
            this.sellFreq = sellFreq;
        }

        public long GetSellVolume()
        {
            return sellVolume;
        }

        public void SetSellVolume(long sellVolume)
        {
            this.sellVolume = sellVolume;
        }

        public long GetSellValue()
        {
            return sellValue;
        }

        public void SetSellValue(long sellValue)
        {
            this.sellValue = sellValue;
        }

        public double GetSellAveragePrice()
        {
            return sellAveragePrice;
        }

        public void SetSellAveragePrice(double sellAveragePrice)
        {
            this.sellAveragePrice = sellAveragePrice;
        }

        public long GetnLot()
        {
            return nLot;
        }

        public void SetnLot(long nLot)
        {
            this.nLot = nLot;
        }

        public long GetnValue()
        {
            return nValue;
        }

        public void SetnValue(long nValue)
        {
            this.nValue = nValue;
        }

        public double GetnAveragePrice()
        {
            return nAveragePrice;
        }

        public void SetnAveragePrice(double nAveragePrice)
        {
            this.nAveragePrice = nAveragePrice;
        }

        public long GetTotalLot()
        {
            return totalLot;
        }

        public void SetTotalLot(long totalLot)
        {
            this.totalLot = totalLot;
        }

        public long GetTotalValue()
        {
            return totalValue;
        }

        public void SetTotalValue(long totalValue)
        {
            this.totalValue = totalValue;
        }

        public long GetTotalFreq()
        {
            return totalFreq;
        }

        public void SetTotalFreq(long totalFreq)
        {
            this.totalFreq = totalFreq;
        }

        /// <summary>
        /// Reads slots 3 to 3+16 in order, so at least 20 entries are needed. A shorter array
        /// throws IndexOutOfRangeException after the earlier setters have run. Always returns true.
        /// </summary>
        public Boolean AssignValue(string[] arrData)
        {
            // Body slots start at index 3, after the header entries that AssignHeaderValue
            // handles.
            AssignHeaderValue(arrData);
            SetStockCode(arrData[3 + 0]);
            SetBoardCode(arrData[3 + 1]);
            SetBrokerCode(arrData[3 + 2]);
            SetBuyFreq(StringUtil.ToLong(arrData[3 + 3]));
            SetBuyVolume(StringUtil.ToLong(arrData[3 + 4]));
            SetBuyValue(StringUtil.ToLong(arrData[3 + 5]));
            SetBuyAveragePrice(StringUtil.ToDouble(arrData[3 + 6]));
            SetSellFreq(StringUtil.ToLong(arrData[3 + 7]));
            SetSellVolume(StringUtil.ToLong(arrData[3 + 8]));
            SetSellValue(StringUtil.ToLong(arrData[3 + 9]));
            SetSellAveragePrice(StringUtil.ToDouble(arrData[3 + 10]));
            SetnLot(StringUtil.ToLong(arrData[3 + 11]));
            SetnValue(StringUtil.ToLong(arrData[3 + 12]));
            SetnAveragePrice(StringUtil.ToDouble(arrData[3 + 13]));
            // Totals are copied from the message rather than summed from the buy and sell fields,
            // so nothing here keeps them consistent with those fields.
            SetTotalLot(StringUtil.ToLong(arrData[3 + 14]));
            SetTotalValue(StringUtil.ToLong(arrData[3 + 15]));
            // Total frequency, at 3+16, is the last slot read, and it sets the 20-entry minimum.
            SetTotalFreq(StringUtil.ToLong(arrData[3 + 16]));
            return true;
        }
    }
}
