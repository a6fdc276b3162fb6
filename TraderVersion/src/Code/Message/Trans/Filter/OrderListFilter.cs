/*
 * Holds optional criteria for an order list and renders them as a readable filter description.
 * Callers set the properties, and ToString emits one bracketed element per criterion that is set.
 * The elements come in a fixed order that differs from the declaration order and are joined by the
 * name of FilterOperator. The constructor sets the operator to OR and fills both Client and
 * Execuser with the current user name from UserData, so a new filter already describes two
 * criteria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Data;

namespace TraderVersion.Code.Message.Trans.Filter
{
    public class OrderListFilter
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

        private int addWhen = -1;
        public int AddWhen
        {
            get { return addWhen; }
            set { addWhen = value; }
        }

        private string jatsOrderID;
        public string JatsOrderID
        {
            get { return jatsOrderID; }
            set { jatsOrderID = value; }
        }

        private string approvedBy;
        public string ApprovedBy
        {
            get { return approvedBy; }
            set { approvedBy = value; }
        }

        /// <summary>
        /// OfficeId and SalesPersonId print under the labels Office and Sales Person.
        /// </summary>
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

        private List<string> status = new List<string>();
        public List<string> Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Example: for user name "u1", a fresh filter prints " Filter :  (Client = u1) OR
        /// (Execuser = u1) ". Clear Client or Execuser to drop them.
        /// </summary>
        public OrderListFilter()
        {
            FilterOperator = FilterOP.OR;
            Execuser = UserData.Instance.GetUserName();
            Client = UserData.Instance.GetUserName();
        }

        /// <summary>
        /// Each element carries its own leading and trailing space, so the operator name sits
        /// between them, as in " (Stock = XYZ) OR (Side = B) ".
        /// </summary>
        public override string ToString()
        {
            string ret = " Filter : ";
            List<string> filterElements = new List<string>();

            if (!string.IsNullOrEmpty(Stock))
            {
                filterElements.Add(" (Stock = " + Stock + ") ");
            }

            // Side 1 prints B; any other non-zero value, such as 2 or -1, prints S; 0 leaves the
            // side out.
            if (Side != 0)
            {
                string side = "";
                if (Side == 1) side = "B";
                else side = "S";
                filterElements.Add(" (Side = " + side + ") ");
            }

            if (!string.IsNullOrEmpty(OrderId))
            {
                filterElements.Add(" (OrderId = " + OrderId + ") ");
            }

            if (!string.IsNullOrEmpty(JatsOrderID))
            {
                filterElements.Add(" (JATS OrderID = " + JatsOrderID + ") ");
            }

            // Type is compared with the decimal text of the DAY and SESSION enum values. Any other
            // text is dropped without adding an element.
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
                    filterElements.Add(" (Type = " + type + " ) ");
            }


            if (!string.IsNullOrEmpty(Client))
            {
                filterElements.Add(" (Client = " + Client + ") ");
            }

            if (!string.IsNullOrEmpty(Execuser))
            {
                filterElements.Add(" (Execuser = " + Execuser + ") ");
            }


            // "ALL" in any letter case means no board restriction and is left out, as is an empty
            // board.
            if (!string.IsNullOrEmpty(Board) && !Board.Equals("ALL", StringComparison.InvariantCultureIgnoreCase))
            {
                filterElements.Add(" (Board = " + Board + ") ");
            }

            if (Price != 0)
            {
                filterElements.Add(" (Price = " + Price.ToString("N0") + ") ");
            }

            // Qty is labelled in lots here. As with Price, 0 counts as unset, and N0 adds the
            // culture's group separators.
            if (Qty != 0)
            {
                filterElements.Add(" (Qty (Lot) = " + Qty.ToString("N0") + ") ");
            }

            if (!string.IsNullOrEmpty(ApprovedBy))
            {
                filterElements.Add(" (ApprovedBy = " + ApprovedBy + ") ");
            }

            if (!string.IsNullOrEmpty(OfficeId))
            {
                filterElements.Add(" (Office = " + OfficeId + ") ");
            }

            if (!string.IsNullOrEmpty(SalesPersonId))
            {
                filterElements.Add(" (Sales Person = " + SalesPersonId + ") ");
            }


            // Status must stay non-null. Its entries are printed as given, comma-separated inside
            // braces, for example {A,B}.
            if (Status.Count > 0)
            {
                filterElements.Add(" (Status = {" + string.Join(",", Status) + "}) ");
            }

            // With no element set, the result is just " Filter : ".
            if (filterElements.Count > 0)
            {
                ret += string.Join(FilterOperator.ToString(), filterElements);
            }


            return ret;
        }
    }
}
