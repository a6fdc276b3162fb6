/*
 * Holds one offer-order entry for a stock on a board. AssignValue lets the base class read the
 * header, then takes board, stock, time and order number as text, price as a double, volume as a
 * whole number and investor type as text. The getters return the stored values unchanged.
 */
using System;
using TraderVersion.Message.Market;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class OfferOrderRespond : MarketMessage
    {
        private String orderType;
        private String time;
        private String orderNo;
        private String board;
        private String stock;
        private String investorType;
        private double price;
        private double volume;


        public string GetOrderType()
        {
            return orderType;
        }

        public void SetOrderType(string orderType)
        {
            this.orderType = orderType;
        }

        public string GetTime()
        {
            return time;
        }

        public void SetTime(string time)
        {
            this.time = time;
        }

        public string GetOrderNo()
        {
            return orderNo;
        }

        public void SetOrderNo(string orderNo)
        {
            this.orderNo = orderNo;
        }

        public string GetBoard()
        {
            return board;
        }

        public void SetBoard(string board)
        {
            this.board = board;
        }

        public string GetStock()
        {
            return stock;
        }

        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        public string GetInvestorType()
        {
            return investorType;
        }

        public void SetInvestorType(string investorType)
        {
            this.investorType = investorType;
        }

        public double GetPrice()
        {
            return price;
        }

        public void SetPrice(double price)
        {
            this.price = price;
        }

        public double GetVolume()
        {
            return volume;
        }

        public void SetVolume(double volume)
        {
            this.volume = volume;
        }

        /// <summary>
        /// Positions: 3 board, 4 stock, 5 time, 6 order number, 7 price, 8 volume, 9 investor type;
        /// at least ten elements are required. Volume is parsed with StringUtil.ToLong and then
        /// widened to the double field, so its text is read as an integer even though the field
        /// could hold a fraction.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            
            SetBoard(arrData[3]);
            SetStock(arrData[4]);
            SetTime(arrData[5]);
            SetOrderNo(arrData[6]);
            SetPrice(StringUtil.ToDouble(arrData[7]));
            SetVolume(StringUtil.ToLong(arrData[8]));
            SetInvestorType(arrData[9]);

            return true;
        }
    }   
}
