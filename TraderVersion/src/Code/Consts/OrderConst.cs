/*
 * Defines the string tags that name the fields of the terminal's server messages, a few int or
 * letter codes used as field values, and the XML names used to save window layouts. Each nested
 * class covers one message type and numbers its fields from "0" on its own. As a result, one tag
 * string means a different field in each class, and a message must be read with the class that
 * matches its type. All values are const, so C# copies them into every caller at compile time, and
 * a change needs those callers rebuilt.
 */
namespace TraderVersion.Code.Consts
{
    /// <summary>
    /// Kumpulan konstanta yang berkaitan dengan Order
    /// </summary>
    public class OrderConst
    {
        /// <summary>
        /// The two banks use parallel triples of tags: bank 1's name, account number and
        /// beneficiary are "3" to "5", and bank 2's are "6" to "8". Each bank 2 tag is the bank 1
        /// tag plus three.
        /// </summary>
        public class UClientDetailMessage
        {
            public const string Z_TAG_USER_ID = "0";
            public const string Z_TAG_USER_ACCOUNT_ID = "1";
            public const string Z_TAG_EMAIL = "2";

            public const string Z_TAG_BANK_1_NAME = "3";
            public const string Z_TAG_BANK_1_ACCOUNT_NO = "4";
            public const string Z_TAG_BANK_1_BENEFICIARY_NAME = "5";

            public const string Z_TAG_BANK_2_NAME = "6";
            public const string Z_TAG_BANK_2_ACCOUNT_NO = "7";
            public const string Z_TAG_BANK_2_BENEFICIARY_NAME = "8";
        }

        /// <summary>
        /// Tags run from "0" to "13" without gaps. The three disclaimers take the consecutive tags
        /// "10", "11" and "12".
        /// </summary>
        public class UClientParameterMessage
        {
            public const string Z_TAG_USER_ID = "0";
            public const string Z_TAG_ALLOW_LOGIN_MOCK = "1";
            public const string Z_TAG_SESSION_MINUTE_TIME = "2";
            public const string Z_TAG_APPROVE_OFFLINE_ACTION = "3";
            public const string Z_TAG_ALLOW_NOTIF_MARGIN = "4";
            public const string Z_TAG_CAN_SPLIT_MATCH_ORDER = "5";
            public const string Z_TAG_MAX_SPLIT_ORDER = "6";
            public const string Z_TAG_ALLOW_AUTO_SPLIT = "7";
            public const string Z_TAG_MAX_ORDER_AUTO_SPLIT = "8";
            public const string Z_TAG_MAX_ORDER_RG_SHARES = "9";
            public const string Z_TAG_Disclaimer1 = "10";
            public const string Z_TAG_Disclaimer2 = "11";
            public const string Z_TAG_Disclaimer3 = "12";
            public const string Z_TAG_BEEP_MINUTE_LIMIT = "13";
        }

        /// <summary>
        /// This layout differs from the client detail message even though both describe a client.
        /// Email is "11" here but "2" there, and "3" here is the account ID rather than a bank
        /// name, so the two must not be read with the same class.
        /// </summary>
        public class UClientAccountInfoDetailMessage
        {
            public const string Z_TAG_USER_ID = "0";
            public const string Z_TAG_USER_NAME = "1";
            public const string Z_TAG_USER_FULL_NAME = "2";
            public const string Z_TAG_ACCOUNT_ID = "3";
            public const string Z_TAG_ACCOUNT_TYPE = "4";
            public const string Z_TAG_USER_STATUS = "5";
            public const string Z_TAG_SALES_PERSON = "6";
            public const string Z_TAG_OFFICE = "7";
            public const string Z_TAG_FIXPHONE = "8";
            public const string Z_TAG_MOBILEPHONE = "9";
            public const string Z_TAG_FAX = "10";
            public const string Z_TAG_EMAIL = "11";
            public const string Z_TAG_INVESTOR = "12";
            public const string Z_TAG_BANK_RDN_INFO = "13";
        }
        /// <summary>
        /// Tags "0" and "1" are the user and account ID, and the rest run without gaps to "27".
        /// </summary>
        public class UPortfolioDetailMessage
        {
            public const string Z_TAG_USER_ID = "0";
            public const string Z_TAG_ACCOUNT_ID = "1";

