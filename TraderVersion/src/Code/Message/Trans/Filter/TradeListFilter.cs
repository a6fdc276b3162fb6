/*
 * Holds optional criteria for a trade list and renders them as a readable filter description.
 * ToString adds a spaced element such as " ( TradeNo = 12 ) " for every criterion that is set, in
 * a fixed order, and joins them with the name of FilterOperator. The constructor sets OR and
 * copies the current user name from UserData into both Client and Execuser, so those two print
 * unless cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Data;

namespace TraderVersion.Code.Message.Trans.Filter
{
    public class TradeListFilter
    {
        private FilterOP filterOperator;
        public FilterOP FilterOperator
        {
            get { return filterOperator; }
            set { filterOperator = value; }
        }

        private string stock;
        public string Stock
        {
            get { return stock; }
            set { stock = value; }
        }

        private double price;
        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        private int qty;
        public int Qty
        {
            get { return qty; }
            set { qty = value; }
        }

        private string client;
        public string Client
        {
            get { return client; }
            set { client = value; }
        }

        private string execuser;
        public string Execuser
        {
            get { return execuser; }
            set { execuser = value; }
        }

        private string orderId;
        public string OrderId
        {
            get { return orderId; }
            set { orderId = value; }
        }

        private string type;
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string board;
        public string Board
        {
            get { return board; }
            set { board = value; }
        }

        private int side;
        public int Side
        {
            get { return side; }
            set { side = value; }
        }

        private string tradeNo;
        public string TradeNo
        {
            get { return tradeNo; }
            set { tradeNo = value; }
        }

        private string brokerRef;
        public string BrokerRef
        {
            get { return brokerRef; }
            set { brokerRef = value; }
        }

        private string officeId;
        public string OfficeId
        {
            get { return officeId; }
            set { officeId = value; }
        }
        private string salesPersonId;
        public string SalesPersonId
        {
            get { return salesPersonId; }
            set { salesPersonId = value; }
        }

        /// <summary>
        /// For user "u1", a fresh filter prints " Filter : ( Client = u1 ) OR ( Execuser = u1 ) ".
        /// </summary>
        public TradeListFilter()
        {
            FilterOperator = FilterOP.OR;
            Execuser = UserData.Instance.GetUserName();
            Client = UserData.Instance.GetUserName();
        }

        /// <summary>
        /// Element order is fixed by the sequence of checks below, not by the order of the
        /// properties.
        /// </summary>
        public override string ToString()
        {
            string ret = " Filter :";
            List<string> filterElements = new List<string>();

            if (!string.IsNullOrEmpty(Stock))
            {
                filterElements.Add(" ( Stock = " + Stock + " ) ");
            }

            // 1 prints B, any other non-zero value prints S, and 0 omits the side.
            if (Side != 0)
            {
                string side = "";
                if (Side == 1) side = "B";
                else side = "S";
                filterElements.Add(" ( B/S = " + side + " ) ");
            }

            if (!string.IsNullOrEmpty(OrderId))
            {
                filterElements.Add(" ( OrderId = " + OrderId + " ) ");
            }

            // TradeNo and OrderId are separate elements, so both print when both are set.
            if (!string.IsNullOrEmpty(TradeNo))
            {
                filterElements.Add(" ( TradeNo = " + TradeNo + " ) ");
            }

            // Type must be the decimal text of OrderType.DAY or OrderType.SESSION; any other text
            // is dropped without an element.
            if (!string.IsNullOrEmpty(Type))
            {
                string type = "";
                if (Type == ((int)OrderModel.OrderType.DAY).ToString())
                {
                    type = "Day";
                }
                else if (Type == ((int)OrderModel.OrderType.SESSION).ToString())
                {
                    type = "Session";
                }

                if (!string.IsNullOrEmpty(type))
                    filterElements.Add(" ( Type = " + type + " ) ");
            }


            if (!string.IsNullOrEmpty(Client))
            {
                filterElements.Add(" ( Client = " + Client + " ) ");
            }

            if (!string.IsNullOrEmpty(Execuser))
            {
                filterElements.Add(" ( Execuser = " + Execuser + " ) ");
            }


            // An empty board, or "ALL" in any letter case, means no board restriction and is left
            // out.
            if (!string.IsNullOrEmpty(Board) && !Board.Equals("ALL", StringComparison.InvariantCultureIgnoreCase))
            {
                filterElements.Add(" ( Board = " + Board + " ) ");
            }

            // A price of 0 is treated as unset, so it cannot be shown as a criterion.
            if (Price != 0)
            {
                filterElements.Add(" ( Price = " + Price.ToString("N0") + " ) ");
            }

            // Here Qty is labelled in shares. 0 counts as unset, and N0 formats with the culture's
            // group separators; for example, 2000 gives "2,000" under en-US.
            if (Qty != 0)
            {
                filterElements.Add(" ( Qty (Share) = " + Qty.ToString("N0") + " ) ");
            }

            if (!string.IsNullOrEmpty(BrokerRef))
            {
                filterElements.Add(" ( BrokerRef = " + BrokerRef + " ) ");
            }

            if (!string.IsNullOrEmpty(OfficeId))
            {
                filterElements.Add(" ( Office = " + OfficeId + " ) ");
            }

            // The sales person prints under the shorter label Sales.
            if (!string.IsNullOrEmpty(SalesPersonId))
            {
                filterElements.Add(" ( Sales = " + SalesPersonId + " ) ");
            }

            // With no criteria set, the result is " Filter :" alone.
            if (filterElements.Count > 0)
            {
                ret += string.Join(FilterOperator.ToString(), filterElements);
            }

            return ret;
        }
    }
}
