/*
 * Turns one order-list reply from the transaction server into an OrderListRespondField.
 * AssignValue takes the already split message array and lets the base class read the header. It
 * maps the single-letter flag at index 4 to an insert, update or delete response type, keeps the
 * raw body from index 5, and hands that body to ParseField. ParseField splits the body into pairs
 * on character 0x4, then splits each pair on 0x3 into a numeric key and a value. It routes each
 * value to the matching setter, converting the numeric keys with the string extension helpers.
 * Each parse replaces the field object, so a caller still holding the old object keeps the
 * previous message's data.
 */
using System;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Trans.Response.Object
{
    /// <summary>
    /// Holds three things for one message: the response type, the raw body text and the parsed
    /// order. All three are set together by AssignValue.
    /// </summary>
    public class OrderListRespond : TransactionMessage
    {
        /// <summary>
        /// Set by AssignValue from the flag at index 4. Any flag other than "i", "u" or "d" leaves
        /// it at INSERT.
        /// </summary>
        private ResponseFlagType responseType;
        /// <summary>
        /// Raw body text kept exactly as received, so it can be read back after parsing or parsed
        /// again.
        /// </summary>
        private String msgFieldRaw;
        /// <summary>
        /// Created empty in the constructor so GetFieldData has an object to return before the
        /// first AssignValue. ParseField later swaps in a fresh instance.
        /// </summary>
        private OrderListRespondField field;
        
        // CONSTRUCTOR ////////////////////////////////////////////////////////
        public OrderListRespond()
        {
            this.field = new OrderListRespondField();
        }

        ///////////////////////////////////////////////////////////////////////
        // PUBLIC SETTER/GETTER ///////////////////////////////////////////////
        public void SetResponseType(ResponseFlagType reqType)
        {
            this.responseType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            this.msgFieldRaw = raw;
        }
        
        public ResponseFlagType GetResponseType()
        {
            return this.responseType;
        }

        public String GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }
        
        /// <summary>
        /// Returns the live object, so changes a caller makes to it stay visible through this
        /// message until the next AssignValue replaces it.
        /// </summary>
        public OrderListRespondField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Replaces the parsed object outright. A later AssignValue creates a new one and
        /// overwrites it again.
        /// </summary>
        public void SetFieldData(OrderListRespondField _field)
        {
            this.field = _field;
        }

        ///////////////////////////////////////////////////////////////////////
        // PUBLIC FUNCTION ////////////////////////////////////////////////////
        public Boolean AssignValue(String[] arrData)
        {
            // Expects arrData to hold at least six entries: the header values, then the flag at
            // index 4 and the body at index 5. A shorter array throws IndexOutOfRangeException
            // here or on the next reads, before any parsing happens.
            AssignHeaderValue(arrData);

            // Example: a flag of "u" gives UPDATE and "d" gives DELETE. An empty or unknown flag
            // such as "x" falls to the default and is treated as INSERT, the same as a real "i".
            switch (arrData[4])
            {
                case "i":
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
                case "u":
                    SetResponseType(ResponseFlagType.UPDATE);
                    break;
                case "d":
                    SetResponseType(ResponseFlagType.DELETE);
                    break;
                default:
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
            }

            // The body is stored first and then read back through the getter, so the parsed field
            // and GetMsgFieldRaw always come from the same text.
            SetMsgFieldRaw(arrData[5]);
            
            ParseField(GetMsgFieldRaw());

            // Returns true in every case that gets this far; what happens inside ParseField does
            // not change the result.
            return true;
        }

        public String MsgToString()
        {
            // Returns an empty string; this class does not serialise the order back to text.
            return "";
        }
        
        /////////////////////////////////////////////////////////////////////////
        // PRIVATE FUNCTION /////////////////////////////////////////////////////
        private void ParseField(string raw)
        {
            try
            {
                // A new object per call means keys missing from this body stay at their defaults
                // instead of keeping values from the previous message.
                this.field = new OrderListRespondField();
                // Example: a body "0<0x3>A1<0x4>14<0x3>500" splits into two pairs, giving order ID
                // "A1" and 500 shares. Pairs may arrive in any order, and a key that appears twice
                // keeps its last value.
                string[] arrSplit = raw.Split((char)0x4);
                string[] arrSplit_field;

                foreach (string s in arrSplit)
                {
                    // A piece without the 0x3 separator, such as the empty piece left after a
                    // trailing 0x4, yields a single-element array. The length check below then
                    // skips it.
                    arrSplit_field = s.Split((char)0x3);

                    if (arrSplit_field.Length > 1)
                    {
                        // Keys are matched as exact strings, so "07" or " 7" match nothing. Keys
                        // with no case here are ignored without error. If a value itself contains
                        // 0x3, only the text before that second separator is kept.
                        switch (arrSplit_field[0])
                        {
                            case "0":
                                // Every key below that is not converted to a number is stored as
                                // the raw text piece, with no trimming.
                                this.field.SetOrderID(arrSplit_field[1]);
                                break;
                            case "1":
                                this.field.SetClientUsername(arrSplit_field[1]);
                                break;
                            case "2":
                                this.field.SetSecurityCode(arrSplit_field[1]);
                                break;
                            case "3":
                                this.field.SetBrokerCode(arrSplit_field[1]);
                                break;
                            case "4":
                                this.field.SetOrderGroupID(arrSplit_field[1]);
                                break;
                            case "5":
                                this.field.SetSalesCode(arrSplit_field[1]);
                                break;
                            case "6":
                                this.field.SetOrderDate(arrSplit_field[1]);
                                break;
                            case "7":
                                this.field.SetOrderTime(arrSplit_field[1]);
                                break;
                            case "8":
                                this.field.SetJatsOrderTime(arrSplit_field[1]);
                                break;
                            case "9":
                                this.field.SetJatsOrderNo(arrSplit_field[1]);
                                break;
                            case "10":
                                this.field.SetSide(arrSplit_field[1].ToInt());
                                break;
                            case "11":
                                this.field.SetOrderStatus(arrSplit_field[1]);
                                break;
                            case "12":
                                this.field.SetOrderSession(arrSplit_field[1]);
                                break;
                            case "13":
                                this.field.SetBoardCode(arrSplit_field[1]);
                                break;
                            case "14":
                                // Share quantities in keys 14, 21, 47 and 71 use long rather than
                                // int, so large share counts fit.
                                this.field.SetQtyShares(arrSplit_field[1].ToLong());
                                break;
                            case "15":
                                this.field.SetPrice(arrSplit_field[1].ToDouble());
                                break;
                            case "16":
                                this.field.SetHandlInst(arrSplit_field[1]);
                                break;   
                            case "17":
                                this.field.SetBrokerRef(arrSplit_field[1]);
                                break;
                            case "18":
                                this.field.SetLastUpdate(arrSplit_field[1]);
                                break;
                            case "19":
                                this.field.SetPrevOrderID(arrSplit_field[1]);
                                break;
                            case "20":
                                this.field.SetMsgStatus(arrSplit_field[1]);
                                break;
                            case "21":
                                this.field.SetQtySharesMatch(arrSplit_field[1].ToLong());
                                break;
                            case "22":
                                this.field.SetApprovedBy(arrSplit_field[1]);
                                break;
                            case "23":
                                this.field.SetApprovedDate(arrSplit_field[1]);
                                break;
                            case "24":
                                this.field.SetApprovedTime(arrSplit_field[1]);
                                break;
                            case "25":
                                this.field.SetUserAmend(arrSplit_field[1]);
                                break;
                            case "26":
                                this.field.SetUserWithdraw(arrSplit_field[1]);
                                break;
                            case "27":
                                this.field.SetUserSplit(arrSplit_field[1]);
                                break;
                            case "28":
                                this.field.SetTradingLimit(arrSplit_field[1].ToDouble());
                                break;
                            case "29":
                                this.field.SetStockBalance(arrSplit_field[1].ToDouble());
                                break;
                            case "30":
                                this.field.SetPriceMatch(arrSplit_field[1].ToDouble());
                                break;
                            case "31":
                                this.field.SetShortSell(arrSplit_field[1].ToDouble());
                                break;
                            case "32":
                                this.field.SetPrevJatsOrderNo(arrSplit_field[1]);
                                break;
                            case "33":
                                this.field.SetOrderIDPartner(arrSplit_field[1]);
                                break;
                            case "34":
                                this.field.SetInBasket(arrSplit_field[1]);
                                break;
                            case "35":
                                this.field.SetWithdrawSendTime(arrSplit_field[1]);
                                break;
                            case "36":
                                this.field.SetWithdrawArriveTime(arrSplit_field[1]);
                                break;
                            case "37":
                                this.field.SetAmendSendTime(arrSplit_field[1]);
                                break;
                            case "38":
                                this.field.SetAmendArriveTime(arrSplit_field[1]);
                                break;
                            case "39":
                                this.field.SetLastMatchTime(arrSplit_field[1]);
                                break;
                            case "40":
                                // Key 40, like keys 10 and 44, is read as int, while the other
                                // quantities use long.
                                this.field.SetSplitQty(arrSplit_field[1].ToInt());
                                break;
                            case "41":
                                this.field.SetUserType(arrSplit_field[1]);
                                break;
                            case "42":
                                this.field.SetNextJatsOrderNo(arrSplit_field[1]);
                                break;
                            case "43":
                                this.field.SetNextOrderID(arrSplit_field[1]);
                                break;
                            case "44":
                                this.field.SetSharePerLot(arrSplit_field[1].ToInt());
                                break;
                            case "45":
                                this.field.SetMarketType(arrSplit_field[1]);
                                break;
                            case "46":
                                this.field.SetCurrency(arrSplit_field[1]);
                                break;
                            case "47":
                                this.field.SetPrevDoneVol(arrSplit_field[1].ToLong());
                                break;
                            case "48":
                                this.field.SetLiquidity(arrSplit_field[1].ToDouble());
                                break;
                            case "49":
                                this.field.SetCurrentRatio(arrSplit_field[1].ToDouble());
                                break;
                            case "50":
                                this.field.SetOfficeID(arrSplit_field[1]);
                                break;
                            case "51":
                                this.field.SetSalesPersonID(arrSplit_field[1]);
                                break;
                            case "52":
                                this.field.SetControllerID(arrSplit_field[1]);
                                break;
                            case "53":
                                this.field.SetDealerID(arrSplit_field[1]);
                                break;
                            case "54":
                                this.field.SetSendTime(arrSplit_field[1]);
                                break;
                            case "55":
                                this.field.SetClientIP(arrSplit_field[1]);
                                break;
                            case "56":
                                this.field.SetClientLocalIP(arrSplit_field[1]);
                                break;
                            case "57":
                                this.field.SetClientCompInfo(arrSplit_field[1]);
                                break;
                            case "58":
                                this.field.SetInputBy(arrSplit_field[1]);
                                break;
                            case "59":
                                this.field.SetPreOpening(arrSplit_field[1]);
                                break;
                            case "60":
                                this.field.SetGlobalOrderID(arrSplit_field[1]);
                                break;
                            case "61":
                                this.field.SetOpenTime(arrSplit_field[1]);
                                break;
                            case "62":
                                this.field.SetContraBroker(arrSplit_field[1]);
                                break;
                            case "63":
                                this.field.SetNeedApproveBy(arrSplit_field[1]);
                                break;
                            case "64":
                                this.field.SetInvestorID(arrSplit_field[1]);
                                break;
                            case "65":
                                this.field.SetOrderRuleID(arrSplit_field[1]);
                                break;
                            case "66":
                                this.field.SetUserAccountID(arrSplit_field[1]);
                                break;
                            case "67":
                                this.field.SetAccount(arrSplit_field[1]);
                                break;
                            case "68":
                                this.field.SetUserReject(arrSplit_field[1]);
                                break;
                            case "69":
                                this.field.SetUserExecutor(arrSplit_field[1]);
                                break;
                            case "70":
                                this.field.SetClientID(arrSplit_field[1]);
                                break;
                            case "71":
                                this.field.SetQtySharesTradeDone(arrSplit_field[1].ToLong());
                                break;
                            case "72":
                                this.field.SetSettleDate(arrSplit_field[1]);
                                break;
                            case "73":
                                // Key 73 is the highest key handled here; any higher key falls
                                // through the switch and is dropped.
                                this.field.SetInstruction(arrSplit_field[1]);
                                break;

                        }
                    }
                }
            }
            catch (Exception e)
            {
            }
        }
    }
}
