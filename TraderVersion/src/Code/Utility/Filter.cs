/*
 * Decides whether one order, trade or order-rule row passes a user's filter settings, with one
 * static method per list, each returning true to keep the row. Every method walks a fixed sequence
 * of criteria, and a criterion is active only when its filter field is set: a non-empty string, a
 * non-zero number, a non-empty list, or AddWhen above -1. Under OR, the first active criterion
 * that matches returns true; under AND, the first active one that misses returns false. The
 * closing checks settle the rest: nothing active keeps the row, OR with no hit drops it, and AND
 * with no miss keeps it.
 */
using System;

using TraderVersion.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Filter;
using TraderVersion.Code.Utility.Trade;
using TraderVersion.Consts;

namespace TraderVersion.Code.Utility
{
    public class Filter
    {
        #region ORDERLIST

        /// <summary>
        /// Checks an order-list row in this order: stock, price, lot, client, exec user, order ID,
        /// JATS order number, approved-by, type, board, add-when, status, side, office and
        /// salesperson. For a given row and filter, the order only changes which early return
        /// fires, not the result. Example with OR, where Stock names a code the row lacks and Price
        /// equals the row's price: the stock miss does not return, and the price hit returns true.
        /// With AND, the same stock miss returns false at once.
        /// </summary>
        public static bool ApplyFilterOrderList(OrderListRespond respond, OrderListFilter filter)
        {

            bool flag = true; // flag akan di set false jika ada satupun satu pengaturan dalam filter setting yang di gunakan

            #region STOCK

            if (!string.IsNullOrEmpty(filter.Stock))
            {

                flag = false;

                // Text criteria compare ignoring case under the invariant culture, so a stock code
                // typed in lower case still matches.
                if (respond.GetFieldData().GetSecurityCode().Equals(filter.Stock, StringComparison.InvariantCultureIgnoreCase))
                {

                    // A hit only ends the check under OR; under AND it falls through, so a later
                    // active criterion can still reject the row.
                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    // A miss only ends the check under AND; under OR the row may still pass on a
                    // later criterion.
                    return false;
                }

            }

            #endregion

            #region PRICE

            // A zero price means this criterion is off, so a filter cannot select rows whose price
            // is exactly zero.
            if (filter.Price != 0)
            {

                flag = false;

                if (respond.GetFieldData().GetPrice().Equals(filter.Price))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region LOT

            // Qty is compared in lots, while the row reports its quantity in shares.
            if (filter.Qty != 0)
            {

                flag = false;
                // The share count is divided by shares per lot into a long, so the division is
                // integral. For example, 2,550 shares at 100 per lot gives 25 lots and matches Qty
                // 25.
                var sharePerLot = respond.GetFieldData().GetSharePerLot();
                long lotQty = respond.GetFieldData().GetQtyShares();
                long lot = 0;

                // With zero shares per lot the division is skipped and lot stays 0; because Qty is
                // non-zero in this branch, such a row never matches here.
                if(sharePerLot != 0)
                {
                    lot = lotQty / sharePerLot;
                }

                if (lot.Equals(filter.Qty))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region CLIENT

            if (!string.IsNullOrEmpty(filter.Client))
            {

                flag = false;

                // The client filter is compared with the row's client username.
                if (respond.GetFieldData().GetClientUsername().Equals(filter.Client, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region EXECUSER

            if (!string.IsNullOrEmpty(filter.Execuser))
            {

                flag = false;

                // The exec-user filter is compared with the row's input-by value.
                if (respond.GetFieldData().GetInputBy().Equals(filter.Execuser, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region ORDERID

            if (!string.IsNullOrEmpty(filter.OrderId))
            {

                flag = false;

                if (respond.GetFieldData().GetOrderID().Equals(filter.OrderId, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region JATSORDERID

            if (!string.IsNullOrEmpty(filter.JatsOrderID))
            {

                flag = false;

                // Matches on the row's JATS order number, which is separate from the order ID
                // checked just above.
                if (respond.GetFieldData().GetJatsOrderNo().Equals(filter.JatsOrderID, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region APPROVED BY

            if (!string.IsNullOrEmpty(filter.ApprovedBy))
            {

                flag = false;

                if (respond.GetFieldData().GetApprovedBy().Equals(filter.ApprovedBy, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region TYPE

            // STRING ALL ARTINYA SEMUA

            if (!string.IsNullOrEmpty(filter.Type))
            {

                flag = false;

                // The literal All, in any case, does not narrow anything but still counts as an
                // active criterion. Under OR it returns true immediately; under AND it simply
                // passes.
                if (!filter.Type.Equals("All", StringComparison.InvariantCultureIgnoreCase))
                {

                    // MENGECEK APAKAH FILTER YG DILAKUKAN USER SAMA DENGAN YG ADA DIMESSAGE RESPOND

                    if (TradeUtil.ConvertSessionToText(respond.GetFieldData().GetOrderSession()).Equals(filter.Type, StringComparison.InvariantCultureIgnoreCase))
                    {

                        // Reached when the session code, turned into text by
                        // TradeUtil.ConvertSessionToText, equals filter.Type ignoring case.
                        // filter.Type therefore has to hold that text form, not the raw session
                        // code.
                        if (filter.FilterOperator == FilterOP.OR) return true;

                    }
                    else if (filter.FilterOperator == FilterOP.AND)
                    {

                        return false;
                    }

                }
                else
                {

                    // All under OR keeps the row at once, even if criteria later in the sequence
                    // would have missed.
                    if (filter.FilterOperator == FilterOP.OR) return true;

                }

            }

            #endregion

            #region BOARD

            // STRING ALL ARTINYA SEMUA

            if (!string.IsNullOrEmpty(filter.Board))
            {

                flag = false;

                // Works the same way as Type: All passes everything, and any other value must
                // equal the row's board code ignoring case.
                if (!filter.Board.Equals("All", StringComparison.InvariantCultureIgnoreCase))
                {

                    if (respond.GetFieldData().GetBoardCode().Equals(filter.Board, StringComparison.InvariantCultureIgnoreCase))
                    {

                        if (filter.FilterOperator == FilterOP.OR) return true;

                    }
                    else if (filter.FilterOperator == FilterOP.AND)
                    {

                        return false;
                    }

                }
                else
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }

            }

            #endregion

            #region ADD WHEN

            // AddWhen below zero switches this criterion off. A value of 0 asks for orders without
            // a rule, and any positive value asks for orders that have one.
            if (filter.AddWhen > -1)
            {

                flag = false;

                if (filter.AddWhen == 0) // RULE ID KOSONG 0, ARTINYA BUKAN ORDER RULE
                {

                    if (string.IsNullOrEmpty(respond.GetFieldData().GetOrderRuleID()) || respond.GetFieldData().GetOrderRuleID() == "0")
                    {

                        if (filter.FilterOperator == FilterOP.OR) return true;

                    }
                    else if (filter.FilterOperator == FilterOP.AND)
                    {

                        return false;
                    }


                }
                else
                {

                    // This is the exact complement of the check above: a rule ID that is neither
                    // empty nor "0" counts as coming from a rule. For example, rule ID "7" passes
                    // when AddWhen is 1 and fails when it is 0.
                    if (!string.IsNullOrEmpty(respond.GetFieldData().GetOrderRuleID()) && respond.GetFieldData().GetOrderRuleID() != "0")
                    {

                        if (filter.FilterOperator == FilterOP.OR) return true;

                    }
                    else if (filter.FilterOperator == FilterOP.AND)
                    {

                        return false;
                    }

                }

            }
          
            #endregion

            #region STATUS

            // Status holds display texts. The row's status code is turned into text by
            // OrderStatus.GetOrderStatusText, and the row matches if that text is any entry in the
            // list.
            if (filter.Status.Count > 0)
            {

                flag = false;

                if (filter.Status.Contains(TraderVersion.Consts.MsgConst.OrderStatus.GetOrderStatusText(respond.GetFieldData().GetOrderStatus())))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region SIDE

            // Side 0 switches the check off; any other value must equal the row's side exactly.
            if (filter.Side != 0)
            {

                flag = false;

                if (respond.GetFieldData().GetSide() == filter.Side)
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region OFFICEID

            // OfficeId and SalesPersonId are compared with == on strings, which is case-sensitive,
            // unlike the text criteria above.
            if (filter.OfficeId != "")
            {

                flag = false;

                if (respond.GetFieldData().GetOfficeID() == filter.OfficeId)
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region SALESPERSONID

            if (filter.SalesPersonId != "")
            {

                flag = false;

                if (respond.GetFieldData().GetSalesPersonID() == filter.SalesPersonId)
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            // Reached only when no early return fired. If flag is still true, no criterion was
            // active, so an empty filter keeps every row.
            if (flag) return true;

            // At least one criterion was active, and under OR none of them matched, so the row is
            // dropped.
            if (filter.FilterOperator == FilterOP.OR) return false;

            // Under AND, every active criterion matched, so the row is kept.
            if (filter.FilterOperator == FilterOP.AND) return true;

            // Reached only when the operator is neither OR nor AND and at least one criterion is
            // active; such a filter drops every row, since no early return applies to it.
            return false;
        }

        #endregion
        
        #region TRADELIST

        /// <summary>
        /// Applies the same scheme to a trade row in this order: stock, price, lot, client, exec
        /// user, order ID, trade number, type, board, side, office and salesperson. The paired
        /// order row is read only by the office and salesperson checks, because the trade's own
        /// data is not used for those two.
        /// </summary>
        public static bool ApplyFilterTradeList(Code.Message.Trans.Response.Object.TradeListRespond respond, OrderListRespond order, TradeListFilter filter)
        {

            bool flag = true; // flag akan di set false jika ada satupun satu pengaturan dalam filter setting yang di gunakan

            #region STOCK

            if (!string.IsNullOrEmpty(filter.Stock))
            {

                flag = false;

                if (respond.GetFieldData().GetStock().Equals(filter.Stock, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region PRICE

            if (filter.Price != 0)
            {

                flag = false;

                if (respond.GetFieldData().GetPrice().Equals(filter.Price))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region LOT

            if (filter.Qty != 0)
            {

                flag = false;

                // Compares the trade's share quantity directly with filter.Qty; unlike the order
                // list, there is no division by shares per lot.
                if (respond.GetFieldData().GetQtyShares().Equals(filter.Qty))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region CLIENT

            if (!string.IsNullOrEmpty(filter.Client))
            {

                flag = false;

                // The client filter is compared with the trade's customer ID-name value.
                if (respond.GetFieldData().GetCustomerIDName().Equals(filter.Client, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region EXECUSER

            if (!string.IsNullOrEmpty(filter.Execuser))
            {

                flag = false;

                // The exec-user filter is compared with the trade's input-by name.
                if (respond.GetFieldData().GetInputByName().Equals(filter.Execuser, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region ORDERID

            if (!string.IsNullOrEmpty(filter.OrderId))
            {

                flag = false;

                if (respond.GetFieldData().GetOrderID().Equals(filter.OrderId, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region TRADENO

            if (!string.IsNullOrEmpty(filter.TradeNo))
            {

                flag = false;

                // The trade number filter matches the trade ID as a whole string, ignoring case.
                if (respond.GetFieldData().GetTradeID().Equals(filter.TradeNo, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region TYPE

            // STRING ALL ARTINYA SEMUA

            if (!string.IsNullOrEmpty(filter.Type))
            {

                flag = false;

                if (!filter.Type.Equals("All", StringComparison.InvariantCultureIgnoreCase))
                {

                    // MENGECEK APAKAH FILTER YG DILAKUKAN USER SAMA DENGAN YG ADA DIMESSAGE RESPOND

                    if (TradeUtil.ConvertSessionToText(respond.GetFieldData().GetOrderType().ToString()).Equals(filter.Type, StringComparison.InvariantCultureIgnoreCase))
                    {

                        // The trade's order type is converted to a string and passed through
                        // TradeUtil.ConvertSessionToText, so filter.Type is compared with that
                        // function's text for the order type.
                        if (filter.FilterOperator == FilterOP.OR) return true;

                    }
                    else if (filter.FilterOperator == FilterOP.AND)
                    {

                        return false;
                    }

                }
                else
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }

            }

            #endregion

            #region BOARD

            // STRING ALL ARTINYA SEMUA

            if (!string.IsNullOrEmpty(filter.Board))
            {

                flag = false;

                if (!filter.Board.Equals("All", StringComparison.InvariantCultureIgnoreCase))
                {


                    if (respond.GetFieldData().GetBoardCode().Equals(filter.Board, StringComparison.InvariantCultureIgnoreCase))
                    {

                        if (filter.FilterOperator == FilterOP.OR) return true;

                    }
                    else if (filter.FilterOperator == FilterOP.AND)
                    {

                        return false;
                    }

                }
                else
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }

            }

            #endregion

            #region SIDE

            if (filter.Side != 0)
            {

                flag = false;


                if (respond.GetFieldData().GetSide() == filter.Side)
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region OFFICEID

            // These two checks treat null as well as the empty string as off, and they read their
            // values from the paired order rather than from the trade.
            if (!string.IsNullOrEmpty(filter.OfficeId))
            {

                flag = false;

                // order has to be supplied whenever OfficeId or SalesPersonId is set, because its
                // field data is read here.
                if (order.GetFieldData().GetOfficeID() == filter.OfficeId)
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region SALESPERSONID

            if (!string.IsNullOrEmpty(filter.SalesPersonId))
            {

                flag = false;

                if (order.GetFieldData().GetSalesPersonID() == filter.SalesPersonId)
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            // The closing rules match the order list: nothing active keeps the row, OR with no hit
            // drops it, AND with no miss keeps it, and any other operator drops it.
            if (flag) return true;

            if (filter.FilterOperator == FilterOP.OR) return false;

            if (filter.FilterOperator == FilterOP.AND) return true;

            return false;
        }

        #endregion
        
        #region ORDER RULE

        /// <summary>
        /// Applies the same scheme to a rule-order row in this order: stock, price, lot, client,
        /// exec user, rule ID, type, board and side. This list has no status, add-when, office or
        /// salesperson criteria, so those filter fields play no part.
        /// </summary>
        public static bool ApplyFilterOrderRule(Code.Message.Trans.Response.Object.RuleOrderListRespond respond, RuleOrderFilter filter)
        {

            bool flag = true; // flag akan di set false jika ada satupun satu pengaturan dalam filter setting yang di gunakan

            #region STOCK

            if (!string.IsNullOrEmpty(filter.Stock))
            {

                flag = false;

                if (respond.GetFieldData().GetSecurityCode().Equals(filter.Stock, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region PRICE

            if (filter.Price != 0)
            {

                flag = false;

                if (respond.GetFieldData().GetPrice().Equals(filter.Price))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region LOT

            if (filter.Qty != 0)
            {

                flag = false;

                // Qty is matched against the rule's lot quantity as stored, with no conversion
                // from shares.
                if (respond.GetFieldData().GetQtyLot().Equals(filter.Qty))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region CLIENT

            if (!string.IsNullOrEmpty(filter.Client))
            {

                flag = false;

                // client ada pada customername, jadi yg di komparasi jatuhnya ke customer name
                if (respond.GetFieldData().GetCustomerName().Equals(filter.Client, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region EXECUSER

            if (!string.IsNullOrEmpty(filter.Execuser))
            {

                flag = false;

                if (respond.GetFieldData().GetInputByName().Equals(filter.Execuser, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            #region RULEID

            if (!string.IsNullOrEmpty(filter.Ruleid))
            {

                flag = false;

                // The rule ID must match as a whole string ignoring case, so a filter of 1 does
                // not match rule 10.
                if (respond.GetFieldData().GetOrderRuleID().Equals(filter.Ruleid, StringComparison.InvariantCultureIgnoreCase))
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }
            #endregion

            #region TYPE

            if (!string.IsNullOrEmpty(filter.Type))
            {

                flag = false;

                if (!filter.Type.Equals("All", StringComparison.InvariantCultureIgnoreCase))
                {

                    // Uses the order session text in the same way as the order list, so one Type
                    // value selects the same sessions in both lists.
                    if (TradeUtil.ConvertSessionToText(respond.GetFieldData().GetOrderSession()).Equals(filter.Type, StringComparison.InvariantCultureIgnoreCase))
                    {

                        if (filter.FilterOperator == FilterOP.OR) return true;

                    }
                    else if (filter.FilterOperator == FilterOP.AND)
                    {

                        return false;
                    }

                }
                else
                {

                    // All under OR keeps the row immediately.
                    if (filter.FilterOperator == FilterOP.OR) return true;

                }

            }

            #endregion

            #region BOARD

            if (!string.IsNullOrEmpty(filter.Board))
            {

                flag = false;

                if (!filter.Board.Equals("All", StringComparison.InvariantCultureIgnoreCase))
                {

                    if (respond.GetFieldData().GetBoardCode().Equals(filter.Board, StringComparison.InvariantCultureIgnoreCase))
                    {

                        if (filter.FilterOperator == FilterOP.OR) return true;

                    }
                    else if (filter.FilterOperator == FilterOP.AND)
                    {

                        return false;
                    }

                }
                else
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }

            }

            #endregion

            #region SIDE

            if (filter.Side != 0)
            {

                flag = false;

                if (respond.GetFieldData().GetSide() == filter.Side)
                {

                    if (filter.FilterOperator == FilterOP.OR) return true;

                }
                else if (filter.FilterOperator == FilterOP.AND)
                {

                    return false;
                }

            }

            #endregion

            // Same closing rules as the other two lists, with the same outcome for an operator
            // that is neither OR nor AND.
            if (flag) return true;

            if (filter.FilterOperator == FilterOP.OR) return false;

            if (filter.FilterOperator == FilterOP.AND) return true;

            return false;
        }

        #endregion        
    }
}
