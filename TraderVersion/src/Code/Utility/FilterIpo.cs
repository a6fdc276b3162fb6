/*
 * Decides whether one IPO order row passes the user's filter, using the same scheme as the regular
 * list filters but with its own IpoFilterOP operator. Criteria are checked in the order stock,
 * entry date, price, lot, status and period, and each is active only when its filter value is set.
 * Under OR the first match returns true, and under AND the first miss returns false. A filter with
 * nothing set keeps every row.
 */
using System;

using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Message.Trans.Response.Object;

namespace TraderVersion.Code.Utility
{
    public class FilterIpo
    {
        #region ORDER LIST

        public static bool ApplyFilterOrderList(IpoOrderListRespond respond, IpoOrderFilter filter)
        {
            bool flag = true; // flag akan di set false jika ada satupun satu pengaturan dalam filter setting yang di gunakan

            #region STOCK

            if (!string.IsNullOrEmpty(filter.Stock))
            {
                flag = false;
                if (respond.GetFieldData().GetStockCode().Equals(filter.Stock, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (filter.FilterOperator == IpoFilterOP.OR) return true;
                }
                else if (filter.FilterOperator == IpoFilterOP.AND)
                {
                    return false;
                }
            }

            #endregion

            #region DATE

            if (!string.IsNullOrEmpty(filter.DateEntry))
            {
                flag = false;
                // The row's input date string is parsed with DateTime.Parse and reformatted as
                // day-month-year with dashes, so filter.DateEntry must use that same layout to
                // match. A date string that cannot be parsed makes DateTime.Parse throw, rather
                // than the row simply failing this criterion.
                if (DateTime.Parse(respond.GetFieldData().GetDateInput()).ToString("dd-MM-yyyy").Equals(filter.DateEntry, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (filter.FilterOperator == IpoFilterOP.OR) return true;
                }
                else if (filter.FilterOperator == IpoFilterOP.AND)
                {
                    return false;
                }
            }

            #endregion

            #region PRICE

            if (filter.Price != 0)
            {
                flag = false;
                if (respond.GetFieldData().GetOrderPrice().Equals(filter.Price))
                {
                    if (filter.FilterOperator == IpoFilterOP.OR) return true;
                }
                else if (filter.FilterOperator == IpoFilterOP.AND)
                {

                    return false;
                }
            }

            #endregion

            #region LOT

            if (filter.Lot != 0)
            {
                flag = false;
                // Lot is matched against the order volume as stored, with no shares-per-lot
                // conversion.
                if (respond.GetFieldData().GetOrderVolume().Equals(filter.Lot))
                {
                    if (filter.FilterOperator == IpoFilterOP.OR) return true;
                }
                else if (filter.FilterOperator == IpoFilterOP.AND)
                {

                    return false;
                }
            }

            #endregion

            #region STATUS

            if (filter.Status.Count > 0)
            {
                flag = false;
                // Status here is a list of numeric codes checked against the row's integer status,
                // not display texts as in the regular order list.
                if (filter.Status.Contains(respond.GetFieldData().GetIntStatus()))
                {
                    if (filter.FilterOperator == IpoFilterOP.OR) return true;
                }
                else if (filter.FilterOperator == IpoFilterOP.AND)
                {
                    return false;
                }
            }

            #endregion

            #region PERIODE

            if (filter.Periode.Count > 0)
            {
                flag = false;
                // Periode holds stage IDs, and the row passes this criterion when its stage is any
                // one of them.
                if (filter.Periode.Contains(respond.GetFieldData().GetStageID()))
                {
                    if (filter.FilterOperator == IpoFilterOP.OR) return true;
                }
                else if (filter.FilterOperator == IpoFilterOP.AND)
                {
                    return false;
                }
            }

            #endregion

            // With no active criterion the row is kept. With some active, OR ends in false and AND
            // ends in true, and any other operator value drops the row.
            if (flag) return true;
            if (filter.FilterOperator == IpoFilterOP.OR) return false;
            if (filter.FilterOperator == IpoFilterOP.AND) return true;

            return false;
        }
        #endregion
    }
}
