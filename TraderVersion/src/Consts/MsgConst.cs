/*
 * Holds the codes used to build and read the program's messages: short command identifiers, status
 * and type codes, market codes, field separators, and a few helpers that turn codes into display
 * text. The order helpers work as a chain. GetOrderStatusText maps a numeric status code such as
 * "2" to a text code such as "M", and the OrderStatusFilter checks take that text code, not the
 * numeric one, to decide which order actions apply. Each lookup uses exact, case-sensitive string
 * or integer matching and returns an empty string when nothing matches, while the filters return
 * false. Nothing is instance state: every member is const or static, so callers need no setup or
 * call order.
 */
using System;

namespace TraderVersion.Consts
{
    /// <summary>
    /// Only constants, nested static classes and static methods live here, so the class is never
    /// instantiated to be used. Several values repeat across groups ("0", "1", "C", "o", "a", "-"),
    /// so a value only has meaning together with the field it was read from.
    /// </summary>
    public class MsgConst
    {

        #region GENERAL
        #region MESSAGE_STORAGE
        /// <summary>
        /// Each constant is one short code that tags a message kind. Lengths vary, so code that
        /// reads the command must match the whole string rather than a fixed number of characters.
        /// </summary>
        public static class MessageTsCommandList
        {
            public const string TS_STATUS = "tsst";
            public const string TRANSACTION_MESSAGE = "tmsg";
            public const string ORDER_REGULAR_REQUEST = "odrr";
            public const string ORDER_SEND_REQUEST = "odrs";
            public const string ORDER_APPROVAL_REQUEST = "odap";
            public const string ORDER_APPROVAL_LIST_REQUEST = "odal";
            public const string ORDER_REGULAR_AMEND_REQUEST = "odra";
            public const string ORDER_REGULAR_WITHDRAW_REQUEST = "odrw";
            public const string ORDER_NEGO_REQUEST = "odnr";
            public const string NEGDEAL_LIST_REQUEST = "nglr";
            public const string RULE_ORDER_LIST_REQUEST = "rolr";
            public const string ORDER_RULE_AMEND_REQUEST = "odua";
            public const string ORDER_ADVERT_REQUEST = "odar";
            public const string ORDER_LIST_REQUEST = "odlr";
            public const string TRADE_LIST_REQUEST = "tdlr";
            public const string TS_LIST_IDENTITY = "lsst";
            public const string MEMBER_LIST = "mlst";
            /// <summary>
            /// This code has only two characters, unlike most of its neighbours, which is why
            /// fixed-width reads of the command would fail.
            /// </summary>
            public const string TS_TIME_UPDATE = "tm";
            public const string NON_REGULAR_ORDER_LIST = "nrol";
            public const string TS_STOCK_DATA = "tstk";
            public const string FAVOURITE_STOCK = "stkg";
            public const string CHANGE_PASSWORD_ONE = "chp1";
            public const string CHANGE_PASSWORD_TWO = "chp2";
            public const string ORDER_RULE_WITHDRAW = "oduw";
            public const string HIST_ORDER_RULE = "horu";
            public const string HIST_ORDER_LIST = "horl";
            public const string TRADING_LIMIT = "btlm";
            public const string PIN2_LOGIN = "pin2";
            public const string DEPOSIT_CONFIRMATION = "dpsc";
            public const string CASH_WITDRAWAL = "cwdr";
            public const string BROKER_BANK_LIST = "brbl";
            public const string CURRENT_USER_DETAIL_INFO = "cudi";
            public const string CURRENT_USER_PARAMETER = "cupi";
            /// <summary>
            /// MsgConst.REPORT_FILE near the end of the class holds the same "rptf", so comparing
            /// against either constant matches the same command.
            /// </summary>
            public const string REPORT_FILE = "rptf";
            public const string PORTFOLIO_TRADING_LIMIT = "prtl";
            public const string PORTFOLIO_STOCK_INFO = "prsi";
            public const string PORTFOLIO_DETAIL = "prdt";
            public const string CLIENT_ACCOUNT_INFORMATION_DETAIL = "caid";
            public const string PORTFOLIO_GROUP_INFO = "pgif";
            public const string TS_LINK = "urdt";
            public const string HOLIDAY_LIST = "hols";
            public const string CLIENT_POSITION = "clps";
            public const string CLIENT_NOTIFICATION = "clnf";
            public const string ORDER_MATCH_SPLIT = "spmo";
            public const string CASH_WITHDRAWAL_LIST = "cwls";
            public const string CASH_WITHDRAWAL_CANCEL = "cwdc";
            public const string ORDER_SPLIT_LIST = "osls";
            public const string USER_ACCESS_LEVEL = "uacl";
            public const string DATA_NOTIFICATION = "dtnf";
            public const string DISCLAIMER_REQUEST = "dcrr";
            public const string DAILY_ALERT = "dalr";
            public const string RUNNING_TEXT = "rnte";
            public const string IPO_LIST = "epls";
            public const string IPO_DETAIL = "epdt";
            public const string IPO_NEW_ORDER = "epno";
            public const string IPO_AMEND_ORDER = "epao";
            public const string IPO_CANCEL_ORDER = "epco";
            public const string IPO_ORDER_LIST = "epol";
            public const string CONFIRM_PROSPECTUS = "epcp";
            public const string PREFERENCE = "svpf";
        }
        #endregion

