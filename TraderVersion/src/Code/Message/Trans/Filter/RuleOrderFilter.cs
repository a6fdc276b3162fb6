/*
 * Holds optional criteria for a list of rule orders and renders them as a readable filter
 * description. ToString adds one element for each criterion that is set and joins them with the
 * name of FilterOperator. The constructor sets OR and fills Client and Execuser with the current
 * user name from UserData, so both print unless cleared. Elements use spaced brackets such as " (
 * Stock = XYZ ) ", and the prefix " Filter :" has no trailing space.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Data;

namespace TraderVersion.Code.Message.Trans.Filter
{
    public class RuleOrderFilter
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

        private string ruleid;
        public string Ruleid
        {
            get { return ruleid; }
            set { ruleid = value; }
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

        /// <summary>
        /// UserData.Instance must be usable at construction, since both user-based defaults come
        /// from it.
        /// </summary>
        public RuleOrderFilter()
        {
            FilterOperator = FilterOP.OR;
            Execuser = UserData.Instance.GetUserName();
            Client = UserData.Instance.GetUserName();
        }

        /// <summary>
        /// Example: Stock "XYZ" and Side 1, with Client and Execuser cleared, give " Filter : (
        /// Stock = XYZ ) OR ( B/S = B ) ".
        /// </summary>
        public override string ToString()
        {
            string ret = " Filter :";
            List<string> filterElements = new List<string>();

            if (!string.IsNullOrEmpty(Stock))
            {
                filterElements.Add(" ( Stock = " + Stock + " ) ");
            }

            // 1 prints B, any other non-zero value prints S, and 0 omits the element.
            if (Side != 0)
            {
                string side = "";
                if (Side == 1) side = "B";
                else side = "S";
                filterElements.Add(" ( B/S = " + side + " ) ");
            }

            // The rule id is printed under the label Id.
            if (!string.IsNullOrEmpty(Ruleid))
            {
                filterElements.Add(" ( Id = " + Ruleid + " ) ");
            }

            // Only the decimal text of OrderType.DAY or OrderType.SESSION produces an element;
            // other text adds nothing.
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


            // An empty board, or "ALL" in any letter case, means no restriction and is omitted.
            if (!string.IsNullOrEmpty(Board) && !Board.Equals("ALL", StringComparison.InvariantCultureIgnoreCase))
            {
                filterElements.Add(" ( Board = " + Board + " ) ");
            }

            // For both Price and Qty, 0 counts as unset. N0 rounds to whole units with the current
            // culture's group separator.
            if (Price != 0)
            {
                filterElements.Add(" ( Price = " + Price.ToString("N0") + " ) ");
            }

            if (Qty != 0)
            {
                filterElements.Add(" ( Qty = " + Qty.ToString("N0") + " ) ");
            }

            if (filterElements.Count > 0)
            {
                ret += string.Join(FilterOperator.ToString(), filterElements);
            }

            return ret;
        }
    }
}
