/*
 * One price level of a stock's traded volume for the day (trade done), filled by AssignValue from
 * a split reply: after the header, stock, board, price, buy frequency, buy volume, sell
 * frequency, sell volume, total volume and value at indices 3 to 11.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class TradeDoneRespond : MarketMessage
    {
        private String stock;
        private String board;
        private double price;
        private long buyFreq;
        private long buyVol;
        private long sellFreq;
        private long sellVol;
        private long totalVol;
        private double value;

        public String GetStock()
        {
            return stock;
        }

        public String GetBoard()
        {
            return board;
        }

        public double GetPrice()
        {
            return price;
        }

        public long GetBuyFreq()
        {
            return buyFreq;
        }

        public long GetBuyVol()
        {
            return buyVol;
        }

        public long GetSellFreq()
        {
            return sellFreq;
        }

        public long GetSellVol()
        {
            return sellVol;
        }

        public long GetTotalVol()
        {
            return totalVol;
        }

        public double GetValue()
        {
            return value;
        }

        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            stock = arrData[3];
            board = arrData[4];
            price = StringUtil.ToDouble(arrData[5]);
            buyFreq = StringUtil.ToLong(arrData[6]);
            buyVol = StringUtil.ToLong(arrData[7]);
            sellFreq = StringUtil.ToLong(arrData[8]);
            sellVol = StringUtil.ToLong(arrData[9]);
            totalVol = StringUtil.ToLong(arrData[10]);
            value = StringUtil.ToDouble(arrData[11]);

            return true;
        }
    }
}