        #region SEPARATOR_LIST
        /// <summary>
        /// The string and char forms hold the same '|'. The string suits concatenation and the char
        /// suits string.Split(char), so both must be changed together if the delimiter ever
        /// changes.
        /// </summary>
        public const string MESSAGE_MAIN_SEPARATOR = "|";
        public const char MESSAGE_MAIN_SEPARATOR_CHAR = '|';
        #endregion
        #endregion

        #region TS_STATUS
        #region SERVERSTATUS ID
        /// <summary>
        /// Status values are strings, not integers, so they must be compared with string equality.
        /// A numeric 1 will not match CONNECTED.
        /// </summary>
        public static class ServerStatusID
        {
            public const string DISCONNECTED = "0";
            public const string CONNECTED = "1";
            public const string UNKNOWN = "2";
        }
        #endregion
        #endregion

        #region TRANSACTION_MESSAGE
        #region MESSAGE_LEVEL
        /// <summary>
        /// Single lowercase letters compared case-sensitively, so "E" does not match ERROR.
        /// </summary>
        public static class MessageLevelType
        {
            public const string ERROR = "e";
            public const string INFO = "i";
            public const string WARNING = "w";
            public const string BACKGROUND = "b";
            public const string CONSOLE = "c";
        }
        #endregion
        #endregion

        #region LOGIN_REQUEST
        public const string LOGIN_CENTER_APP_IDENTITY = "lc";
        #endregion

        #region ORDER
        #region ORDER_STATUS
        /// <summary>
        /// Each numeric status code is paired with a short text code. PENDING ("6") and SPLIT
        /// ("12") have no text partner, and NEED_APPROVE and APPROVED share the same text "E", so
        /// the text code alone cannot tell those two apart.
        /// </summary>
        public static class OrderStatus
        {
            public const string ORDER_STATUS_NEW = "0";
            public const string ORDER_STATUS_NEW_TEXT = "O";
            public const string ORDER_STATUS_PARTIAL_MATCH = "1";
            public const string ORDER_STATUS_PARTIAL_MATCH_TEXT = "P";
            public const string ORDER_STATUS_FULL_MATCH = "2";
            public const string ORDER_STATUS_FULL_MATCH_TEXT = "M";
            public const string ORDER_STATUS_CANCEL = "4";
            public const string ORDER_STATUS_CANCEL_TEXT = "W";
            public const string ORDER_STATUS_AMEND = "5";
            public const string ORDER_STATUS_AMEND_TEXT = "A";
            public const string ORDER_STATUS_PENDING = "6";
            public const string ORDER_STATUS_CLOSE = "7";
            public const string ORDER_STATUS_CLOSE_TEXT = "C";
            public const string ORDER_STATUS_REJECT = "8";
            public const string ORDER_STATUS_REJECT_TEXT = "R";
            public const string ORDER_STATUS_NEED_APPROVE = "10";
            public const string ORDER_STATUS_NEED_APPROVE_TEXT = "E";
            public const string ORDER_STATUS_APPROVED = "11";
            /// <summary>
            /// Because this equals ORDER_STATUS_NEED_APPROVE_TEXT, any filter that tests "E" treats
            /// awaiting-approval and approved orders the same way.
            /// </summary>
            public const string ORDER_STATUS_APPROVED_TEXT = "E";
            public const string ORDER_STATUS_SPLIT = "12";
            public const string ORDER_STATUS_WAIT_OPEN = "13";
            /// <summary>
            /// The text codes come in families: a WAIT code is a lowercase letter plus '*', a
            /// BASKET code is the bare lowercase letter, and a PENDING_UNTIL code is a lowercase
            /// letter plus '~'. "o", "o*" and "o~" are therefore distinct and must be matched
            /// whole, and each differs from the uppercase "O" for a new order.
            /// </summary>
            public const string ORDER_STATUS_WAIT_OPEN_TEXT = "o*";
            public const string ORDER_STATUS_WAIT_WITHDRAWN = "14";
            public const string ORDER_STATUS_WAIT_WITHDRAWN_TEXT = "w*";
            public const string ORDER_STATUS_WAIT_AMEND = "15";
            public const string ORDER_STATUS_WAIT_AMEND_TEXT = "a*";
            public const string ORDER_STATUS_BASKET_OPEN = "16";
            public const string ORDER_STATUS_BASKET_OPEN_TEXT = "o";
            public const string ORDER_STATUS_BASKET_WITHDRAWN = "17";
            public const string ORDER_STATUS_BASKET_WITHDRAWN_TEXT = "w";
            public const string ORDER_STATUS_BASKET_AMEND = "18";
            public const string ORDER_STATUS_BASKET_AMEND_TEXT = "a";
            public const string ORDER_STATUS_APPROVE_GIVE_UP = "19";
            public const string ORDER_STATUS_APPROVE_GIVE_UP_TEXT = "E-";
            public const string ORDER_STATUS_PENDING_UNTIL_TRADING = "20";
            public const string ORDER_STATUS_PENDING_UNTIL_TRADING_TEXT = "o~";
            public const string ORDER_STATUS_PENDING_UNTIL_AMEND = "21";
            public const string ORDER_STATUS_PENDING_UNTIL_AMEND_TEXT = "a~";
            public const string ORDER_STATUS_PENDING_UNTIL_WITHDRAW = "22";
            public const string ORDER_STATUS_PENDING_UNTIL_WITHDRAW_TEXT = "w~";
            