            public const string Z_TAG_DEPOSIT = "2";
            public const string Z_TAG_AC = "3";
            public const string Z_TAG_BUY = "4";
            public const string Z_TAG_SELL = "5";
            public const string Z_TAG_NET_AC = "6";
            public const string Z_TAG_BID = "7";
            public const string Z_TAG_OFFER = "8";
            public const string Z_TAG_SHORT_OFFER = "9";
            public const string Z_TAG_SHORT_SELL = "10";
            public const string Z_TAG_PROFIT = "11";
            public const string Z_TAG_STOCK_VAL = "12";
            public const string Z_TAG_HAIRCUT_VAL = "13";
            public const string Z_TAG_UNREALIZED = "14";

            public const string Z_TAG_LQVALMP = "15";
            public const string Z_TAG_LQVALCP = "16";
            public const string Z_TAG_OVER_LIMIT = "17";
            public const string Z_TAG_TOPUP = "18";
            public const string Z_TAG_FORCE_SELL = "19";
            public const string Z_TAG_TRADE_LIMIT = "20";

            public const string Z_TAG_BANK_INFO = "21";
            public const string Z_TAG_AC_TX = "22";
            public const string Z_TAG_BANK_COMPANY = "23";

            public const string Z_TAG_MARKET_VALUE = "24";
            public const string Z_TAG_VALCP = "25";
            /// <summary>
            /// Buy today and sell today are "26" and "27" here but "5" and "6" in
            /// UPortfolioDetailMessageB. In this class "5" is Z_TAG_SELL, so reading a B message
            /// with this class would put its buy-today value under sell.
            /// </summary>
            public const string Z_TAG_BUY_TODAY = "26";
            public const string Z_TAG_SELL_TODAY = "27";
        }

        /// <summary>
        /// This second portfolio detail layout shares only the user and account ID tags with
        /// UPortfolioDetailMessage. For example, Z_TAG_AC_TX is "22" there and "9" here.
        /// </summary>
        public class UPortfolioDetailMessageB
        {
            public const string Z_TAG_USER_ID = "0";
            public const string Z_TAG_ACCOUNT_ID = "1";

            public const string Z_TAG_BEGIN_BALANCE_AC = "2";
            public const string Z_TAG_BID_TODAY = "3";
            public const string Z_TAG_OFFER_TODAY = "4";
            public const string Z_TAG_BUY_TODAY = "5";
            public const string Z_TAG_SELL_TODAY = "6";
            public const string Z_TAG_COMMISSION = "7";
            public const string Z_TAG_CAPITAL_TAX = "8";
            public const string Z_TAG_AC_TX = "9";
            public const string Z_TAG_SALDO_TN = "10";
            public const string Z_TAG_BUYING_POWER_TN = "11";
        }

        /// <summary>
        /// Rows are keyed by client ID at "0" rather than user ID. The margin, top-up and
        /// forced-sell ratios sit at "8" to "10" here, while UPortfolioTradingLimitMessage carries
        /// ratios of the same names at "7" to "9".
        /// </summary>
        public class UPortfolioClientPositionMessage
        {
            public const string Z_TAG_CLIENT_ID = "0";
            public const string Z_TAG_CLIENT_ACCOUNT_ID = "1";
            public const string Z_TAG_CLIENT_ACCOUNT_NAME = "2";
            public const string Z_TAG_OFFICE_ID = "3";
            public const string Z_TAG_CASH_END_BALANCE = "4";
            public const string Z_TAG_LQ_VALUE = "5";
            public const string Z_TAG_MP_VALUE = "6";
            public const string Z_TAG_CLIENT_NAME = "7";
            public const string Z_TAG_MARGIN_RATIO = "8";
            public const string Z_TAG_TOPUP_RATIO = "9";
            public const string Z_TAG_FORCED_SELL_RATIO = "10";
        }
        /// <summary>
        /// One message per holding: user, account and stock code at "0" to "2" identify the row,
        /// and the other tags carry that stock's share counts, prices and charges.
        /// </summary>
        public class UPortfolioStockInfoMessage
        {
            public const string Z_TAG_USER_ID = "0";
            public const string Z_TAG_ACCOUNT_ID = "1";
            public const string Z_TAG_STOCK_CODE = "2";

            public const string Z_TAG_BALANCE_SHARES = "3";
            public const string Z_TAG_BUY_TODAY_SHARES = "4";
            public const string Z_TAG_SELL_TODAY_SHARES = "5";
            public const string Z_TAG_BID_TODAY_SHARES = "6";
            public const string Z_TAG_OFFER_TODAY_SHARES = "7";

