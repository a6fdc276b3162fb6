/*
 * Holds one entry of the non-regular order list. AssignValue has the base class take the header,
 * then reads board, stock, time, order number and investor type as text. It converts price and
 * share volume to doubles through StringUtil and stores broker code and side as text. Getters
 * return the stored values unchanged, with no check on side or board codes.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class NonRegularOrderListRespond : MarketMessage
    {
        private String time;
        private String orderNo;
        private String board;
        private String stock;
        private String investorType;
        private double price;
        private double volShare;
        private String brokerCode;
        private String side;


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

        public double GetVolShare()
        {
            return volShare;
        }

        public void SetVolShare(double volShare)
        {
            this.volShare = volShare;
        }

        public string GetBrokerCode()
        {
            return brokerCode;
        }

        public void SetBrokerCode(string brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public string GetSide()
        {
            return side;
        }

        public void SetSide(string side)
        {
            this.side = side;
        }

        /// <summary>
        /// Layout: 3 board, 4 stock, 5 time, 6 order number, 7 investor type, 8 price, 9 volume, 10
        /// broker code, 11 side. The array needs at least twelve elements. Message order differs
        /// from declaration order, so match changes against these indices, not the field list.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
             AssignHeaderValue(arrData);
            
            SetBoard(arrData[3]);
            SetStock(arrData[4]);
            SetTime(arrData[5]);
            SetOrderNo(arrData[6]);
            SetInvestorType(arrData[7]);
            SetPrice(StringUtil.ToDouble(arrData[8]));
            SetVolShare(StringUtil.ToDouble(arrData[9]));
            SetBrokerCode(arrData[10]);
            SetSide(arrData[11]);

            return true;

        }
    }   
}