            #region GET_ORDER_STATUS_TEXT
            /// <summary>
            /// A C# switch on a string compares ordinally and whole, so "2" returns "M" but " 2" or
            /// "02" returns "". Codes with no case ("6", "12"), unknown codes and null all fall
            /// through and return the empty string set at the start. The result is the form that
            /// the OrderStatusFilter methods expect.
            /// </summary>
            public static string GetOrderStatusText(string orderStatus)
            {
                // The starting value is what callers receive when no case matches, so a caller
                // that tests for an empty string is how an unmapped status is detected.
                string orderStatusText = "";
                switch (orderStatus)
                {
                    case ORDER_STATUS_NEW: orderStatusText = ORDER_STATUS_NEW_TEXT;
                        break;
                    case ORDER_STATUS_PARTIAL_MATCH: orderStatusText = ORDER_STATUS_PARTIAL_MATCH_TEXT;
                        break;
                    case ORDER_STATUS_FULL_MATCH: orderStatusText = ORDER_STATUS_FULL_MATCH_TEXT;
                        break;
                    case ORDER_STATUS_CANCEL: orderStatusText = ORDER_STATUS_CANCEL_TEXT;
                        break;
                    case ORDER_STATUS_AMEND: orderStatusText = ORDER_STATUS_AMEND_TEXT;
                        break;
                    case ORDER_STATUS_CLOSE: orderStatusText = ORDER_STATUS_CLOSE_TEXT;
                        break;
                    case ORDER_STATUS_REJECT: orderStatusText = ORDER_STATUS_REJECT_TEXT;
                        break;
                    case ORDER_STATUS_NEED_APPROVE: orderStatusText = ORDER_STATUS_NEED_APPROVE_TEXT;
                        break;
                    case ORDER_STATUS_APPROVED: orderStatusText = ORDER_STATUS_APPROVED_TEXT;
                        break;
                    case ORDER_STATUS_WAIT_OPEN: orderStatusText = ORDER_STATUS_WAIT_OPEN_TEXT;
                        break;
                    case ORDER_STATUS_WAIT_WITHDRAWN: orderStatusText = ORDER_STATUS_WAIT_WITHDRAWN_TEXT;
                        break;
                    case ORDER_STATUS_WAIT_AMEND: orderStatusText = ORDER_STATUS_WAIT_AMEND_TEXT;
                        break;
                    case ORDER_STATUS_BASKET_OPEN: orderStatusText = ORDER_STATUS_BASKET_OPEN_TEXT;
                        break;
                    case ORDER_STATUS_BASKET_WITHDRAWN: orderStatusText = ORDER_STATUS_BASKET_WITHDRAWN_TEXT;
                        break;
                    case ORDER_STATUS_BASKET_AMEND: orderStatusText = ORDER_STATUS_BASKET_AMEND_TEXT;
                        break;
                    case ORDER_STATUS_APPROVE_GIVE_UP: orderStatusText = ORDER_STATUS_APPROVE_GIVE_UP_TEXT;
                        break;
                    case ORDER_STATUS_PENDING_UNTIL_TRADING: orderStatusText = ORDER_STATUS_PENDING_UNTIL_TRADING_TEXT;
                        break;
                    case ORDER_STATUS_PENDING_UNTIL_AMEND: orderStatusText = ORDER_STATUS_PENDING_UNTIL_AMEND_TEXT;
                        break;
                    case ORDER_STATUS_PENDING_UNTIL_WITHDRAW: orderStatusText = ORDER_STATUS_PENDING_UNTIL_WITHDRAW_TEXT;
                        break;
                }
                return orderStatusText;
            }
            #endregion
        }
        #endregion

        #region ORDER_BID_OFFER
        /// <summary>
        /// Two-letter bid and offer markers, compared case-sensitively.
        /// </summary>
        public const string MSG_BID_OFFER_TYPE_BID = "BD";
        public const string MSG_BID_OFFER_TYPE_OFFER = "OF";
        #endregion

