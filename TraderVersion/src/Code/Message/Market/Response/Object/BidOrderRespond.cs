/*
 * Holds one row of the bid order reply, decoded by AssignValue from a split string array. It
 * carries the same fields as BidOfferOrderRespond, except that no order type is read. Every body
 * field therefore sits one index lower: board at 3 through investor type at 9.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class BidOrderRespond : TraderVersion.Message.Market.MarketMessage
    {
        /// <summary>
        /// orderType has accessors, but AssignValue never sets it, so it stays null unless a caller
        /// assigns it.
        /// </summary>
        string orderType;
        string time;
        string orderNo;
        string board;
        string stock;
        string investorType;
        double price;
        double volume;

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


        #region Cast message to object

        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);


            this.SetBoard(arrData[3]);
            this.SetStock(arrData[4]);
            this.SetTime(arrData[5]);
            this.SetOrderNo(arrData[6]);
            this.SetPrice(StringUtil.ToDouble(arrData[7]));
            // The parsed long is stored in a double field, so volume is always a whole number
            // here. The array needs at least ten elements or indexing throws; every call that does
            // not throw returns true.
            this.SetVolume(StringUtil.ToLong(arrData[8]));
            this.SetInvestorType(arrData[9]);

            return true;

        }

        #endregion
    }

}
