/*
 * Holds one executed trade from the running-trade stream. AssignValue lets the base class read the
 * header, then fills time, trade number and stock as text, price as a double, change as an int and
 * volume as a long. Buyer, seller, their types, the buy/sell flag and board are stored as text.
 * Getters return the stored values unchanged, so any formatting is left to the reader.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class RunningTradeRespond : MarketMessage
    {

        private String time;
        private String tradeNo;
        private String stock;
        private double price;
        /// <summary>
        /// The change is held as an int, not as a double like price.
        /// </summary>
        private int chg;
        private int chgSymbol;
        /// <summary>
        /// Volume is a long, so trade sizes beyond the int range still fit.
        /// </summary>
        private long vol;
        private String buyerType;
        private String buyer;
        private String seller;
        private String sellerType;
        private String board;
        private String buySell;

        public RunningTradeRespond()
        {
        }

        public string GetTime()
        {
            return time;
        }

        public void SetTime(string time)
        {
            this.time = time;
        }

        public string GetTradeNo()
        {
            return tradeNo;
        }

        public void SetTradeNo(string tradeNo)
        {
            this.tradeNo = tradeNo;
        }

        public string GetStock()
        {
            return stock;
        }

        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        public double GetPrice()
        {
            return price;
        }

        public void SetPrice(double price)
        {
            this.price = price;
        }

        public int GetChg()
        {
            return chg;
        }

        public void SetChg(int chg)
        {
            this.chg = chg;
        }

        public int GetChgSymbol()
        {
            return chgSymbol;
        }

        public void SetChgSymbol(int chgSymbol)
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

        public string GetBuyerType()
        {
            return buyerType;
        }

        public void SetBuyerType(string buyerType)
        {
            this.buyerType = buyerType;
        }

        public string GetBuyer()
        {
            return buyer;
        }

        public void SetBuyer(string buyer)
        {
            this.buyer = buyer;
        }

        public string GetSeller()
        {
            return seller;
        }

        public void SetSeller(string seller)
        {
            this.seller = seller;
        }

        public string GetSellerType()
        {
            return sellerType;
        }

        public void SetSellerType(string sellerType)
        {
            this.sellerType = sellerType;
        }

        public string GetBoard()
        {
            return board;
        }

        public void SetBoard(string board)
        {
            this.board = board;
        }

        public string GetBuySell()
        {
            return buySell;
        }

        public void SetBuySell(string bs)
        {
            this.buySell = bs;
        }


        /// <summary>
        /// Positions: 3 time, 4 trade number, 5 stock, 6 price, 7 change, 8 volume, 9 buyer type,
        /// 10 buyer, 11 seller, 12 seller type, 13 buy/sell flag, 14 board. The array needs at
        /// least fifteen elements or indexing throws.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
             AssignHeaderValue(arrData);
            SetTime(arrData[3]);
            SetTradeNo(arrData[4]);
            SetStock(arrData[5]);
            SetPrice(StringUtil.ToDouble(arrData[6]));
            SetChg(StringUtil.ToInt(arrData[7]));
            SetVol(StringUtil.ToLong(arrData[8]));
            // Buyer and seller fields arrive mirrored: buyer type, buyer, seller, seller type.
            SetBuyerType(arrData[9]);
            SetBuyer(arrData[10]);
            SetSeller(arrData[11]);
            SetSellerType(arrData[12]);
            // The buy/sell flag comes before board in the message, the reverse of the declaration
            // order.
            SetBuySell(arrData[13]);
            SetBoard(arrData[14]); 

            return true;
        }
    }   
}