            public const string Z_TAG_MARKET_PRICE = "8";
            public const string Z_TAG_CLOSE_PRICE = "9";
            public const string Z_TAG_AVG_PRICE = "10";

            public const string Z_TAG_LIQUIDITY = "11";
            public const string Z_TAG_HAIRCUT = "12";
            public const string Z_TAG_SHARE_PER_LOT = "13";
            public const string Z_TAG_LPP = "14";

            /// <summary>
            /// The TN share counts come in a different order from the regular ones. Regular counts
            /// are buy, sell, bid, offer at "4" to "7"; the TN counts are bid, offer, buy, sell at
            /// "15" to "18".
            /// </summary>
            public const string Z_TAG_BID_TN_TODAY_SHARES = "15";
            public const string Z_TAG_OFFER_TN_TODAY_SHARES = "16";
            public const string Z_TAG_BUY_TN_TODAY_SHARES = "17";
            public const string Z_TAG_SELL_TN_TODAY_SHARES = "18";

            public const string Z_TAG_COMMISSION = "19";
            public const string Z_TAG_CAPITAL_GAIN_TAX = "20";
        }

        /// <summary>
        /// Tags run from "0" to "18" without gaps. Z_TAG_ADJUSTED_LIMIT at "6" and
        /// Z_TAG_ADJUSTED_LIMIT_TYPE at "18" are separate fields.
        /// </summary>
        public class UPortfolioTradingLimitMessage
        {
            public const string Z_TAG_USER_ID = "0";
            public const string Z_TAG_ACCOUNT_ID = "1";
            public const string Z_TAG_TRADING_LIMIT_METHOD = "2";
            public const string Z_TAG_CASH_MARGIN = "3";
            public const string Z_TAG_STOCK_MARGIN = "4";
            public const string Z_TAG_MIN_TRADE_LIMIT = "5";

            public const string Z_TAG_ADJUSTED_LIMIT = "6";
            public const string Z_TAG_MARGIN_RATIO = "7";
            public const string Z_TAG_TOPUP_RATIO = "8";
            public const string Z_TAG_FORCED_SELL_RATIO = "9";
            public const string Z_TAG_CREDIT_LIMIT = "10";
            public const string Z_TAG_TRADING_LIMIT = "11";
            public const string Z_TAG_RATIO_MP = "12";
            public const string Z_TAG_RATIO_LQ = "13";
            public const string Z_TAG_FORCED_SELL = "14";
            public const string Z_TAG_MAX_TRADE_LIMIT = "15";
            public const string Z_TAG_TOPUP_LQ = "16";
            public const string Z_TAG_FORCED_SELL_LQ = "17";
            public const string Z_TAG_ADJUSTED_LIMIT_TYPE = "18";
        }

        /// <summary>
        /// The client account ID is "2" here but "1" in UPortfolioClientPositionMessage. The MP
        /// ratio is "12" both here and in UPortfolioTradingLimitMessage, but the LQ ratio is "11"
        /// here and "13" there.
        /// </summary>
        public class UPortfolioClientNotificationMessage
        {
            public const string Z_TAG_CLIENT_ID = "0";
            public const string Z_TAG_CLIENT_NAME = "1";
            public const string Z_TAG_CLIENT_ACCOUNT_ID = "2";
            public const string Z_TAG_CLIENT_ACCOUNT_NAME = "3";
            public const string Z_TAG_CLIENT_ACCOUNT_TYPE = "4";
            public const string Z_TAG_NOTIFICATION_TYPE = "5";
            public const string Z_TAG_NOTIFICATION_LEVEL = "6";
            public const string Z_TAG_NOTIFICATION_MESSAGE = "7";
            public const string Z_TAG_CASH_ENDING_BALANCE = "8";
            public const string Z_TAG_MARKET_VALUE = "9";
            public const string Z_TAG_LQ_VALUE = "10";
            public const string Z_TAG_RATIO_LQ = "11";
            public const string Z_TAG_RATIO_MP = "12";
            public const string Z_TAG_NOTIF_DAYS = "13";
        }