        #region FLAG_TYPE
        /// <summary>
        /// Single uppercase letters. The lowercase "d" or "u" would not match.
        /// </summary>
        public const string MSG_FLAG_TYPE_INSERT = "I";
        public const string MSG_FLAG_TYPE_UPDATE = "U";
        public const string MSG_FLAG_TYPE_DELETE = "D";
        #endregion

        #region LIST_IDENTITY
        /// <summary>
        /// The same strings "0" and "1" also mean new or partial match in OrderStatus and
        /// disconnected or connected in ServerStatusID, so the field a value was read from decides
        /// its meaning.
        /// </summary>
        public const string MSG_LIST_IDENTITY_START = "0";
        public const string MSG_LIST_IDENTITY_END = "1";
        #endregion

        #region TRADE_BUY_SELL_TYPE
        /// <summary>
        /// Unlike OrderStatus, the side codes here are integers, each with a one-letter text form.
        /// BUY and SELL are aliases with the same values as the long names, so switch cases and
        /// comparisons can use either.
        /// </summary>
        public static class TradeBSType
        {
            public const int TRADE_BUY_SELL_TYPE_BUY = 1;
            public const string TRADE_BUY_SELL_TYPE_BUY_TEXT = "B";
            public const int TRADE_BUY_SELL_TYPE_SELL = 2;
            public const string TRADE_BUY_SELL_TYPE_SELL_TEXT = "S";
            public const int BUY = TRADE_BUY_SELL_TYPE_BUY;
            public const int SELL = TRADE_BUY_SELL_TYPE_SELL;

            /// <summary>
            /// 1 returns "B" and 2 returns "S". Any other integer returns "", including
            /// IREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_UNDEFINED (0) and the still-bid and
            /// still-offer codes 3 and 4, which share the same numbering as the buy and sell codes.
            /// </summary>
            public static string GetTradeBSTypeText(int side) 
            {
                string sideBS = "";
                switch (side)
                {
                    case TRADE_BUY_SELL_TYPE_BUY:
                        sideBS = TRADE_BUY_SELL_TYPE_BUY_TEXT;
                        break;
                    case TRADE_BUY_SELL_TYPE_SELL:
                        sideBS = TRADE_BUY_SELL_TYPE_SELL_TEXT;
                        break;
                }
                return sideBS;
            }

        }
        #endregion
        #region PANEL_ORDER_LIST/OPENED ORDER/PANEL ORDER LIST
        #region GET_ORDER_STATUS_FILTER
        /// <summary>
        /// Each check expects a text code as returned by GetOrderStatusText, never a numeric code.
        /// Passing "2" returns false from all four status checks, because no text code is "2". The
        /// methods call Equals on the argument, so a null status throws NullReferenceException
        /// instead of returning false.
        /// </summary>
        public class OrderStatusFilter {
            
            #region FILTER_STATUS_NOT_ALLOW_AMEND
            /// <summary>
            /// Returns true for "M", "R", "W", "E", "w*", "a*", "A" and "o*", and false for
            /// anything else. That includes "" from an unmapped status and the basket codes "o",
            /// "w" and "a", since the comparison is case-sensitive and whole. "E" covers both
            /// awaiting-approval and approved orders.
            /// </summary>
            public static bool filterStatusNotAllowAmend(string orderStatus) {
                if (orderStatus.Equals(OrderStatus.ORDER_STATUS_FULL_MATCH_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_REJECT_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_CANCEL_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_NEED_APPROVE_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_WAIT_WITHDRAWN_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_WAIT_AMEND_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_AMEND_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_WAIT_OPEN_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_WAIT_AMEND_TEXT))
                {
                    return true;
                }
                else
                {
                    return false;
                }
                    
            }
            #endregion

            #region FILTER_STATUS_ALLOW_WITHDRAW
            /// <summary>
            /// Returns true only for "O" (new), "P" (partial match), "o" (basket open), "o~"
            /// (pending until trading) and "E". Since "E" also makes filterStatusNotAllowAmend
            /// return true, an order in that state can be withdrawn but not amended. A fully
            /// matched "M" returns false.
            /// </summary>
            public static bool filterStatusAllowWithdraw(string orderStatus)
            {
                if (orderStatus.Equals(OrderStatus.ORDER_STATUS_NEW_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_PARTIAL_MATCH_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_BASKET_OPEN_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_PENDING_UNTIL_TRADING_TEXT))
                {
                    return true;
                }
                else if (orderStatus.Equals(OrderStatus.ORDER_STATUS_NEED_APPROVE_TEXT))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            } 
            #endregion

            #region FILTER_STATUS_ALLOW_SEND
            /// <summary>
            /// Only the basket-open text "o" passes. The new-order "O", "o*" and "o~" all return
            /// false because the match is exact and case-sensitive.
            /// </summary>
            public static bool filterStatusAllowSend(string orderStatus) {
                if (orderStatus.Equals(OrderStatus.ORDER_STATUS_BASKET_OPEN_TEXT))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            } 
            #endregion

