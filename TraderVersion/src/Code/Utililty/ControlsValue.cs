/*
 * Turns raw trading values into display values: signed changes into up or down arrow characters,
 * numeric order sides into labels, and one-letter account types into category names. Each method
 * is a standalone static lookup with no shared state.
 */
namespace TraderVersion.Code.Utililty
{
    using System;

    public static class ControlsValue
    {
        /// <summary>
        /// The arrows are chars, so the symbol methods return them boxed as object, or null when no
        /// arrow applies.
        /// </summary>
        private const char UP_ARROW_UNICODE = '▲';
        private const char DOWN_ARROW_UNICODE = '▼';

        public static Object GetDataGridViewCellSymbol(double inputChange)
        {
            Object symbol = null;

            try
            {
                // A change of zero gives null, and so does NaN, because every comparison with NaN
                // is false.
                if (inputChange > 0)
                {
                    symbol = UP_ARROW_UNICODE;
                }
                else if (inputChange < 0)
                {
                    symbol = DOWN_ARROW_UNICODE;
                }
            }
            catch (System.Exception)
            {
            }

            return symbol;
        }
        
        /// <summary>
        /// This extension on string matches only the exact strings + and -. A null string throws
        /// inside the try and is caught, so it also returns null.
        /// </summary>
        public static Object GetDataGridViewCellSymbol(this string inputChange)
        {
            Object symbol = null;

            try
            {
                if (inputChange.Equals("+") == true)
                {
                    symbol = UP_ARROW_UNICODE;
                }
                else if (inputChange.Equals("-") == true)
                {
                    symbol = DOWN_ARROW_UNICODE;
                }
            }
            catch (System.Exception)
            {
            }

            return symbol;
        }

        public static string GetBidOfferOrderTypeString(int side)
        {
            string orderStatus = "";
            // Any side outside 1 to 4 returns an empty string.
            switch (side)
            {
                case 1:
                    orderStatus = "Bid";
                    break;
                case 2:
                    orderStatus = "Offer";
                    break;
                case 3:
                    orderStatus = "Cancel/Amend Bid";
                    break;
                case 4:
                    orderStatus = "Cancel/Amend Offer";
                    break;
            }


            return orderStatus;
        }


        /// <summary>
        /// Get Account Type Category String 
        /// </summary>
        /// <param name="accountType">R = Regular, N = Netting, M = Margin</param>
        /// <returns>Category Name</returns>
        public static string GetCategoryFromAccountType(string accountType)
        {
                // The comparison ignores case, so m gives Margin, and any other code is returned
                // unchanged (X stays X). There is no try here, so a null accountType throws from
                // Equals.
                string result = accountType;
                if (accountType.Equals("R", System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    result = "Regular";
                }
                else if (accountType.Equals("N", System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    result = "Netting";
                }
                else if (accountType.Equals("M", System.StringComparison.InvariantCultureIgnoreCase) == true)
                {
                    result = "Margin";
                }
                return result;
        }


    }
}
