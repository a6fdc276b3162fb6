using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class TradeDoneByStockRespond : MarketMessage
    {
        private String tradeTime;
        private String tradeNumber;
        private String stockCode;
        private double price;
        /// <summary>
        /// Parsed with StringUtil.ToLong from position 7 and kept as a long.
        /// </summary>
        private long change;
        private long volume;
        private String buyType;
        private String buyBroker;
        private String sellBroker;
        private String sellType;

        private String buyerSeller;
        private String board;

        /// <summary>
        /// Leaves every field at its default, null for strings and 0 for numbers, until AssignValue
        /// or a setter runs.
        /// </summary>
        public TradeDoneByStockRespond() { }

        public String GetTradeTime()
        {
            return tradeTime;
        }

        public void SetTradeTime(String tradeTime)
        {
            this.tradeTime = tradeTime;
        }

        public String GetTradeNumber()
        {
            return tradeNumber;
        }

        public void SetTradeNumber(String tradeNumber)
        {
            this.tradeNumber = tradeNumber;
        }

        public String GetStockCode()
        {
            return stockCode;
        }

        public void SetStockCode(String stockCode)
        {
            this.stockCode = stockCode;
        }

        public double GetPrice()
        {
            return price;
        }

        public void SetPrice(double price)
        {
            this.price = price;
        }

        public long GetChange()
        {
            return change;
        }

        public void SetChange(long change)
        {
            this.change = change;
        }

        public long GetVolume()
        {
            return volume;
        }

        public void SetVolume(long volume)
        {
            this.volume = volume;
        }

        public String GetBuyType()
        {
            return buyType;
        }

        public void SetBuyType(String buyType)
        {
            this.buyType = buyType;
        }

        public String GetBuyBroker()
        {
            return buyBroker;
        }

        public void SetBuyBroker(String buyBroker)
        {
            this.buyBroker = buyBroker;
        }

        public String GetSellBroker()
        {
            return sellBroker;
        }

        public void SetSellBroker(String sellBroker)
        {
            this.sellBroker = sellBroker;
        }

        public String GetSellType()
        {
            return sellType;
        }

        public void SetSellType(String sellType)
        {
            this.sellType = sellType;
        }

        public String GetBuyerSeller()
        {
            return buyerSeller;
        }

        public void SetBuyerSeller(String buyerSeller)
        {
            this.buyerSeller = buyerSeller;
        }

        public String GetBoard()
        {
            return board;
        }

        public void SetBoard(String board)
        {
            this.board = board;
        }

        /// <summary>
        /// Positions 3 to 14 map in order to trade time, trade number, stock code, price, change,
        /// volume, buy type, buy broker, sell broker, sell type, buyer-seller and board. At least
        /// 15 elements are needed. The method returns true whenever it completes, and a short array
        /// surfaces as an exception.
        /// </summary>
        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetTradeTime(arrData[3 + 0]);
            SetTradeNumber(arrData[3 + 1]);
            SetStockCode(arrData[3 + 2]);
            SetPrice(StringUtil.ToDouble(arrData[3 + 3]));
            SetChange(StringUtil.ToLong(arrData[3 +4]));
            SetVolume(StringUtil.ToLong(arrData[3 + 5]));
            // The buy type at position 9 comes before the two brokers, while the sell type at
            // position 12 comes after them.
            SetBuyType(arrData[3 +6]);
            SetBuyBroker(arrData[3 + 7]);
            SetSellBroker(arrData[3 + 8]);
            SetSellType(arrData[3 + 9]);
            SetBuyerSeller(arrData[3 + 10]);
            // Position 14 is the last one read. A 14-element array throws IndexOutOfRangeException
            // here with the other eleven fields already stored.
            SetBoard(arrData[3 + 11]);
            return true;
        }
    }
}