            #region FILTER_STATUS_ALLOW_SEND_BASKET
            /// <summary>
            /// Takes a basket flag rather than an order status. It returns true only for exactly
            /// "1" or "Yes", so "yes", "Y", "true" and "0" return false, and null throws on the
            /// Equals call.
            /// </summary>
            public static bool filterSendBasketAllowSend(string basket) {
                if (basket.Equals("1")
                    || basket.Equals("Yes"))
                {
                    return true;
                }
                else {
                    return false;
                }
            } 
            #endregion
        } 
        #endregion
        #endregion
        #endregion

        #region ADMIN_TRADER
        
        #region STOCK_DATA
        /// <summary>
        /// These form texts are separate from the REMARK_INFO_*_DESCRIPTION constants further down,
        /// which use different wording. The helper below returns only these four.
        /// </summary>
        public static class RemarkInfoList {
            public const string REMARK_INFO_MARGINABLE_FORM_TEXT = "Marginable Stock";
            public const string REMARK_INFO_UNMARGINABLE_FORM_TEXT = "Unmarginable Stock";
            public const string REMARK_INFO_FIRST_BOARD_FORM_TEXT = "First Board Shares";
            public const string REMARK_INFO_SECOND_BOARD_FORM_TEXT = "Second Board Shares";

            #region GET_REMARK_INFO_TYPE_FORM_TEXT
            /// <summary>
            /// Maps the four listed enum members to their form text. Any other value of
            /// ERemarkInfoType falls through and returns "".
            /// </summary>
            public static string GetRemarkInfoTypeFormText(Code.Message.Market.Response.Object.ERemarkInfoType remarkType) {
                string remarkInfoFormText = "";
                switch (remarkType) {
                    case Code.Message.Market.Response.Object.ERemarkInfoType.REMARK_INFO_MARGINABLE_STOCK:
                        remarkInfoFormText = REMARK_INFO_MARGINABLE_FORM_TEXT;
                        break;
                    case Code.Message.Market.Response.Object.ERemarkInfoType.REMARK_INFO_UNMARGINABLE_STOCK:
                        remarkInfoFormText = REMARK_INFO_UNMARGINABLE_FORM_TEXT;
                        break;
                    case Code.Message.Market.Response.Object.ERemarkInfoType.REMARK_INFO_FIRST_BOARD:
                        remarkInfoFormText = REMARK_INFO_FIRST_BOARD_FORM_TEXT;
                        break;
                    case Code.Message.Market.Response.Object.ERemarkInfoType.REMARK_INFO_SECONDARY_BOARD:
                        remarkInfoFormText = REMARK_INFO_SECOND_BOARD_FORM_TEXT;
                        break;
                }
                return remarkInfoFormText;
            }
            #endregion
        };
        #endregion
        #endregion

        #region MARKET_TYPE
        /// <summary>
        /// The market codes are two uppercase letters, apart from the three-letter "ALL" code.
        /// </summary>
        public const string MSG_MARKET_TYPE_REGULAR = "RG";
        public const string MSG_MARKET_TYPE_TUNAI = "TN";
        public const string MSG_MARKET_TYPE_NEGOTIATION = "NG";
        public const string MSG_MARKET_TYPE_ALL = "ALL";
        #endregion

        #region DEFAULT
        /// <summary>
        /// '*' also appears inside the WAIT status text codes such as "o*". Those codes are
        /// compared whole, so a field value of "*" cannot be mistaken for them.
        /// </summary>
        public const string MSG_FIELD_ALL = "*";

        /// <summary>
        /// This status set is independent of OrderStatus. "P" matches the partial-match text there,
        /// but "C" here means cancel while OrderStatus uses "C" for close and "W" for cancel, so
        /// the two sets must not be mixed.
        /// </summary>
        public const string SZREF_IDX_RECORDFMTVALUE_ORDER_STATUS_INQUEUE = "Q";
        public const string SZREF_IDX_RECORDFMTVALUE_ORDER_STATUS_DONE = "D";
        public const string SZREF_IDX_RECORDFMTVALUE_ORDER_STATUS_PARTIALMATCH = "P";
        public const string SZREF_IDX_RECORDFMTVALUE_ORDER_STATUS_CANCEL = "C";


        /// <summary>
        /// Lowercase "b" and "o" are distinct from uppercase "B". "o" is the same string as
        /// ORDER_STATUS_BASKET_OPEN_TEXT, so only the field it came from tells them apart. "-" also
        /// equals MSG_CHANGE_PRICE_DOWN.
        /// </summary>
        public const string SZREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_BUY = "B";
        public const string SZREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_SELL = "S";
        public const string SZREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_STILL_BID = "b";
        public const string SZREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_STILL_OFFER = "o";
        public const string SZREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_UNDEFINED = "-";

