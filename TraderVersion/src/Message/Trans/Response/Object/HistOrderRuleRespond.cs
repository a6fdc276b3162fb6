/*
 * Parses an order-rule history reply into a HistOrderRuleRespondField. AssignValue maps the data
 * command to an insert, update or delete flag, stores the raw detail and calls ParseField.
 * ParseField replaces the field object and fills it from code-and-value pairs. Side, order
 * session, lot quantity and price are converted to int, int, long and double on the way in.
 * Everything else is kept as the text the server sent.
 */
namespace TraderVersion.Message.Trans.Response.Object
{
    using System;
    using TraderVersion.Code.Message.Trans;
    using TraderVersion.Utililty;
    using TraderVersion.Message.Util;

    /// <summary>
    /// A plain holder with one getter and one setter per value. It does no checking, so each value
    /// is whatever ParseField last stored, or the type's default if its code never arrived.
    /// </summary>
    public class HistOrderRuleRespondField
    {
        private string fOrderRuleID; //0
        private string fCustomerName;
        private string fSecurityCode; //1
        private string fInputByName;
        /// <summary>
        /// fSide, fOrderSession, fQtyLot and fPrice read as 0 both when their code is absent and
        /// when the server sent zero.
        /// </summary>
        private int fSide;
        private int fOrderSession;
        private string fBoard;
        private long fQtyLot;
        private double fPrice;
        /// <summary>
        /// The rule's split quantity is kept as text, unlike the lot quantity, which is stored as a
        /// long.
        /// </summary>
        private string fQtySplit;
        private string fPriceRule;
        private string fRuleDate;
        private string fRuleExpDate; // 12
        private string fMatchTime;
        private string fWithdrawTime;
        private string fUserWithdrawName;
        private string fClientAccountID;
        private string fAmendTime;
        private string fUserAmendName;
        private string fNextOrderRuleID; // 19

        public HistOrderRuleRespondField()
        { 

        }

        public string GetOrderRuleId()
        {
            return fOrderRuleID;
        }

        public void SetOrderRuleId(string fOrderRuleID)
        {
            this.fOrderRuleID = fOrderRuleID;
        }

        public string GetCustomerName()
        {
            return fCustomerName;
        }

        public void SetCustomerName(string fCustomerName)
        {
            this.fCustomerName = fCustomerName;
        }

        /// <summary>
        /// Reads fSecurityCode. ParseField fills it from the SECURITYCODE code through SetStock.
        /// </summary>
        public string GetStock()
        {
            return fSecurityCode;
        }

        public void SetStock(string stock)
        {
            fSecurityCode = stock;
        }

        public string GetInputByName()
        {
            return fInputByName;
        }

        public void SetInputByName(string fInputByName)
        {
            this.fInputByName = fInputByName;
        }

        public int GetSide()
        {
            return fSide;
        }

        public void SetSide(int side)
        {
            fSide = side;
        }

        public int GetOrderSession()
        {
            return fOrderSession;
        }

        public void SetOrderSession(int fOrderSession)
        {
            this.fOrderSession = fOrderSession;
        }

        public string GetBoard()
        {
            return fBoard;
        }

        public void SetBoard(string board)
        {
            fBoard = board;
        }

        public long GetLot()
        {
            return fQtyLot;
        }

        public void SetLot(long lot)
        {
            fQtyLot = lot;
        }

        public double GetPrice()
        {
            return fPrice;
        }

        public void SetPrice(double price)
        {
            fPrice = price;
        }

        public string GetQtySplit()
        {
            return fQtySplit;
        }

        public void SetQtySplit(string fQtySplit)
        {
            this.fQtySplit = fQtySplit;
        }
        public string GetPriceRule()
        {
            return fPriceRule;
        }

        public void SetPriceRule(string fPriceRule)
        {
            this.fPriceRule = fPriceRule;
        }
        public string GetRuleDate()
        {
            return fRuleDate;
        }

        public void SetRuleDate(string fRuleDate)
        {
            this.fRuleDate = fRuleDate;
        }
        public string GetRuleExpDate()
        {
            return fRuleExpDate;
        }

        public void SetRuleExpDate(string fRuleExpDate)
        {
            this.fRuleExpDate = fRuleExpDate;
        }
        public string GetMatchTime()
        {
            return fMatchTime;
        }

        public void SetMatchTime(string matchTime)
        {
            fMatchTime = matchTime;
        }

        public string GetWithdrawTime()
        {
            return fWithdrawTime;
        }

        public void SetWithdrawTime(string withdrawTime)
        {
            fWithdrawTime = withdrawTime;
        }

        public string GetUserWithdrawName()
        {
            return fUserWithdrawName;
        }

        public void SetUserWithdrawName(string fUserWithdrawName)
        {
            this.fUserWithdrawName = fUserWithdrawName;
        }
        public string GetClientAccountID()
        {
            return fClientAccountID;
        }

        public void SetClientAccountID(string fClientAccountID)
        {
            this.fClientAccountID = fClientAccountID;
        }
        public string GetAmendTime()
        {
            return fAmendTime;
        }

        public void SetAmendTime(string fAmendTime)
        {
            this.fAmendTime = fAmendTime;
        }
        public string GetUserAmendName()
        {
            return fUserAmendName;
        }

        public void SetUserAmendName(string fUserAmendName)
        {
            this.fUserAmendName = fUserAmendName;
        }
        public string GetNextOrderRuleID()
        {
            return fNextOrderRuleID;
        }

        public void SetNextOrderRuleID(string fNextOrderRuleID)
        {
            this.fNextOrderRuleID = fNextOrderRuleID;
        }
    }