        /// <summary>
        /// Mendefinisikan field no yang dikirim oleh jats melalui l1 order message
        /// </summary>
        public static class ORDER_LIST_FIELD_NO
        {
            /// <summary>
            /// Order tags run from "0" to "73" with no gaps. ORDER_ID "0" and JATS_ORDER_NO "9"
            /// each have PREV_ and NEXT_ fields of their own, at "19"/"43" and "32"/"42".
            /// </summary>
            public const string ORDER_ID = "0";
            public const string CLIENT_USERNAME = "1";
            public const string SECURITY_CODE = "2";
            public const string BROKER_CODE = "3";
            public const string ORDER_GROUP_ID = "4";
            public const string SALES_CODE = "5";
            public const string ORDER_DATE = "6";
            public const string ORDER_TIME = "7";
            public const string JATS_ORDER_TIME = "8";
            public const string JATS_ORDER_NO = "9";
            public const string SIDE = "10";
            public const string ORDER_STATUS = "11";
            public const string ORDER_SESSION = "12";
            public const string BOARD_CODE = "13";
            public const string QTY_SHARES = "14";
            public const string PRICE = "15";
            public const string HANDL_INST = "16";
            public const string BROKER_REF = "17";
            public const string LAST_UPDATE = "18";
            public const string PREV_ORDER_ID = "19";
            public const string MSG_STATUS = "20";
            public const string QTY_SHARES_MATCH = "21";
            public const string APPROVED_BY = "22";
            public const string APPROVED_DATE = "23";
            public const string APPROVED_TIME = "24";
            public const string USER_AMEND = "25";
            public const string USER_WITHDRAW = "26";
            public const string USER_SPLIT = "27";
            public const string TRADING_LIMIT = "28";
            public const string STOCK_BALANCE = "29";
            public const string PRICE_MATCH = "30";
            public const string SHORT_SELL = "31";
            public const string PREV_JATS_ORDER_NO = "32";
            public const string ORDER_ID_PARTNER = "33";
            public const string IN_BASKET = "34";
            public const string WITHDRAW_SENDTIME = "35";
            public const string WITHDRAW_ARRIVETIME = "36";
            public const string AMEND_SENDTIME = "37";
            public const string AMEND_ARRIVETIME = "38";
            public const string LAST_MATCH_TIME = "39";
            public const string SPLIT_QTY = "40";
            public const string USER_TYPE = "41";
            public const string NEXT_JATS_ORDER_NO = "42";
            public const string NEXT_ORDER_ID = "43";
            public const string SHARE_PER_LOT = "44";
            public const string MARKET_TYPE = "45";
            public const string CURRENCY = "46";
            public const string PREV_DONE_VOL = "47";
            public const string LIQUIDITY = "48";
            public const string CURRENT_RATIO = "49";
            public const string OFFICE_ID = "50";
            public const string SALES_PERSON_ID = "51";
            public const string CONTROLLER_ID = "52";
            public const string DEALER_ID = "53";
            public const string SEND_TIME = "54";
            public const string CLIENT_IP = "55";
            public const string CLIENT_LOCAL_IP = "56";
            public const string CLIENT_COMP_INFO = "57";
            public const string INPUT_BY = "58";
            public const string PREOPENING = "59";
            public const string GLOBAL_ORDER_ID = "60";
            public const string OPEN_TIME = "61";
            public const string MARKET_REF = "62";
            public const string NEED_APPROVE_BY = "63";
            public const string INVESTOR_ID = "64";
            public const string ORDER_RULE_ID = "65";
            public const string USER_ACCOUNT_ID = "66";
            public const string ACCOUNT = "67";
            public const string USER_REJECT = "68";
            public const string USER_EXECUTOR = "69";
            public const string CLIENT_ID = "70";
            public const string QTY_SHARES_TRADE_DONE = "71";
            public const string SETTLE_DATE = "72";
            public const string INSTRUCTION = "73";
        }

        /// <summary>
        /// Trade tags are numbered independently of the order list. ORDER_ID is "11" and
        /// JATS_ORDER_NO is "6" here, against "0" and "9" in ORDER_LIST_FIELD_NO, so linking a
        /// trade to an order means reading each value with its own class.
        /// </summary>
        public static class TRADE_LIST_FIELD_NO
        {
            public const string TRADE_ID = "0";
            public const string TRADE_DATE = "1";
            public const string TRADE_TIME = "2";
            public const string JATS_TRADE_TIME = "3";
            public const string TRADE_STATUS = "4";
            public const string JATS_TRADE_NO = "5";
            public const string JATS_ORDER_NO = "6";
            public const string REF_BROKER_CODE = "7";
            public const string PRICE = "8";
            public const string QTY_SHARES = "9";
            public const string QTY_LEAVES = "10";
            public const string ORDER_ID = "11";
            public const string CUSTOMER_ID = "12";
            public const string SIDE = "13";
            public const string BOARD_CODE = "14";
            public const string INPUT_BY = "15";
            public const string STOCK = "16";
            public const string TYPE = "17";
            public const string USER_EXECUTOR = "18";
            public const string CUSTOMER_ID_NAME = "19";
            public const string INPUT_BY_NAME = "20";
            public const string USER_EXEC_NAME = "21";
            public const string CLIENT_ACC_NAME = "22";
            public const string CLIENT_ACC_TYPE = "23";
        }

