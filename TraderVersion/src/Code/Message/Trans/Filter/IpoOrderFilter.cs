/*
 * Holds optional criteria for IPO order lists and renders them as readable text. ToString keeps
 * only the criteria that are set (non-empty strings, non-zero numbers, non-empty lists) and joins
 * them with the name of FilterOperator. The constructor sets that operator to OR and fills
 * Execuser from UserData, which ToString does not print.
 */
using System.Collections.Generic;
using System.Linq;
using TraderVersion.Code.Data;
using TraderVersion.Code.Data.User;

namespace TraderVersion.Code.Message.Trans.Filter
{
    public class IpoOrderFilter
    {
        private IpoFilterOP filterOperator;
        public IpoFilterOP FilterOperator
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

        private int lot;
        public int Lot
        {
            get { return lot; }
            set { lot = value; }
        }

        private string dateEntry;
        public string DateEntry
        {
            get { return dateEntry; }
            set { dateEntry = value; }
        }

        /// <summary>
        /// ToString reads Count without a null check, so Status and Periode must not be set to
        /// null.
        /// </summary>
        private List<int> status = new List<int>();
        public List<int> Status
        {
            get { return status; }
            set { status = value; }
        }

        private List<int> periode = new List<int>();
        public List<int> Periode
        {
            get { return periode; }
            set { periode = value; }
        }

        private string execuser;
        public string Execuser
        {
            get { return execuser; }
            set { execuser = value; }
        }

        public IpoOrderFilter()
        {
            FilterOperator = IpoFilterOP.OR;
            Execuser = UserData.Instance.GetUserName();
        }


        /// <summary>
        /// Example: Stock "XYZ" and Lot 5 give " Filter :  (Stock = XYZ) OR (Lot = 5) ". With
        /// nothing set, only " Filter : " is returned.
        /// </summary>
        public override string ToString()
        {
            string ret = " Filter : ";
            List<string> filterElements = new List<string>();


            if (!string.IsNullOrEmpty(Stock))
            {
                filterElements.Add(" (Stock = " + Stock + ") ");
            }

            // Zero counts as unset, so a price of 0 never appears. N0 rounds to whole units with
            // the current culture's group separator; for example, 1500 gives "1,500" under en-US.
            if (Price != 0)
            {
                filterElements.Add(" (Price = " + Price.ToString("N0") + ") ");
            }

            if (Lot != 0)
            {
                filterElements.Add(" (Lot = " + Lot.ToString("N0") + ") ");
            }

            if (!string.IsNullOrEmpty(DateEntry))
            {
                filterElements.Add(" (DateEntry = " + DateEntry + ") ");
            }

            if (Status.Count > 0)
            {
                filterElements.Add(" (Status = {" + string.Join(",", Status) + "}) ");
            }

            if (Periode.Count > 0)
            {
                filterElements.Add(" (Periode = {" + string.Join(",", Periode) + "}) ");
            }

            if (filterElements.Count > 0)
            {
                ret += string.Join(FilterOperator.ToString(), filterElements);
            }

            return ret;
        }
    }
}
