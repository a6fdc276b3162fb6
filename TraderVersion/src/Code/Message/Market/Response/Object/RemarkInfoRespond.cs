/*
 * Classifies a remark message about a stock by its message code and turns that class into a
 * display description. AssignValue picks the remark type from field 2 by a case-insensitive match
 * on four codes, then stores the stock and margin status from fields 3 and 4. GetDescription later
 * maps the stored type to a fixed English phrase.
 */
using System;
using TraderVersion.Message.Market;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class RemarkInfoRespond : MarketMessage
    {
        public RemarkInfoRespond()
        {
        }


        private ERemarkInfoType remarkType;
        private String stock;
        private String marginStatus;


        public ERemarkInfoType GetRemarkType()
        {
            return remarkType;
        }

        public void SetRemarkType(ERemarkInfoType remarkType)
        {
            this.remarkType = remarkType;
        }

        public string GetStock()
        {
            return stock;
        }

        public void SetStock(string stock)
        {
            this.stock = stock;
        }

        public string GetMarginStatus()
        {
            return marginStatus;
        }

        public void SetMarginStatus(string marginStatus)
        {
            this.marginStatus = marginStatus;
        }

        /// <summary>
        /// Any type other than the four handled gives an empty string, not null.
        /// </summary>
        public String GetDescription()
        {
            String remarks = "";

            switch (remarkType)
            {
                case ERemarkInfoType.REMARK_INFO_MARGINABLE_STOCK:
                    remarks = "Marginable Securities";
                    break;
                case ERemarkInfoType.REMARK_INFO_UNMARGINABLE_STOCK:
                    remarks = "Unmarginable Securities";
                    break;
                case ERemarkInfoType.REMARK_INFO_FIRST_BOARD:
                    remarks = "Traded on the Primary Board";
                    break;
                case ERemarkInfoType.REMARK_INFO_SECONDARY_BOARD:
                    remarks = "Traded on the Secondary Board";
                    break;
                default:
                    break;
            }

            return remarks;
        }

        public bool AssignValue(String[] arrData)
        {
             AssignHeaderValue(arrData);

             // Codes are compared with invariant culture, ignoring case, so "RIMS" and "rims"
             // match alike. If field 2 matches none of the four, remarkType keeps whatever it held
             // before, which for a new object is the enum's default value.
             if (arrData[2].Equals("rims", StringComparison.InvariantCultureIgnoreCase) == true)
             {
                 SetRemarkType(ERemarkInfoType.REMARK_INFO_MARGINABLE_STOCK);
             }
             else if (arrData[2].Equals("rius", StringComparison.InvariantCultureIgnoreCase) == true)
             {
                 SetRemarkType(ERemarkInfoType.REMARK_INFO_UNMARGINABLE_STOCK);
             }
             else if (arrData[2].Equals("rifb", StringComparison.InvariantCultureIgnoreCase) == true)
             {
                 SetRemarkType(ERemarkInfoType.REMARK_INFO_FIRST_BOARD);
             }
             else if (arrData[2].Equals("risb", StringComparison.InvariantCultureIgnoreCase) == true)
             {
                 SetRemarkType(ERemarkInfoType.REMARK_INFO_SECONDARY_BOARD);
             }

             // Stock and margin status are read whatever code arrived; the array needs at least
             // five elements.
             SetStock(arrData[3]);
             SetMarginStatus(arrData[4]);

             return true;
        }
    }   
}
