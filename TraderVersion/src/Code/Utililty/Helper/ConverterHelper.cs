/*
 * Turns short codes from order and trade data into display text. It covers order-tracking status
 * letters, sides given either as a letter or as a number, and order types given as a number. Each
 * method is a standalone switch with no shared state. Any code a method does not handle, null
 * included, comes back as "-", so callers always receive a non-null string.
 */
using System;
using TraderVersion.Message.Trans.Response.Object;

namespace TraderVersion.Code.Utililty.Helper
{
    public class ConverterHelper
    {
        public static string ConvertStatusInOrderTrackingToDesc(string status)
        {
            // Matching is case-sensitive, so lower-case "q" or "d" falls through to "-".
            switch (status)
            {

                case "Q":
                    return "In Queue";
                case "D":
                    return "Done";
                case "P":
                    return "Partial Match";
                case "C":
                    return "Cancel";
            }

            return "-";
        }

        public static string ConvertToBSType(string type)
        {
            // Case decides the meaning here: upper-case B and S give Buy and Sell, while
            // lower-case b and o give Bid and Offer.
            switch (type)
            {

                case "B":
                    return "Buy";
                case "S":
                    return "Sell";
                case "b":
                    return "Bid";
                case "o":
                    return "Offer";
                case "-":
                    return "-";
            }

            return "-";

        }

        public static string ConvertToBSType(Int32 type)
        {
            // Numeric side codes map 1 to Buy, 2 to Sell, 3 to Bid and 4 to Offer; 0 and any other
            // number give "-".
            switch (type)
            {

                case 1:
                    return "Buy";
                case 2:
                    return "Sell";
                case 3:
                    return "Bid";
                case 4:
                    return "Offer";
                case 0:
                    return "-";
            }

            return "-";
        }

        public static string ConvertOrderTypeToString(int type)
        {
            // Codes map 0 to Day, 1 to Session and 2 to Nego; for example 3 or -1 returns "-".
            switch (type)
            {
                case 1:
                    return "Session";
                
                case 0:
                    return "Day";
                
                case 2:
                    return "Nego";

            }

            return "-";
        }
    }
}
