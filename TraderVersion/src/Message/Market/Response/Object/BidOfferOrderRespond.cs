/*
 * Holds one order row from the bid/offer order reply, filled by AssignValue from a reply already
 * split into a string array. The inherited AssignHeaderValue receives the array first. The order
 * fields are then read by fixed position from index 3 through 10, with price parsed as a double
 * and volume parsed as a long and stored in a double.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class BidOfferOrderRespond : MarketMessage
    {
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

        /// <summary>
        /// Expects at least eleven elements. On a shorter array, indexing throws
        /// IndexOutOfRangeException after the header and earlier fields are already set, leaving
        /// the object partly filled. The result is always true, so it cannot signal a bad row.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);


            this.SetOrderType(arrData[3]);
            this.SetBoard(arrData[4]);
            this.SetStock(arrData[5]);
            this.SetTime(arrData[6]);
            this.SetOrderNo(arrData[7]);
            this.SetPrice(StringUtil.ToDouble(arrData[8]));
            // The long returned by ToLong is widened into the double field, so the stored volume
            // is always a whole number.
            this.SetVolume(StringUtil.ToLong(arrData[9]));
            this.SetInvestorType(arrData[10]);

            return true;

        }

        #endregion
    }

}
