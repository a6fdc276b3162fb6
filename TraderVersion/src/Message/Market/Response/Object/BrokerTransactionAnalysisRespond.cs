/*
 * Holds one broker-by-stock transaction analysis row. AssignValue reads the header through the
 * inherited AssignHeaderValue, then the broker, board and stock codes at indices 3 to 5. Four
 * numeric groups follow: buy (frequency, volume, value, average price), sell (the same four), the
 * n group (lot, value, average price) and totals (lot, value, frequency). Averages are parsed as
 * doubles and everything else as longs, and no figure is derived from another.
 */
using System;
using TraderVersion.Utililty;



namespace TraderVersion.Message.Market.Response.Object
{
    public class BrokerTransactionAnalysisRespond : MarketMessage
    {
        #region Attribute

        string brokerCode;
        string boardCode;
        string stockCode;
        long buyFreq;
        long buyVolume;
        long buyValue;
        double buyAveragePrice;
        long sellFreq;
        long sellVolume;
        long sellValue;
        double sellAveragePrice;
        /// <summary>
        /// The n fields are reached through accessors spelled GetnLot, SetnLot, GetnValue and so
        /// on, with a lowercase n after Get and Set.
        /// </summary>
        long nLot;
        long nValue;
        double nAveragePrice;
        long totalLot;
        long totalValue;
        long totalFreq;

        #endregion

        #region BrokerTransactionAnalysisRespond Constructor

        public BrokerTransactionAnalysisRespond()
        {
        }

        #endregion

        #region Accessor methods

        public string GetBrokerCode()
        {
            return brokerCode;
        }
        public void SetBrokerCode(string brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public string GetBoardCode()
        {
            return boardCode;
        }
        public void SetBoardCode(string boardCode)
        {
            this.boardCode = boardCode;
        }

        public string GetStockCode()
        {
            return stockCode;
        }
        public void SetStockCode(string stockCode)
        {
            this.stockCode = stockCode;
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

        #endregion


        #region Cast message to object

        /// <summary>
        /// The array must hold at least twenty elements, because total frequency is read from index
        /// 19. The method returns true whenever no index is out of range.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);


            this.SetBrokerCode(arrData[3]);
            this.SetBoardCode(arrData[4]);
            this.SetStockCode(arrData[5]);

            this.SetBuyFreq(StringUtil.ToLong(arrData[6]));
            this.SetBuyVolume(StringUtil.ToLong(arrData[7]));
            this.SetBuyValue(StringUtil.ToLong(arrData[8]));
            // The average is taken from the reply, not computed as value over volume. For example,
            // a buy value of 1000 over volume 10 is not turned into 100 here; index 9 is used as
            // sent.
            this.SetBuyAveragePrice(StringUtil.ToDouble(arrData[9]));

            this.SetSellFreq(StringUtil.ToLong(arrData[10]));
            this.SetSellVolume(StringUtil.ToLong(arrData[11]));
            this.SetSellValue(StringUtil.ToLong(arrData[12]));
            this.SetSellAveragePrice(StringUtil.ToDouble(arrData[13]));

            // The n group has no frequency column, only lot, value and average price at indices 14
            // to 16.
            this.SetnLot(StringUtil.ToLong(arrData[14]));
            this.SetnValue(StringUtil.ToLong(arrData[15]));
            this.SetnAveragePrice(StringUtil.ToDouble(arrData[16]));

            // The totals come in the order lot, value, frequency, unlike the buy and sell groups,
            // which start with frequency. Shifting any index here by one would put, for example,
            // the value into the lot field.
            this.SetTotalLot(StringUtil.ToLong(arrData[17]));
            this.SetTotalValue(StringUtil.ToLong(arrData[18]));
            this.SetTotalFreq(StringUtil.ToLong(arrData[19]));


            return true;

        }

        #endregion


    }
}
