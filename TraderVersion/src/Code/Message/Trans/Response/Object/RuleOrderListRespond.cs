/*
 * Turns one conditional order-rule message into a RuleOrderListRespondField plus an insert, update
 * or delete flag. AssignValue reads the common header, maps the flag in element 4 with INSERT as
 * the fallback, stores element 5 and passes it to ParseField. ParseField builds a fresh record
 * from pairs separated by U+0004, splitting key from value at U+0003, and numeric keys 0 to 19
 * select the setter to call. The field class is a plain holder with one get/set method pair per
 * value. Dates and times stay as received text and are not parsed here.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Values are held exactly as the setters receive them. Only side, lot quantity, split quantity
    /// and price are converted to numbers, by the parser, and nothing here checks ranges or
    /// emptiness.
    /// </summary>
    public class RuleOrderListRespondField
    {
        private string fOrderRuleID;
        private string fCustomerName;
        private string fSecurityCode;
        private string fInputByName;
        /// <summary>
        /// Filled from key 4 through StringUtil.ToInt; this class attaches no meaning to the
        /// number.
        /// </summary>
        private int fSide;
        private string fOrderSession;
        private string fBoardCode;
        /// <summary>
        /// Lot quantity from key 7, stored as int, so it is limited to the Int32 range.
        /// </summary>
        private int fQtyLot;
        /// <summary>
        /// Price from key 8, stored as double.
        /// </summary>
        private double fPrice;
        /// <summary>
        /// Split quantity from key 9, stored as int.
        /// </summary>
        private int fSplitQty;
        private string fPriceRule;
        private string fOrderCommand;
        /// <summary>
        /// Dates and times from keys 11 to 14 and 17 are held as raw strings, so any sorting or
        /// comparison has to parse them first.
        /// </summary>
        private string fRuleDate;
        private string fRuleExpDate;
        private string fRuleMatchTime;
        private string fWithdrawTime;
        private string fUserWithdrawName;
        private string fClientAccountID;
        private string fAmendTime;
        private string fUserAmendName;
        /// <summary>
        /// Filled from key 19 and held as text; this class never looks up the record it names.
        /// </summary>
        private string fNextOrderRuleID;

        public string GetOrderRuleID()
        {
            return fOrderRuleID;
        }

        public void SetOrderRuleID(string fOrderRuleID)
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

        public string GetSecurityCode()
        {
            return fSecurityCode;
        }

        public void SetSecurityCode(string fSecurityCode)
        {
            this.fSecurityCode = fSecurityCode;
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

        public void SetSide(int fSide)
        {
            this.fSide = fSide;
        }

        public string GetOrderSession()
        {
            return fOrderSession;
        }

        public void SetOrderSession(string fOrderSession)
        {
            this.fOrderSession = fOrderSession;
        }

        public string GetBoardCode()
        {
            return fBoardCode;
        }

        public void SetBoardCode(string fBoardCode)
        {
            this.fBoardCode = fBoardCode;
        }

        public int GetQtyLot()
        {
            return fQtyLot;
        }

        public void SetQtyLot(int fQtyLot)
        {
            this.fQtyLot = fQtyLot;
        }

        public double GetPrice()
        {
            return fPrice;
        }

        public void SetPrice(double fPrice)
        {
            this.fPrice = fPrice;
        }

        public int GetSplitQty()
        {
            return fSplitQty;
        }

        public void SetSplitQty(int fSplitQty)
        {
            this.fSplitQty = fSplitQty;
        }

        public string GetPriceRule()
        {
            return fPriceRule;
        }

        public void SetPriceRule(string fPriceRule)
        {
            this.fPriceRule = fPriceRule;
        }

        public string GetOrderCommand()
        {
            return fOrderCommand;
        }

        public void SetOrderCommand(string fOrderCommand)
        {
            this.fOrderCommand = fOrderCommand;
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

        public string GetRuleMatchTime()
        {
            return fRuleMatchTime;
        }

        public void SetRuleMatchTime(string fRuleMatchTime)
        {
            this.fRuleMatchTime = fRuleMatchTime;
        }

        public string GetWithdrawTime()
        {
            return fWithdrawTime;
        }

        public void SetWithdrawTime(string fWithdrawTime)
        {
            this.fWithdrawTime = fWithdrawTime;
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

    public class RuleOrderListRespond : TransactionMessage
    {
        #region -- Attributes and Constructor --

        /// <summary>
        /// Set only by AssignValue from element 4; before that it holds the enum's default value.
        /// </summary>
        private ResponseFlagType responseType;
        /// <summary>
        /// The body exactly as received, kept unchanged after parsing.
        /// </summary>
        private string msgFieldRaw;
        private RuleOrderListRespondField field;

        /// <summary>
        /// Starting with an empty record means GetFieldData returns an object before any message is
        /// assigned.
        /// </summary>
        public RuleOrderListRespond()
        {
            field = new RuleOrderListRespondField();
        }

        public void SetResponseType(ResponseFlagType reqType)
        {
            this.responseType = reqType;
        }

        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        public ResponseFlagType GetResponseType()
        {
            return this.responseType;
        }

        public string GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        /// <summary>
        /// Returns the live object, not a copy. The next AssignValue replaces it with a new one, so
        /// a reference taken earlier keeps the old values.
        /// </summary>
        public RuleOrderListRespondField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Replaces the whole record; a later AssignValue discards it in turn.
        /// </summary>
        public void SetFieldData(RuleOrderListRespondField _field)
        {
            this.field = _field;
        }

        #endregion


        #region -- Implements of the abstract class - MessageElement --

        /// <summary>
        /// Expects at least six elements, because only ParseField catches errors; a shorter array
        /// throws out of this method. It always returns true, so a body that fails to parse is not
        /// reported.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            // Must call at first
            AssignHeaderValue(arrData);

            // Add Body Fields
            switch (arrData[4])
            {
                // Matching is case-sensitive: only the lower-case "i", "u" and "d" are recognised.
                case "i":
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
                case "u":
                    SetResponseType(ResponseFlagType.UPDATE);
                    break;
                case "d":
                    SetResponseType(ResponseFlagType.DELETE);
                    break;
                // Any other flag, such as "U" or an empty string, falls back to INSERT, so the
                // type is always set.
                default:
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
            }

            // The body is stored before parsing, so GetMsgFieldRaw returns it even if parsing ends
            // early.
            SetMsgFieldRaw(arrData[5]);
            ParseField(GetMsgFieldRaw());

            return true;
        }

        public string MsgToString()
        {
            return "";
        }

        #endregion


        #region -- Private Functions --

        /// <summary>
        /// A null body makes Split throw, and the outer catch leaves the fresh empty record.
        /// Unknown keys are ignored, a repeated key keeps the last value, and the order of pairs
        /// does not matter because each is handled on its own.
        /// </summary>
        private void ParseField(string raw)
        {
            try
            {
                // Rebuilt for every message so no value from an earlier message carries over.
                this.field = new RuleOrderListRespondField();

                //merge fiekd;
                string[] mf = raw.Split('\u0004');
                string[] mff;

                foreach (string strField in mf)
                {
                    mff = strField.Split('\u0003');
                    if (mff.Length > 1)
                    {
                        // There is no per-pair try here. If a conversion for key 4, 7, 8 or 9
                        // throws, the outer catch ends the whole loop: pairs already applied stay
                        // set and later pairs are not applied.
                        switch (mff[0])
                        {
                            case "0":
                                this.field.SetOrderRuleID(mff[1]);
                                break;
                            case "1":
                                this.field.SetCustomerName(mff[1]);
                                break;
                            case "2":
                                this.field.SetSecurityCode(mff[1]);
                                break;
                            case "3":
                                this.field.SetInputByName(mff[1]);
                                break;
                            case "4":
                                this.field.SetSide(StringUtil.ToInt(mff[1]));
                                break;
                            case "5":
                                this.field.SetOrderSession(mff[1]);
                                break;
                            case "6":
                                this.field.SetBoardCode(mff[1]);
                                break;
                            case "7":
                                this.field.SetQtyLot(StringUtil.ToInt(mff[1]));
                                break;
                            case "8":
                                this.field.SetPrice(StringUtil.ToDouble(mff[1]));
                                break;
                            case "9":
                                this.field.SetSplitQty(StringUtil.ToInt(mff[1]));
                                break;
                            case "10":
                                // Key 10 and keys 11 to 19 all go straight to text setters, with
                                // no conversion.
                                this.field.SetPriceRule(mff[1]);
                                break;
                            case "11":
                                this.field.SetRuleDate(mff[1]);
                                break;
                            case "12":
                                this.field.SetRuleExpDate(mff[1]);
                                break;
                            case "13":
                                this.field.SetRuleMatchTime(mff[1]);
                                break;
                            case "14":
                                this.field.SetWithdrawTime(mff[1]);
                                break;
                            case "15":
                                this.field.SetUserWithdrawName(mff[1]);
                                break;
                            case "16":
                                this.field.SetClientAccountID(mff[1]);
                                break;
                            case "17":
                                this.field.SetAmendTime(mff[1]);
                                break;
                            case "18":
                                this.field.SetUserAmendName(mff[1]);
                                break;
                            case "19":
                                this.field.SetNextOrderRuleID(mff[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