        /// <summary>
        /// Integer counterparts of the side letters above. Buy 1 and sell 2 match TradeBSType, so
        /// those two can go straight to GetTradeBSTypeText. 3, 4 and 0 yield "" there.
        /// </summary>
        public const int IREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_BUY = 1;
        public const int IREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_SELL = 2;
        public const int IREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_STILL_BID = 3;
        public const int IREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_STILL_OFFER = 4;
        public const int IREF_IDX_RECORDFMTVALUE_ORDER_SIDE_ORDER_FOR_UNDEFINED = 0;

        #endregion

        #region REMARK_INFO
        /// <summary>
        /// Longer descriptions for the same four remark types.
        /// RemarkInfoList.GetRemarkInfoTypeFormText does not return these.
        /// </summary>
        public const string REMARK_INFO_MARGINABLE_DESCRIPTION = "Marginable Securities";
        public const string REMARK_INFO_UNMARGINABLE_DESCRIPTION = "Unmarginable Securities";
        public const string REMARK_INFO_FIRST_BOARD_DESCRIPTION = "Traded on the Primary Board";
        public const string REMARK_INFO_SECONDARY_BOARD_DESCRIPTION = "Traded on the Secondary Board";
        #endregion

        #region SHARE_PER_LOT
        /// <summary>
        /// As a default multiplier, a quantity of 5 lots becomes 5 × 100 = 500 shares.
        /// </summary>
        public const int DEFAULT_SHARE_PER_LOT_VALUE = 100;
        #endregion

        #region INDEX_CODE
        /// <summary>
        /// Codes are uppercase and up to ten characters, and some contain '-'. Lookups must use
        /// them exactly as written, including the member name IDX_TECHNOLOGRY.
        /// </summary>
        public static class IndexCodeList {
            public const string COMPOSITE_INDEX = "COMPOSITE";
            public const string AGRICULTURE = "AGRI";
            public const string MINING = "MINING";
            public const string BASIC_INDUSTRY_CHEMICALS = "BASIC-IND";
            public const string MISCELLANEOUS_INDUSTRY = "MISC-IND";
            public const string CONSUMER_GOODS = "CONSUMER";
            public const string PROPERTY_CONSTRUCTION = "PROPERTY";
            public const string INFRASTRUCTURE_UTIL_TRANSPORTATION = "INFRASTRUC";
            public const string FINANCE = "FINANCE";
            public const string TRADE_AND_SERVICE = "TRADE";
            public const string MANUFACTURE = "MANUFACTUR";
            public const string LQ45 = "LQ45";
            public const string JAKARTA_ISLAMIC_INDEX = "JII";
            public const string MAIN_BOARD_INDEX = "MBX";
            public const string DEVELOPMENT_BOARD_INDEX = "DBX";
            public const string KOMPAS100 = "KOMPAS100";
            public const string BISNIS_27 = "BISNIS-27";
            public const string PEFINDO25 = "PEFINDO25";
            public const string SRI_KEHATI = "SRI-KEHATI";
            public const string INDONESIA_SHARIA_STOCK_INDEX = "ISSI";
            public const string ALL_REGULAR_STOCK = "ALLREGULAR";
            public const string RIGHT = "RGHI";
            public const string MUTUAL_FUND = "MUTI";
            public const string WARRANT = "WARI";

            public const string IDX_BASIC = "IDXBASIC";
            public const string IDX_CONSUMER_CYCLICALS = "IDXCYCLIC";
            public const string IDX_ENERGY = "IDXENERGY";
            public const string IDX_FINANCIALS = "IDXFINANCE";
            public const string IDX_HEALTHCARE = "IDXHEALTH";
            public const string IDX_INDUSTRIALS = "IDXINDUST";
            public const string IDX_INFRASTRUCTURES = "IDXINFRA";
            public const string IDX_CONSUMER_NON_CYCLICALS = "IDXNONCYC";
            public const string IDX_PROPERTIES_REAL_ESTATE = "IDXPROPERT";
            public const string IDX_TECHNOLOGRY = "IDXTECHNO";
            public const string IDX_TRANSPORTATION_LOGISTIC = "IDXTRANS";

