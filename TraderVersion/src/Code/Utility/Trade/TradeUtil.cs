using TraderVersion.Code.Utililty.Helper;

namespace TraderVersion.Code.Utility.Trade
{
    /// <summary>
    /// Display text for order and negotiated-deal codes in the order lists.
    /// </summary>
    public class TradeUtil
    {
        /// <summary>
        /// The order session code as text: "0" Day, "1" Session, "2" Nego; anything else "-".
        /// The list filters compare this text with the chosen type.
        /// </summary>
        public static string ConvertSessionToText(string session)
        {
            int type;
            if (!int.TryParse(session, out type))
            {
                return "-";
            }

            return ConverterHelper.ConvertOrderTypeToString(type);
        }

        /// <summary>
        /// An advertising order is a negotiation-board order sent with handling instruction "2"
        /// (the order tracking screen tells them apart the same way).
        /// </summary>
        public static bool IsAdvertising(string boardCode, string handlInst)
        {
            return boardCode == "NG" && handlInst == "2";
        }

        /// <summary>
        /// "0" Unconfirm (waiting for this side to confirm), "1" Confirmed, "2" Rejected; any other
        /// code is shown as it came. The negotiation list opens the confirm form only for
        /// "Unconfirm".
        /// </summary>
        public static string ConvertNegDealStatusToText(string dealStatus)
        {
            switch (dealStatus)
            {
                case "0":
                    return "Unconfirm";
                case "1":
                    return "Confirmed";
                case "2":
                    return "Rejected";
                default:
                    return dealStatus;
            }
        }
    }
}