        /// <summary>
        /// A favourite group is a single row: its ID, owner, group name and the whole StockList
        /// travel in four tags.
        /// </summary>
        public static class FAVOURITE_STOCK_FIELD_NO
        {
            public const string FavID = "0";
            public const string UserID = "1";
            public const string GroupName = "2";
            public const string StockList = "3";
        }

        /// <summary>
        /// The limits come in pairs at consecutive tags: Z_TAG_LIMIT_1 "7" with Z_TAG_USE_LIMIT_1
        /// "8", and Z_TAG_LIMIT_2 "9" with Z_TAG_USE_LIMIT_2 "10".
        /// </summary>
        public static class TRADING_LIMIT_FIELD_NO
        {
            public const string Z_TAG_BROKER_ID = "0";
            public const string Z_TAG_SEQUENCE_NUM = "1";
            public const string Z_TAG_CURRENCY = "2";
            public const string Z_TAG_DESCRIPTION = "3";
            public const string Z_TAG_OPEN_CASH_BALANCE = "4";
            public const string Z_TAG_CURRENT_CASH_POSITION = "5";
            public const string Z_TAG_PLANNED_CASH_POSITION = "6";
            public const string Z_TAG_LIMIT_1 = "7";
            public const string Z_TAG_USE_LIMIT_1 = "8";
            public const string Z_TAG_LIMIT_2 = "9";
            public const string Z_TAG_USE_LIMIT_2 = "10";
        }

        public static class ORDER_BOARD_CODE
        {
            /// <summary>
            /// These are int values, not field tags. BOARD_RG is 0, so an int left at its default
            /// of 0 compares equal to BOARD_RG.
            /// </summary>
            public const int BOARD_RG = 0;
            public const int BOARD_TN = 1;
            public const int BOARD_NG = 2;
        }

        public static class ORDER_SIDE_CODE
        {
            /// <summary>
            /// Side codes start at 1, so 0, the default int, matches neither buy nor sell.
            /// </summary>
            public const int SIDE_BUY = 1;
            public const int SIDE_SELL = 2;
        }

        public static class ORDER_TYPE_SESSION
        {
            /// <summary>
            /// Each int code sits next to its display text, and the pairs must stay matched: DAY 0
            /// with "Day", SESSION 1 with "Session", NEGO 2 with "Nego".
            /// </summary>
            public const int DAY = 0;
            public const string DAY_TEXT = "Day";
            public const int SESSION = 1;
            public const string SESSION_TEXT = "Session";
            public const int NEGO = 2;
            public const string NEGO_TEXT = "Nego";
        }

        public static class ORDER_ACCOUNT
        {
            /// <summary>
            /// These are single lowercase letters. Default C# string equality is case-sensitive, so
            /// "I" does not equal INDONESIA.
            /// </summary>
            public const string INDONESIA = "i";
            public const string ASING = "a";
            public const string SENDIRI = "s";

        }

        public static class HOLIDAY_LIST_FIELD_NO
        {
            /// <summary>
            /// A holiday row carries only its date at "0" and a description at "1".
            /// </summary>
            public const string DATE = "0";
            public const string HOLIDAY_DESCRIPTION = "1";
        }

        public static class ORDER_SEND_TO
        {
            /// <summary>
            /// These are int values. The string tag IN_BASKET "34" in ORDER_LIST_FIELD_NO shares
            /// the name but names a field, not a value.
            /// </summary>
            public const int JONEC = 0;
            public const int IN_BASKET = 1;
        }

