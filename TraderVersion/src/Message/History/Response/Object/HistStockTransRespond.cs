using System;
using TraderVersion.Message.Market;
using TraderVersion.Utililty;

namespace TraderVersion.Message.History.Response.Object
{
    public class HistStockTransRespond : MarketMessage
    {

        private String date;
        private String userID;
        private String stockCode;
        private String boardCode;
        private String brokerCode;
        private String brokerName;
        /// <summary>
        /// The buy side runs frequency, volume, value and average price. The sell side and the
        /// n-prefixed group mirror that layout, and the total group holds lot, value and frequency.
        /// </summary>
        private long buyFreq;   
        private long buyVolume;
        private long buyValue;
        private double buyAveragePrice;
        private long sellFreq;
        private long sellVolume;
        private long sellValue;
        private double sellAveragePrice;
        private long nLot;
        private long nValue;
        private double nAveragePrice;
        private long totalLot;
        private long totalValue;
        private long totalFreq;

        public HistStockTransRespond()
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

        public String GetStockCode()
        {
            return stockCode;
        }

        public void SetStockCode(String stockCode)
        {
            this.stockCode = stockCode;
        }

        public String GetBoardCode()
        {
            return boardCode;
        }

        public void SetBoardCode(String boardCode)
        {
            this.boardCode = boardCode;
        }

        public String GetBrokerCode()
        {
            return brokerCode;
        }

        public void SetBrokerCode(String brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public String GetBrokerName()
        {
            return brokerName;
        }

        public void SetBrokerName(String brokerName)
        {
            this.brokerName = brokerName;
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
        /// Needs at least 22 elements, indices 0 to 21; anything shorter throws
        /// IndexOutOfRangeException after the earlier fields are already set, so a partly refilled
        /// object can remain. Positions 3 to 7 are copied verbatim with no StringUtil conversion.
        /// Positions 8 to 11 hold the buy group, 12 to 15 the sell group, 16 to 18 the n group and
        /// 19 to 21 the totals. Each of the first three groups reads as long, long, long, double;
        /// the totals are three longs. Always returns true, and the converted values are whatever
        /// StringUtil returns.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            SetStockCode(arrData[5]);
            SetBoardCode(arrData[6]);
            // The broker code is read at index 7 and the buy figures start right after it at index
            // 8. No position maps to the broker name, so GetBrokerName returns only what
            // SetBrokerName was given.
            SetBrokerCode(arrData[7]);
            SetBuyFreq(StringUtil.ToLong(arrData[8]));
            SetBuyVolume(StringUtil.ToLong(arrData[9]));
            SetBuyValue(StringUtil.ToLong(arrData[10]));
            SetBuyAveragePrice(StringUtil.ToDouble(arrData[11]));
            SetSellFreq(StringUtil.ToLong(arrData[12]));
            SetSellVolume(StringUtil.ToLong(arrData[13]));
            SetSellValue(StringUtil.ToLong(arrData[14]));
            SetSellAveragePrice(StringUtil.ToDouble(arrData[15]));
            SetnLot(StringUtil.ToLong(arrData[16]));
            SetnValue(StringUtil.ToLong(arrData[17]));
            SetnAveragePrice(StringUtil.ToDouble(arrData[18]));
            SetTotalLot(StringUtil.ToLong(arrData[19]));
            SetTotalValue(StringUtil.ToLong(arrData[20]));
            SetTotalFreq(StringUtil.ToLong(arrData[21]));
            return true;
        }


    }
}
