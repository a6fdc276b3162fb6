/*
 * Wire keys and flags of the transaction gateway's replies, shared by the parsers. The numbered
 * keys are the codes before (char)3 in a reply body; they follow the numbering of the live replies
 * the history replies mirror (HISTORDERLIST_* = OrderListRespond's keys, HISTORDERRULE_* =
 * RuleOrderListRespond's keys). They are consts because the parsers use them as case labels.
 */
namespace TraderVersion.Message.Util
{
    /// <summary>
    /// All values are strings, so a key or flag matches only its exact text: "i" is not "I" and
    /// "10" is not "010", because a C# switch on a string compares ordinally.
    /// </summary>
    public static class ValueUtil
    {
        // response flag of a reply (field 4)
        public const string MESSAGE_INSERT = "i";
        /// <summary>
        /// The three flags are distinct single letters, so one switch can hold all of them, and a
        /// flag of any other text matches none of these labels.
        /// </summary>
        public const string MESSAGE_UPDATE = "u";
        public const string MESSAGE_DELETE = "d";

        // tmsg: message from the transaction server
        public const string MESSAGE_LEVEL = "0";
        /// <summary>
        /// These keys reuse "0" to "2", as the link, holiday, member and history keys below do;
        /// since a C# switch may not repeat a case constant, one switch can hold keys from only one
        /// group.
        /// </summary>
        public const string MESSAGE = "1";
        public const string MESSAGE_TITLE = "2";

        // urdt: link
        public const string LINK_RESP_URL_TYPE = "0";
        public const string LINK_RESP_URL_NAME = "1";
        public const string LINK_RESP_ALL_URL = "2";

        // hols: tradable date / holiday
        public const string TRADABLEDATE_NEW_RESP_DATE = "0";
        /// <summary>
        /// The two holiday keys are "0" and "1", the same texts that start every other numbered
        /// group here.
        /// </summary>
        public const string TRADABLEDATE_NEW_RESP_HOLIDAY = "1";

        // mlst: member list
        public const string MEMBER_USERACCID = "0";
        /// <summary>
        /// The member keys run from "0" to "14" with no gap, fifteen in all.
        /// </summary>
        public const string MEMBER_USERID = "1";
        public const string MEMBER_PARENTID = "2";
        public const string MEMBER_USERNAME = "3";
        public const string MEMBER_FULLNAME = "4";
        public const string MEMBER_USERACC_TYPE = "5";
        public const string MEMBER_USERTYPE = "6";
        public const string MEMBER_LEVEL = "7";
        public const string MEMBER_STATUS = "8";
        public const string MEMBER_ISACTIVE = "9";
        /// <summary>
        /// From here on the keys have two characters; compared as strings "10" sorts before "2", so
        /// ordering these keys as text does not give their numeric order.
        /// </summary>
        public const string MEMBER_ACCOUNT = "10";
        public const string MEMBER_USERACCNAME = "11";
        public const string MEMBER_USERNAMEALIAS = "12";
        public const string MEMBER_OFFICEID = "13";
        public const string MEMBER_OFFICENAME = "14";

        // horu: history of rule orders (keys of RuleOrderListRespond)
        public const string HISTORDERRULE_RESP_ORDERRULEID = "0";
        /// <summary>
        /// The rule-history keys run from "0" to "19" with none skipped, twenty in all, unlike the
        /// order-list history group below, which has no constant for "1".
        /// </summary>
        public const string HISTORDERRULE_RESP_CUSTOMERNAME = "1";
        public const string HISTORDERRULE_RESP_SECURITYCODE = "2";
        public const string HISTORDERRULE_RESP_INPUTBYNAME = "3";
        /// <summary>
        /// The same item can sit under different keys in different groups: side is "4" here but
        /// "10" in the order-list history, so a key is meaningful only within its own group.
        /// </summary>
        public const string HISTORDERRULE_RESP_SIDE = "4";
        public const string HISTORDERRULE_RESP_ORDERSESSION = "5";
        public const string HISTORDERRULE_RESP_BOARD = "6";
        public const string HISTORDERRULE_RESP_QTYLOT = "7";
        public const string HISTORDERRULE_RESP_PRICE = "8";
        public const string HISTORDERRULE_RESP_RULEQTYSPLIT = "9";
        public const string HISTORDERRULE_RESP_PRICERULE = "10";
        public const string HISTORDERRULE_RESP_RULEDATE = "11";
        public const string HISTORDERRULE_RESP_RULEEXPDATE = "12";
        public const string HISTORDERRULE_RESP_MATCHTIME = "13";
        public const string HISTORDERRULE_RESP_WITHDRAWTIME = "14";
        public const string HISTORDERRULE_RESP_USERWITHDRAWNAME = "15";
        public const string HISTORDERRULE_RESP_CLIENTACCOUNTID = "16";
        public const string HISTORDERRULE_RESP_AMENDTIME = "17";
        public const string HISTORDERRULE_RESP_USERAMENDNAME = "18";
        public const string HISTORDERRULE_RESP_NEXTORDERRULEID = "19";

