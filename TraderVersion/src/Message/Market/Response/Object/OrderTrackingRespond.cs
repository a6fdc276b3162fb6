/*
 * Tracks the state of one order as reported by the feed. AssignValue lets the base class read the
 * header, then fills user, order number, stock, board and side as text, price as a double, four
 * lot counts as longs, and status and change type as text. The lot counts are stored
 * independently: no relation, such as remaining plus matched equalling the order volume, is
 * enforced here, so readers get them exactly as sent.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Market.Response.Object
{
    public class OrderTrackingRespond : MarketMessage
    {
        private String userID;
        private String orderNo;
        private String stock;
        private String board;
        private String sideType;
        private double price;
        /// <summary>
        /// Lot volume, order queue, remaining lots and matched lots are longs parsed through
        /// StringUtil.ToLong.
        /// </summary>
        private long lotVolume;
        private long orderQueue;
        private long remainLots;
        private long matchLot;
        /// <summary>
        /// Status and change type are kept as the raw codes received and are not mapped to an enum.
        /// </summary>
        private String status;
        private String changeType;



        public string GetUserID()
        {
            return userID;
        }

        public void SetUserID(string userID)
        {
            this.userID = userID;
        }

        public string GetOrderNo()
        {
            return orderNo;
        }

        public void SetOrderNo(string orderNo)
        {
            this.orderNo = orderNo;
        }

        public string GetStock()
        {
            return stock;
        }

        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        public string GetBoard()
        {
            return board;
        }

        public void SetBoard(string board)
        {
            this.board = board;
        }

        public string GetSideType()
        {
            return sideType;
        }

        public void SetSideType(string sideType)
        {
            this.sideType = sideType;
        }

        public double GetPrice()
        {
            return price;
        }

        public void SetPrice(double price)
        {
            this.price = price;
        }

        public long GetLotVolume()
        {
            return lotVolume;
        }

        public void SetLotVolume(long lotVolume)
        {
            this.lotVolume = lotVolume;
        }

        public long GetOrderQueue()
        {
            return orderQueue;
        }

        public void SetOrderQueue(long orderQueue)
        {
            this.orderQueue = orderQueue;
        }

        public long GetRemainLots()
        {
            return remainLots;
        }

        public void SetRemainLots(long remainLots)
        {
            this.remainLots = remainLots;
        }

        public long GetMatchLot()
        {
            return matchLot;
        }

        public void SetMatchLot(long matchLot)
        {
            this.matchLot = matchLot;
        }

        public string GetStatus()
        {
            return status;
        }

        public void SetStatus(string status)
        {
            this.status = status;
        }

        public string GetChangeType()
        {
            return changeType;
        }

        public void SetChangeType(string changeType)
        {
            this.changeType = changeType;
        }


        /// <summary>
        /// Positions: 3 user ID, 4 order number, 5 stock, 6 board, 7 side, 8 price, 9 to 12 the lot
        /// counts in declaration order, 13 status, 14 change type. The array needs at least fifteen
        /// elements or indexing throws, and the method always returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);

            SetUserID(arrData[3]);
            SetOrderNo(arrData[4]);
            SetStock(arrData[5]);
            SetBoard(arrData[6]);
            SetSideType(arrData[7]);
            SetPrice(StringUtil.ToDouble(arrData[8]));
            SetLotVolume(StringUtil.ToLong(arrData[9]));
            SetOrderQueue(StringUtil.ToLong(arrData[10]));
            SetRemainLots(StringUtil.ToLong(arrData[11]));
            SetMatchLot(StringUtil.ToLong(arrData[12]));
            SetStatus(arrData[13]);
            SetChangeType(arrData[14]);
            return true;
        }
    }   
}
