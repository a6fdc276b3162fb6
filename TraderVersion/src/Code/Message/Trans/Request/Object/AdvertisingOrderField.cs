/*
 * Plain holder for the body values of an advertising order message, read and written by
 * AdvertisingOrderRequest.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Each value maps to one body key in AdvertisingOrderRequest, from 0 for orderCode to 7 for
    /// userAccount, in declaration order.
    /// </summary>
    public class AdvertisingOrderField
    {
        private string orderCode;
        private int orderSide;
        /// <summary>
        /// Quantity is a long, unlike the int side and type, and is parsed with ToLong.
        /// </summary>
        private long orderQuantity;
        private int orderType;
        /// <summary>
        /// AdvertisingOrderRequest passes the price to the field builder as a double, with no
        /// explicit format.
        /// </summary>
        private double orderPrice;
        private string userID;
        private string account;
        private string userAccount;

        public string GetOrderCode() { return orderCode; }
        public void SetOrderCode(string orderCode) { this.orderCode = orderCode; }
        public int GetOrderSide() { return orderSide; }
        public void SetOrderSide(int orderSide) { this.orderSide = orderSide; }
        public long GetOrderQuantity() { return orderQuantity; }
        public void SetOrderQuantity(long orderQuantity) { this.orderQuantity = orderQuantity; }
        public int GetOrderType() { return orderType; }
        public void SetOrderType(int orderType) { this.orderType = orderType; }
        public double GetOrderPrice() { return orderPrice; }
        public void SetOrderPrice(double orderPrice) { this.orderPrice = orderPrice; }
        public string GetUserID() { return userID; }
        public void SetUserID(string userID) { this.userID = userID; }
        public string GetAccount() { return account; }
        public void SetAccount(string account) { this.account = account; }
        public string GetUserAccount() { return userAccount; }
        public void SetUserAccount(string userAccount) { this.userAccount = userAccount; }

    }
}