    /// <summary>
    /// Each instance keeps only the last reply given to AssignValue: its command flag, its raw
    /// detail and the field object built from it.
    /// </summary>
    public class HistOrderRuleRespond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private string msgFieldRaw;
        /// <summary>
        /// Set to an empty object by the constructor, then replaced on every parse. Its numeric
        /// values read as 0 until a reply supplies them.
        /// </summary>
        private HistOrderRuleRespondField field;

        public HistOrderRuleRespond()
        {
            field = new HistOrderRuleRespondField();
        }

        /// <summary>
        /// Set Response Type
        /// </summary>
        /// <param name="reqType"></param>
        public void SetResponseType(ResponseFlagType reqType)
        {
            this.responseType = reqType;
        }

        /// <summary>
        /// Ser Raw Data
        /// </summary>
        /// <param name="raw">original value from STS</param>
        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        /// <summary>
        /// Get Response Type
        /// </summary>
        /// <returns></returns>
        public ResponseFlagType GetResponseType()
        {
            return this.responseType;
        }

        /// <summary>
        /// Get raw data
        /// </summary>
        /// <returns></returns>
        public string GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        /// <summary>
        /// Get Parsing field data
        /// </summary>
        /// <returns></returns>
        public HistOrderRuleRespondField GetFieldData()
        {
            // Returns the live object, so a caller holding it after a later AssignValue still has
            // the previous reply's values, while this message has moved on to a new object.
            return this.field;
        }

        /// <summary>
        /// Set Parsing field data
        /// </summary>
        /// <param name="_field"></param>
        public void SetFieldData(HistOrderRuleRespondField _field)
        {
            // Anything set here is replaced by the next AssignValue, because ParseField starts
            // from a new object every time.
            this.field = _field;
        }

        /// <summary>
        /// Assigning Value from received string (original)
        /// </summary>
        /// <param name="arrData"></param>
        /// <returns></returns>
        public bool AssignValue(string[] arrData)
        {
            // The base header step sees the whole array first. The data command and detail
            // positions are then read directly, outside any try block, so a short array throws to
            // the caller.
            AssignHeaderValue(arrData);
            // Only exact matches of the ValueUtil insert, update and delete constants select those
            // flags. Anything else, including an unknown or empty command, is recorded as an
            // insert.
            switch (arrData[MessageConst.MESSAGE_INDEX_DATA_COMMAND])
            {   // setting responseType map from DATA COMMAND
                case ValueUtil.MESSAGE_INSERT:
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
                case ValueUtil.MESSAGE_UPDATE:
                    SetResponseType(ResponseFlagType.UPDATE);
                    break;
                case ValueUtil.MESSAGE_DELETE:
                    SetResponseType(ResponseFlagType.DELETE);
                    break;
                default:
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
            }
            // ParseField reads the stored copy back through GetMsgFieldRaw, so the raw text and
            // the parsed fields always come from the same string.
            SetMsgFieldRaw(arrData[MessageConst.MESSAGE_INDEX_DATA_DETAIL]);
            ParseField(GetMsgFieldRaw());
            return true;
        }

        /// <summary>
        /// Building Message command
        /// </summary>
        /// <returns></returns>
        public string MsgToString()
        {
            return "";
        }

        /// <summary>
        /// From raw data parsing to field data
        /// </summary>
        /// <param name="raw"></param>
        private void ParseField(string raw)
        {
            // A single try block covers the whole parse. A null detail or a throwing number
            // conversion stops the loop, keeping the codes already handled and leaving the rest at
            // their defaults.
            try
            {
                // Replacing the object first guarantees that no value from an earlier reply
                // survives into this one, even when the new detail is empty.
                field = new HistOrderRuleRespondField();
                string[] rawFields = raw.Split(MessageConst.CharMsgElementsDelimiter);
                foreach (string stock in rawFields)
                {
                    // Each element is expected to be a code and a value joined by the item
                    // delimiter. Only parts 0 and 1 are read, so text after a second item
                    // delimiter is dropped, and elements without the delimiter are skipped.
                    string[] fieldItems = stock.Split(MessageConst.CharDataItemDelimiter);
                    if (fieldItems.Length > 1)
                    {
                        // Codes this switch does not list are ignored. A repeated code overwrites
                        // the earlier value with the later one.
                        switch (fieldItems[0]) //Code
                        {
                            case ValueUtil.HISTORDERRULE_RESP_ORDERRULEID: //0
                                field.SetOrderRuleId(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_CUSTOMERNAME://6
                                field.SetCustomerName(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_SECURITYCODE://1
                                field.SetStock(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_INPUTBYNAME://7
                                field.SetInputByName(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_SIDE: //2
                                field.SetSide(StringUtil.ToInt(fieldItems[1]));
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_ORDERSESSION://9
                                field.SetOrderSession(StringUtil.ToInt(fieldItems[1]));
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_BOARD://8
                                field.SetBoard(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_QTYLOT://5
                                field.SetLot(StringUtil.ToLong(fieldItems[1]));
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_PRICE://3
                                field.SetPrice(StringUtil.ToDouble(fieldItems[1]));
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_RULEQTYSPLIT://10
                                field.SetQtySplit(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_PRICERULE://4
                                field.SetPriceRule(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_RULEDATE://11
                                field.SetRuleDate(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_RULEEXPDATE://12
                                field.SetRuleExpDate(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_MATCHTIME://13
                                field.SetMatchTime(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_WITHDRAWTIME://15
                                field.SetWithdrawTime(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_USERWITHDRAWNAME://14
                                field.SetUserWithdrawName(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_CLIENTACCOUNTID://16
                                field.SetClientAccountID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_AMENDTIME://17
                                field.SetAmendTime(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_USERAMENDNAME://18
                                field.SetUserAmendName(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERRULE_RESP_NEXTORDERRULEID://19
                                field.SetNextOrderRuleID(fieldItems[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { }

        }
    }
}
