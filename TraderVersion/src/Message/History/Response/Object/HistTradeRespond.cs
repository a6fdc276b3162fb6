using System;
using TraderVersion.Message.Market;
using TraderVersion.Utililty;

namespace TraderVersion.Message.History.Response.Object
{
    public class HistTradeRespond : MarketMessage
    {
        private String date;
        private String userID;
        private String stock;
        private String board;
        private String time;
        private String tradeNo;
        private double price;
        private double chg;
        private String chgSymbol;
        private long vol;
        private String buyType;
        private String buy;
        private String sell;
        private String sellType;

        public HistTradeRespond()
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

        public String GetStock()
        {
            return stock;
        }

        public void SetStock(String stock)
        {
            this.stock = stock;
        }

        public String GetBoard()
        {
            return board;
        }

        public void SetBoard(String board)
        {
            this.board = board;
        }

        public String GetTime()
        {
            return time;
        }

        public void SetTime(String time)
        {
            this.time = time;
        }

        public String GetTradeNo()
        {
            return tradeNo;
        }

        public void SetTradeNo(String tradeNo)
        {
            this.tradeNo = tradeNo;
        }

        public double GetPrice()
        {
            return price;
        }

        public void SetPrice(double price)
        {
            this.price = price;
        }

        public double GetChg()
        {
            return chg;
        }

        public void SetChg(double chg)
        {
            this.chg = chg;
        }

        public String GetChgSymbol()
        {
            return chgSymbol;
        }

        public void SetChgSymbol(String chgSymbol)
        {
            this.chgSymbol = chgSymbol;
        }

        public long GetVol()
        {
            return vol;
        }

        public void SetVol(long vol)
        {
            this.vol = vol;
        }


        public String GetBuyType()
        {
            return buyType;
        }

        public void SetBuyType(String buyType)
        {
            this.buyType = buyType;
        }

        public String GetBuy()
        {
            return buy;
        }

        public void SetBuy(String buy)
        {
            this.buy = buy;
        }

        public String GetSell()
        {
            return sell;
        }

        public void SetSell(String sell)
        {
            this.sell = sell;
        }

        public String GetSellType()
        {
            return sellType;
        }

        public void SetSellType(String sellType)
        {
            this.sellType = sellType;
        }

        /// <summary>
        /// Requires at least 17 elements, indices 0 to 16; a shorter array throws
        /// IndexOutOfRangeException with the earlier fields already overwritten. The body runs
        /// date, user, stock, board, time and trade number at 3 to 8, then price and change at 9
        /// and 10, the change symbol at 11 and volume at 12. Buy type, buy, sell and sell type
        /// follow at 13 to 16. Time, trade number, buy and sell pass through StringUtil.ToString,
        /// while stock, board, the symbol and both type fields are stored unconverted. Always
        /// returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetDate(arrData[3]);
            SetUserID(arrData[4]);
            SetStock(arrData[5]);
            SetBoard(arrData[6]);
            SetTime(StringUtil.ToString(arrData[7]));
            SetTradeNo(StringUtil.ToString(arrData[8]));
            SetPrice(StringUtil.ToDouble(arrData[9]));
            SetChg(StringUtil.ToDouble(arrData[10]));
            // The change symbol is stored exactly as received, unlike the numeric change beside
            // it.
            SetChgSymbol(arrData[11]);
            SetVol(StringUtil.ToLong(arrData[12]));
            SetBuyType(arrData[13]);
            SetBuy(StringUtil.ToString(arrData[14]));
            SetSell(StringUtil.ToString(arrData[15]));
            SetSellType(arrData[16]);

            return true;
            
        }

    }
}