            /// <summary>
            /// Checks each code in turn with string.Equals, which is ordinal and case-sensitive.
            /// "AGRI" returns "Agriculture", while "agri" or an unknown code returns "". A null
            /// code throws NullReferenceException on the first Equals call. The order of the checks
            /// does not change the result, because every constant is distinct.
            /// </summary>
            public static string GetIndexCodeDes(string indexCode) {
                string indexCodeDes ="";
                if (indexCode.Equals(COMPOSITE_INDEX))
                {
                    indexCodeDes = "Composite";
                }
                else if (indexCode.Equals(AGRICULTURE))
                {
                    indexCodeDes = "Agriculture";
                }
                else if (indexCode.Equals(MINING))
                {
                    indexCodeDes = "Mining";
                }
                else if (indexCode.Equals(BASIC_INDUSTRY_CHEMICALS))
                {
                    indexCodeDes = "Basic Industry";
                }
                else if (indexCode.Equals(MISCELLANEOUS_INDUSTRY))
                {
                    indexCodeDes = "Miscellaneous Industry";
                }
                else if (indexCode.Equals(CONSUMER_GOODS))
                {
                    indexCodeDes = "Consumer";
                }
                else if (indexCode.Equals(PROPERTY_CONSTRUCTION))
                {
                    indexCodeDes = "Property";
                }
                else if (indexCode.Equals(INFRASTRUCTURE_UTIL_TRANSPORTATION))
                {
                    indexCodeDes = "Infrastucture";
                }
                else if (indexCode.Equals(FINANCE))
                {
                    indexCodeDes = "Finance";
                }
                else if (indexCode.Equals(ALL_REGULAR_STOCK))
                {
                    indexCodeDes = "All Regular";
                }
                else if (indexCode.Equals(INDONESIA_SHARIA_STOCK_INDEX))
                {
                    // ISSI, DBX, MBX, JII and LQ45 have no separate label, so the code itself is
                    // returned as the description.
                    indexCodeDes = INDONESIA_SHARIA_STOCK_INDEX;
                }
                else if (indexCode.Equals(SRI_KEHATI))
                {
                    indexCodeDes = "Sri Kehati";
                }
                else if (indexCode.Equals(PEFINDO25))
                {
                    indexCodeDes = "Pefindo25";
                }
                else if (indexCode.Equals(BISNIS_27))
                {
                    indexCodeDes = "Bisnis-27";
                }
                else if (indexCode.Equals(KOMPAS100))
                {
                    indexCodeDes = "Kompas 100";
                }
                else if (indexCode.Equals(DEVELOPMENT_BOARD_INDEX))
                {
                    indexCodeDes = DEVELOPMENT_BOARD_INDEX;
                }
                else if (indexCode.Equals(MAIN_BOARD_INDEX))
                {
                    indexCodeDes = MAIN_BOARD_INDEX;
                }
                else if (indexCode.Equals(JAKARTA_ISLAMIC_INDEX))
                {
                    indexCodeDes = JAKARTA_ISLAMIC_INDEX;
                }
                else if (indexCode.Equals(LQ45))
                {
                    indexCodeDes = LQ45;
                }
                else if (indexCode.Equals(MANUFACTURE))
                {
                    indexCodeDes = "Manufacture";
                }
                else if (indexCode.Equals(TRADE_AND_SERVICE))
                {
                    indexCodeDes = "Trade";
                }
                else if (indexCode.Equals(WARRANT))
                {
                    indexCodeDes = "Warrant";
                }
                else if (indexCode.Equals(MUTUAL_FUND))
                {
                    indexCodeDes = "Mutual Fund";
                }
                else if (indexCode.Equals(RIGHT))
                {
                    indexCodeDes = "Right";
                }
                else if (indexCode.Equals(IDX_BASIC))
                {
                    indexCodeDes = "IDX Basic Materials";
                }
                else if (indexCode.Equals(IDX_CONSUMER_CYCLICALS))
                {
                    indexCodeDes = "IDX Consumer Cyclicals";
                }
                else if (indexCode.Equals(IDX_ENERGY))
                {
                    indexCodeDes = "IDX Energy";
                }
                else if (indexCode.Equals(IDX_FINANCIALS))
                {
                    indexCodeDes = "IDX Financials";
                }
                else if (indexCode.Equals(IDX_HEALTHCARE))
                {
                    indexCodeDes = "IDX Healthcare";
                }
                else if (indexCode.Equals(IDX_INDUSTRIALS))
                {
                    indexCodeDes = "IDX Industrials";
                }
                else if (indexCode.Equals(IDX_INFRASTRUCTURES))
                {
                    indexCodeDes = "IDX Infrastructures";
                }
                else if (indexCode.Equals(IDX_CONSUMER_NON_CYCLICALS))
                {
                    indexCodeDes = "IDX Consumer Non-Cyclicals";
                }
                else if (indexCode.Equals(IDX_PROPERTIES_REAL_ESTATE))
                {
                    indexCodeDes = "IDX Properties & Real Estate";
                }
                else if (indexCode.Equals(IDX_TECHNOLOGRY))
                {
                    indexCodeDes = "IDX Technology";
                }
                else if (indexCode.Equals(IDX_TRANSPORTATION_LOGISTIC))
                {
                    indexCodeDes = "IDX Transportation & Logistic";
                }
                return indexCodeDes;
            }

        }
        #endregion

