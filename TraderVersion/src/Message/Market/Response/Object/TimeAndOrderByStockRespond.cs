/*
 * Holds one order entry from a time-and-order by stock message: stock and board codes, order
 * number and time, side, investor type, price, change type, volume, balance, status, broker code
 * and update time. AssignValue runs the inherited header parse and then copies or converts
 * thirteen body fields from the split message. The Get methods expose those values afterwards. The
 * field order and conversions are the same as in the bid and offer price classes, so a layout
 * change usually has to be made in all three.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class TimeAndOrderByStockRespond : MarketMessage
    {

        private string stockCode;
        private string boardCode;
        private string orderNumberID;
        private string orderTime;
        private string side;
        private string investorType;
        /// <summary>
        /// This is the only floating-point field; volume and balance are parsed as long by
        /// StringUtil.ToLong.
        /// </summary>
        private double price;
        private string changeType;
        private long volume;
        private long balance;
        private string status;
        private string brokerCode;
        private string updateTime;

        /// <summary>
        /// Leaves every field at its default, null for strings and 0 for numbers, until AssignValue
        /// or a setter runs.
        /// </summary>
        public TimeAndOrderByStockRespond() { }

        public string GetStockCode()
        {
            return stockCode;
        }

        public void SetStockCode(string stockCode)
        {
            this.stockCode = stockCode;
        }

        public string GetBoardCode()
        {
            return boardCode;
        }

        public void SetBoardCode(string boardCode)
        {
            this.boardCode = boardCode;
        }

        public string GetOrderNumberID()
        {
            return orderNumberID;
        }

        public void SetOrderNumberID(string orderNumberID)
        {
            this.orderNumberID = orderNumberID;
        }

        public string GetOrderTime()
        {
            return orderTime;
        }

        public void SetOrderTime(string orderTime)
        {
            this.orderTime = orderTime;
        }

        public string GetSide()
        {
            return side;
        }

        public void SetSide(string side)
        {
            this.side = side;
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

        public string GetChangeType()
        {
            return changeType;
        }

        public void SetChangeType(string changeType)
        {
            this.changeType = changeType;
        }

        public long GetVolume()
        {
            return volume;
        }

        public void SetVolume(long volume)
        {
            this.volume = volume;
        }

        public long GetBalance()
        {
            return balance;
        }

        public void SetBalance(long balance)
        {
            this.balance = balance;
        }

        public string GetStatus()
        {
            return status;
        }

        public void SetStatus(string status)
        {
            this.status = status;
        }

        public string GetBrokerCode()
        {
            return brokerCode;
        }

        public void SetBrokerCode(string brokerCode)
        {
            this.brokerCode = brokerCode;
        }

        public string GetUpdateTime()
        {
            return updateTime;
        }

        public void SetUpdateTime(string updateTime)
        {
            this.updateTime = updateTime;
        }

        /// <summary>
        /// Maps thirteen consecutive positions, 3 to 15, onto the fields in declaration order, so
        /// the array needs at least 16 elements. The method returns true whenever it completes, and
        /// a shorter array surfaces as IndexOutOfRangeException.
        /// </summary>
        public Boolean AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            SetStockCode(arrData[3 + 0]);
            SetBoardCode(arrData[3 + 1]);
            SetOrderNumberID(arrData[3 + 2]);
            SetOrderTime(arrData[3 + 3]);
            SetSide(arrData[3 + 4]);
            SetInvestorType(arrData[3 + 5]);
            SetPrice(StringUtil.ToDouble(arrData[3 + 6]));
            SetChangeType(arrData[3 + 7]);
            SetVolume(StringUtil.ToLong(arrData[3 + 8]));
            SetBalance(StringUtil.ToLong(arrData[3 + 9]));
            SetStatus(arrData[3 + 10]);
            SetBrokerCode(arrData[3 + 11]);
            // With exactly 15 elements this access throws IndexOutOfRangeException after the other
            // twelve fields have been stored. That leaves a partly filled object for any caller
            // that catches it.
            SetUpdateTime(arrData[3 + 12]);
            return true;
        }
    }
}