        public static class HIST_ORDER_RULE_FIELD_NO
        {
            public const string Id = "0";
            public const string Stock = "1";
            public const string Side = "2";
            public const string Price = "3";
            public const string PriceRule = "4";
            public const string QtyLot = "5";
            public const string CustomerName = "6";
            public const string InputBy = "7";
            /// <summary>
            /// These are declared out of tag order: Board is "8" and OrderSession is "9". The tag
            /// values, not their order in the source, decide the mapping.
            /// </summary>
            public const string OrderSession = "9";
            public const string Board = "8";
            public const string QtySplit = "10";
            public const string RuleDate = "11";
            public const string RuleExpiredDate = "12";
            public const string MatchTime = "13";
            /// <summary>
            /// WithdrawTime is "15" and UserWithdrawName is "14" here, the reverse of
            /// RULE_ORDER_LIST_FIELD_NO, where they are "14" and "15". The two rule classes cannot
            /// be swapped for each other when reading these fields.
            /// </summary>
            public const string WithdrawTime = "15";
            public const string UserWithdrawName = "14";
            public const string ClientAccountID = "16";
            public const string AmendTime = "17";
            public const string UserAmendName = "18";
            public const string NextOrderRuleID = "19";
        }

        public static class RULE_ORDER_LIST_FIELD_NO
        {
            /// <summary>
            /// This class covers the same rule fields as HIST_ORDER_RULE_FIELD_NO under partly
            /// different names, but tags "1" to "10" are laid out differently. For example, Side is
            /// "4" here and "2" there. Tags "11" to "19" line up, except for the withdraw pair.
            /// </summary>
            public const string OrderRuleID = "0";
            public const string CustomerName = "1";
            public const string SecurityCode = "2";
            public const string InputBy = "3";
            public const string Side = "4";
            public const string OrderSession = "5";
            public const string BoardCode = "6";
            public const string QtyLot = "7";
            public const string Price = "8";
            public const string SplitQty = "9";
            public const string PriceRule = "10";
            public const string RuleDate = "11";
            public const string RuleExpDate = "12";
            public const string RuleMatchTime = "13";
            public const string WithdrawTime = "14";
            public const string UserWithdrawName = "15";
            public const string ClientAccountID = "16";
            public const string AmendTime = "17";
            public const string UserAmendName = "18";
            public const string NextOrderRuleID = "19";
        }
    }

    public class XmlConst
    {
        /// <summary>
        /// These are the names used in the saved workspace XML: a Workspace root and one Form per
        /// window, with its ID, type, position, size and parameters. XML names are case-sensitive,
        /// so renaming a key means it no longer matches layouts already saved under the old name.
        /// </summary>
        public const string XML_WORKSPACE_ROOT = "Workspace";
        public const string XML_WORKSPACE_FORM = "Form";
        public const string XML_WORKSPACE_FORM_ID = "ID";
        public const string XML_WORKSPACE_FORM_TYPE = "Type";

        /// <summary>
        /// Position and size are stored twice under separate keys: as absolute X, Y, Width and
        /// Height, and as the percentage forms XP, YP, WidthP and HeightP.
        /// </summary>
        public const string XML_WORKSPACE_FORM_LEFT = "X";
        public const string XML_WORKSPACE_FORM_TOP = "Y";
        public const string XML_WORKSPACE_FORM_WIDTH = "Width";
        public const string XML_WORKSPACE_FORM_HEIGHT = "Height";

        public const string XML_WORKSPACE_FORM_LEFT_PERCENT = "XP";
        public const string XML_WORKSPACE_FORM_TOP_PERCENT = "YP";
        public const string XML_WORKSPACE_FORM_WIDTH_PERCENT = "WidthP";
        public const string XML_WORKSPACE_FORM_HEIGHT_PERCENT = "HeightP";

        public const string XML_WORKSPACE_FORM_PARAM = "Param";
        /// <summary>
        /// The filter keys cover stock, board, buyer, seller and broker. Each GridLayout entry
        /// pairs a grid Name with its saved Content.
        /// </summary>
        public const string XML_WORKSPACE_FORM_DICT_FILTER = "Filter";
        public const string XML_WORKSPACE_FORM_DICT_FILTER_STOCK = "Stock";
        public const string XML_WORKSPACE_FORM_DICT_FILTER_BOARD = "Board";
        public const string XML_WORKSPACE_FORM_DICT_FILTER_BUYER = "Buyer";
        public const string XML_WORKSPACE_FORM_DICT_FILTER_SELLER = "Seller";
        public const string XML_WORKSPACE_FORM_DICT_FILTER_BROKER = "Broker";
        public const string XML_WORKSPACE_FORM_GRID_LAYOUT = "GridLayout";
        public const string XML_WORKSPACE_FORM_GRID_NAME = "Name";
        public const string XML_WORKSPACE_FORM_GRID_LAYOUT_CONTENT = "Content";
    }

}