        #region ORDER_NEGO_VALUE_CONST
        /// <summary>
        /// Input and confirm flags reuse "0" and "1", so they only mean input or confirm inside a
        /// nego order request.
        /// </summary>
        public const string ORDER_NEGO_REQUEST_ORDER_FLAG_INPUT = "0";
        public const string ORDER_NEGO_REQUEST_ORDER_FLAG_CONFIRM = "1";
        #endregion

        #region ORDER_APPROVAL_CONFIRMATION_INPUT_ACTION
        /// <summary>
        /// Lowercase single letters. APPROVE shares "a" with BROKER_NEWS_TYPE_ANNOUNCEMENT and with
        /// the basket-amend status text, so again the field decides the meaning.
        /// </summary>
        public static class OrderApprovalConfirmAction
        {
            public const string APPROVE = "a";
            public const string REJECT = "r";
            public const string PROMOTE = "p";
        }
        #endregion

        #region BROKER_NEWS_TYPE
        public const string BROKER_NEWS_TYPE_NEWS = "n";
        public const string BROKER_NEWS_TYPE_ANNOUNCEMENT = "a";
        #endregion

        #region FAVOURITE_STOCK
        /// <summary>
        /// The labels are wrapped in parentheses, so they can be told apart from index codes in
        /// IndexCodeList, none of which contains parentheses.
        /// </summary>
        public const string FAVOURITE_STOCK_COMBOBOX_TEXT_ALL = "(ALL)";
        public const string FAVOURITE_STOCK_COMBOBOX_TEXT_PORTFOLIO = "(PORTFOLIO)"; 
        #endregion

        #region STOCK_DATA
        /// <summary>
        /// Sign markers for a price change. "-" is the same string as the undefined order-side
        /// letter.
        /// </summary>
        public const string MSG_CHANGE_PRICE_UP = "+";
        public const string MSG_CHANGE_PRICE_DOWN = "-"; 
        #endregion

        #region USER
        #region USER_TYPE
        /// <summary>
        /// The values "C" and "U" are compared case-sensitively.
        /// </summary>
        public static class UserType
        {
            public const string USER_TYPE_AS_CLIENT = "C";
            public const string USER_TYPE_AS_USER = "U";
        }
        #endregion

        #region BROKER_TYPE
        /// <summary>
        /// The domestic and foreign letters match InvestorType, so "D" or "F" alone does not show
        /// whether a broker or an investor type is meant.
        /// </summary>
        public static class BrokerType
        {
            public const string BROKER_TYPE_DOMESTIC = "D";
            public const string BROKER_TYPE_FOREIGN = "F";
            public const string BROKER_TYPE_UNDERWRITER = "U";
            public const string BROKER_TYPE_UNKNOWN = "X";
        }
        #endregion

        #region INVESTOR_TYPE
        public static class InvestorType
        {
            public const string INVESTOR_TYPE_DOMESTIC = "D";
            public const string INVESTOR_TYPE_FOREIGN = "F";
        }
        #endregion
        #endregion

        #region USERDETAILINFO
        /// <summary>
        /// Same character as BANK_INFO_CASH_DEPOSIT_CONFIRM_BASIC_SEPARATOR, kept as a char for
        /// Split(char) and as a string there for concatenation.
        /// </summary>
        public const char USER_DETAIL_INFO_SEPARATOR_BANK_INFO = '^';
        #endregion

        #region CASH_DEPOSIT
        /// <summary>
        /// "^" separates the basic parts and "~" separates the from and to parts. '~' also appears
        /// in the PENDING_UNTIL status texts such as "o~", so splitting a string on '~' would also
        /// cut those codes.
        /// </summary>
        public const string BANK_INFO_CASH_DEPOSIT_CONFIRM_BASIC_SEPARATOR = "^";
        public const string BANK_INFO_CASH_DEPOSIT_CONFIRM_FROM_TO_SEPARATOR = "~";
        public const string BANK_INFO_CASH_DEPOSIT_CONFIRM_TRANSFER = "TRANSFER";
        public const string BANK_INFO_CASH_DEPOSIT_CONFIRM_CASH = "CASH";
        public const string BANK_INFO_CASH_DEPOSIT_FROM = "FROM";
        public const string BANK_INFO_CASH_DEPOSIT_TO = "TO";
        #endregion

        #region STATION_TYPE
        /// <summary>
        /// Holds the same value as MessageTsCommandList.REPORT_FILE, so both match the same
        /// command.
        /// </summary>
        public const string REPORT_FILE = "rptf";
        #endregion

        #region SEPARATOR_CONST
        /// <summary>
        /// These are built from integer code points rather than literals. None of the three equals
        /// '|', '^' or '~', so they do not clash with the other separators in this class.
        /// </summary>
        public const char MESSAGE_TRANS_INTER_FIELD_SPEARATOR = (char)4;
        public const char MESSAGE_TRANS_INNER_FIELD_SPEARATOR = (char)3;
        public const char MESSAGE_TRANS_FAV_STOCK_LIST_SEPARATOR = (char)44;
        #endregion
    }
}