        // horl: history order list (keys of OrderListRespond; key 1, the client user name, is read as "1")
        public const string HISTORDERLIST_RESP_ORDERID = "0";
        /// <summary>
        /// With "1" left out, this group holds 69 constants, "0" and "2" through "69", so a switch
        /// built only from them has no case for the client user name.
        /// </summary>
        public const string HISTORDERLIST_RESP_SECURITYCODE = "2";
        public const string HISTORDERLIST_RESP_BROKERCODE = "3";
        public const string HISTORDERLIST_RESP_ORDERGROUPID = "4";
        public const string HISTORDERLIST_RESP_SALESCODE = "5";
        public const string HISTORDERLIST_RESP_ORDERDATE = "6";
        public const string HISTORDERLIST_RESP_ORDERTIME = "7";
        public const string HISTORDERLIST_RESP_JATSTIME = "8";
        /// <summary>
        /// The OrderListRespondField member of this name keeps the full number as set and shortens
        /// it only when GetJatsOrderNo is called.
        /// </summary>
        public const string HISTORDERLIST_RESP_JATSORDERNO = "9";
        public const string HISTORDERLIST_RESP_SIDE = "10";
        public const string HISTORDERLIST_RESP_ORDERSTATUS = "11";
        public const string HISTORDERLIST_RESP_ORDERSESSION = "12";
        public const string HISTORDERLIST_RESP_BOARD = "13";
        public const string HISTORDERLIST_RESP_QTYLOT = "14";
        public const string HISTORDERLIST_RESP_PRICE = "15";
        public const string HISTORDERLIST_RESP_HANDLINST = "16";
        public const string HISTORDERLIST_RESP_BROKERREF = "17";
        public const string HISTORDERLIST_RESP_LASTUPDATE = "18";
        public const string HISTORDERLIST_RESP_PREVORDERID = "19";
        public const string HISTORDERLIST_RESP_MSGSTATUS = "20";
        public const string HISTORDERLIST_RESP_QTYSHARESMATCH = "21";
        public const string HISTORDERLIST_RESP_APPROVEDBY = "22";
        public const string HISTORDERLIST_RESP_APPROVEDDATE = "23";
        public const string HISTORDERLIST_RESP_APPROVEDTIME = "24";
        public const string HISTORDERLIST_RESP_USERAMEND = "25";
        public const string HISTORDERLIST_RESP_USERWITHDRAW = "26";
        public const string HISTORDERLIST_RESP_USERSPLIT = "27";
        public const string HISTORDERLIST_RESP_TRADINGLIMIT = "28";
        public const string HISTORDERLIST_RESP_STOCKBALANCE = "29";
        public const string HISTORDERLIST_RESP_MATCH = "30";
        public const string HISTORDERLIST_RESP_SHORTSELL = "31";
        public const string HISTORDERLIST_RESP_PREVJATSID = "32";
        public const string HISTORDERLIST_RESP_ORDERID_PARTNER = "33";
        public const string HISTORDERLIST_RESP_INBASKET = "34";
        public const string HISTORDERLIST_RESP_WITHDRAWSENDTIME = "35";
        public const string HISTORDERLIST_RESP_WITHDRAWARRIVETIME = "36";
        public const string HISTORDERLIST_RESP_AMENDSENDTIME = "37";
        public const string HISTORDERLIST_RESP_AMENDARRIVETIME = "38";
        public const string HISTORDERLIST_RESP_LASTMATCHTIME = "39";
        public const string HISTORDERLIST_RESP_SPLITQTY = "40";
        public const string HISTORDERLIST_RESP_USERTYPE = "41";
        public const string HISTORDERLIST_RESP_NEXTJATSID = "42";
        public const string HISTORDERLIST_RESP_NEXTORDERID = "43";
        /// <summary>
        /// OrderListRespondField reports a share-per-lot of 0 as 1, so a record whose value stays 0
        /// reads as one share per lot.
        /// </summary>
        public const string HISTORDERLIST_RESP_SHAREPERLOT = "44";
        public const string HISTORDERLIST_RESP_MARKET_TYPE = "45";
        public const string HISTORDERLIST_RESP_CURRENCY = "46";
        public const string HISTORDERLIST_RESP_PREVDONEVOL = "47";
        public const string HISTORDERLIST_RESP_LIQUIDITY = "48";
        public const string HISTORDERLIST_RESP_CURRENTRATIO = "49";
        public const string HISTORDERLIST_RESP_OFFICEID = "50";
        public const string HISTORDERLIST_RESP_SALESPERSONID = "51";
        public const string HISTORDERLIST_RESP_CONTROLLERID = "52";
        public const string HISTORDERLIST_RESP_DEALERID = "53";
        public const string HISTORDERLIST_RESP_SENDTIME = "54";
        public const string HISTORDERLIST_RESP_CLIENTIP = "55";
        public const string HISTORDERLIST_RESP_CLIENTLOCALIP = "56";
        public const string HISTORDERLIST_RESP_CLIENTCOMPINFO = "57";
        public const string HISTORDERLIST_RESP_INPUTBY = "58";
        public const string HISTORDERLIST_RESP_PREOPENING = "59";
        public const string HISTORDERLIST_RESP_GLOBALORDERID = "60";
        public const string HISTORDERLIST_RESP_OPENTIME = "61";
        public const string HISTORDERLIST_RESP_CONTRABROKER = "62";
        public const string HISTORDERLIST_RESP_NEEDAPPROVEBY = "63";
        public const string HISTORDERLIST_RESP_INVESTORID = "64";
        public const string HISTORDERLIST_RESP_ORDERRULEID = "65";
        public const string HISTORDERLIST_RESP_USERACCOUNTID = "66";
        public const string HISTORDERLIST_RESP_ACCOUNT = "67";
        public const string HISTORDERLIST_RESP_USERREJECT = "68";
        /// <summary>
        /// This is the last key of the group; the client ID, traded-done quantity, settle date and
        /// instruction members of OrderListRespondField have no key here.
        /// </summary>
        public const string HISTORDERLIST_RESP_USEREXECUTOR = "69";
    }
}
