using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.History.Response.Object
{
    public class HistBrokerTransRespond : Market.MarketMessage
    {
        private String date;
        private String userID;
        private String brokerCode;
        private String boardCode;
        private String stockCode;
        private String stockName;
        private long buyFreq;
        private long buyVolume;
        private long buyValue;
        private double buyAveragePrice;
        private long sellFreq;
        private long sellVolume;
        private long sellValue;
        private double sellAveragePrice;
        /// <summary>
        /// nLot, nValue and nAveragePrice form a third block, read from positions 17 to 19. It is
        /// laid out like the buy and sell blocks but has no frequency.
        /// </summary>
        private long nLot;
        private long nValue;
        private double nAveragePrice;
        private long totalLot;
        private long totalValue;
        private long totalFreq;

        public HistBrokerTransRespond()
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

        public String GetBrokerCode()
        {
            return brokerCode;
        }

        public void SetBrokerCode(String brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public String GetBoardCode()
        {
            return boardCode;
        }

        public void SetBoardCode(String boardCode)
        {
            this.boardCode = boardCode;
        }

        public String GetStockCode()
        {
            return stockCode;
        }

        public void SetStockCode(String stockCode)
        {
            this.stockCode = stockCode;
        }

        public String GetStockName()
        {
            return stockName;
        }

        public void SetStockName(String stockName)
        {
            this.stockName = stockName;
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
        /// This reads up to index 22, so the array must have at least 23 elements. Anything shorter
        /// throws IndexOutOfRangeException after the fields before the missing index are already
        /// stored. Every completed call returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            SetBrokerCode(arrData[5]);
            SetBoardCode(arrData[6]);
            // Stock code and stock name at indexes 7 and 8 are kept as raw strings, like the date,
            // user, broker and board fields before them.
            SetStockCode(arrData[7]);
            SetStockName(arrData[8]);
            // Buy block: frequency at 9, volume at 10, value at 11 and average price at 12.
            SetBuyFreq(StringUtil.ToLong(arrData[9]));
            SetBuyVolume(StringUtil.ToLong(arrData[10]));
            SetBuyValue(StringUtil.ToLong(arrData[11]));
            SetBuyAveragePrice(StringUtil.ToDouble(arrData[12]));
            // The sell block mirrors the buy block four positions later: frequency at 13, volume
            // at 14, value at 15 and average price at 16.
            SetSellFreq(StringUtil.ToLong(arrData[13]));
            SetSellVolume(StringUtil.ToLong(arrData[14]));
            SetSellValue(StringUtil.ToLong(arrData[15]));
            SetSellAveragePrice(StringUtil.ToDouble(arrData[16]));
            SetnLot(StringUtil.ToLong(arrData[17]));
            SetnValue(StringUtil.ToLong(arrData[18]));
            SetnAveragePrice(StringUtil.ToDouble(arrData[19]));
            // Totals come last, as lot, value and frequency at indexes 20 to 22. This order
            // differs from the frequency-first layout of the buy and sell blocks, so the indexes
            // must not be lined up by analogy.
            SetTotalLot(StringUtil.ToLong(arrData[20]));
            SetTotalValue(StringUtil.ToLong(arrData[21]));
            SetTotalFreq(StringUtil.ToLong(arrData[22]));
            return true;
        }

    }
}
