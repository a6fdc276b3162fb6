/*
 * Turns one historical-order reply from the trading server into a HistOrderListRespondField.
 * AssignValue is the entry point. It runs the base header step, maps the reply's data command to
 * an insert, update or delete flag, keeps the raw detail string, and hands that string to
 * ParseField. ParseField rebuilds the field object from code-and-value pairs. Callers read the
 * outcome through GetResponseType, GetMsgFieldRaw and GetFieldData, so those getters only hold
 * reply data after AssignValue has run.
 */
namespace TraderVersion.Message.Trans.Response.Object
{
    using System;
    using TraderVersion.Code.Message.Trans;
    using TraderVersion.Utililty;
    using TraderVersion.Message.Util;

    /// <summary>
    /// One instance holds the state of the last reply passed to AssignValue. A second call
    /// overwrites the flag, the raw string and the field object; it never merges the new reply into
    /// the old one.
    /// </summary>
    public class HistOrderListRespond : TransactionMessage
    {
        /// <summary>
        /// Holds default(ResponseFlagType) until AssignValue runs. After that it is always one of
        /// INSERT, UPDATE or DELETE, because an unrecognised command falls back to INSERT.
        /// </summary>
        private ResponseFlagType responseType;
        /// <summary>
        /// The detail section exactly as received, before any splitting. It sits beside the parsed
        /// result and GetMsgFieldRaw returns it unchanged.
        /// </summary>
        private string msgFieldRaw;
        /// <summary>
        /// The constructor fills this with an empty object, so GetFieldData does not return null
        /// before a reply is parsed unless SetFieldData was given null.
        /// </summary>
        private HistOrderListRespondField field;
        public HistOrderListRespond()
        {
            field = new HistOrderListRespondField();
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
        public HistOrderListRespondField GetFieldData()
        {
            // Returns the stored reference itself, not a copy. Changes a caller makes to it stay
            // visible here until the next AssignValue replaces the object.
            return this.field;
        }

        /// <summary>
        /// Set Parsing field data
        /// </summary>
        /// <param name="_field"></param>
        public void SetFieldData(HistOrderListRespondField _field)
        {
            // An object set here lasts only until the next AssignValue, because ParseField always
            // creates a new field object and assigns it over this one.
            this.field = _field;
        }

        /// <summary>
        /// Assigning Value from received string (original)
        /// </summary>
        /// <param name="arrData"></param>
        /// <returns></returns>
        public bool AssignValue(string[] arrData)
        {
            // Hands the whole array to the base class's header step first. The rest of this method
            // reads only the command and detail positions of the same array.
            AssignHeaderValue(arrData);
            // The command text must match a ValueUtil constant exactly. Any other value, including
            // an empty string, reaches the default branch and is treated as an insert. This
            // indexing and the detail read below sit outside ParseField's try block, so an array
            // too short for these positions throws to the caller.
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
            // The detail is stored first and then read back through GetMsgFieldRaw. The parsed
            // field therefore always comes from the same string that GetMsgFieldRaw later returns.
            SetMsgFieldRaw(arrData[MessageConst.MESSAGE_INDEX_DATA_DETAIL]);
            ParseField(GetMsgFieldRaw());
            // Every path that reaches this line returns true, whatever ParseField found in the
            // detail.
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
            // Element and item splitting happen inside one try block. Any exception, such as a
            // null raw string or a throwing conversion, ends the loop. Codes handled before that
            // point keep their values on the new object, and later codes stay at their defaults.
            try
            {
                // Created before the split, so even a failed or empty parse leaves a fresh object
                // and never one still holding values from an earlier reply.
                field = new HistOrderListRespondField();
                // An empty raw string yields a single empty element. The length check below skips
                // that element, so the result is an object with every field at its default.
                string[] rawFields = raw.Split(MessageConst.CharMsgElementsDelimiter);
                foreach (string stock in rawFields)
                {
                    // Only the first two parts are used. Example: an element made of a code, the
                    // item delimiter, a value, the item delimiter again and extra text splits into
                    // three parts, and only the value is stored. An element with no item delimiter
                    // has one part and is skipped.
                    string[] fieldItems = stock.Split(MessageConst.CharDataItemDelimiter);
                    if (fieldItems.Length > 1)
                    {
                        // Codes not listed here are ignored. If a code appears more than once,
                        // each later element calls the same setter again, so the last value wins.
                        // C# rejects duplicate case labels, so every constant in this switch and
                        // the literals "1" and "70" must be distinct strings.
                        switch (fieldItems[0]) //Code
                        {
                            case ValueUtil.HISTORDERLIST_RESP_ORDERID:
                                field.SetOrderID(fieldItems[1]);
                                break;

                            // This code is matched by its literal text rather than a ValueUtil
                            // constant. Changing the code the server sends for this value means
                            // editing the literal here.
                            case "1":
                                field.SetClientUsername(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_SECURITYCODE:
                                field.SetSecurityCode(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_BROKERCODE:
                                field.SetBrokerCode(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_ORDERGROUPID:
                                field.SetOrderGroupID(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_SALESCODE:
                                field.SetSalesCode(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_ORDERDATE:
                                field.SetOrderDate(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_ORDERTIME:
                                field.SetOrderTime(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_JATSTIME:
                                field.SetJatsOrderTime(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_JATSORDERNO:
                                field.SetJatsOrderNo(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_SIDE:
                                // Side is the only value this parser converts, through
                                // StringUtil.ToInt. Every other value goes to its setter as the
                                // raw text. A conversion that throws ends the loop through the
                                // surrounding try block.
                                field.SetSide(StringUtil.ToInt(fieldItems[1]));
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_ORDERSTATUS:
                                field.SetOrderStatus(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_ORDERSESSION:
                                field.SetOrderSession(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_BOARD:
                                field.SetBoardCode(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_QTYLOT:
                                // The value sent under the QTYLOT code is stored through
                                // SetQtyShares as text, in whatever unit the server sends it.
                                field.SetQtyShares(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_PRICE:
                                field.SetPrice(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_HANDLINST:
                                field.SetHandlInst(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_BROKERREF:
                                field.SetBrokerRef(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_LASTUPDATE:
                                field.SetLastUpdate(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_PREVORDERID:
                                field.SetPrevOrderID(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_MSGSTATUS:
                                field.SetMsgStatus(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_QTYSHARESMATCH:
                                field.SetQtySharesMatch(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_APPROVEDBY:
                                field.SetApprovedBy (fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_APPROVEDDATE:
                                field.SetApprovedDate(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_APPROVEDTIME:
                                field.SetApprovedTime(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_USERAMEND:
                                field.SetUserAmend(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_USERWITHDRAW:
                                field.SetUserWithdraw(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_USERSPLIT:
                                field.SetUserSplit(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_TRADINGLIMIT:
                                field.SetTradingLimit(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_STOCKBALANCE:
                                field.SetStockBalance(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_MATCH:
                                // The value under the MATCH code is stored through SetPriceMatch
                                // as text, without conversion.
                                field.SetPriceMatch(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_SHORTSELL:
                                field.SetShortSell(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_PREVJATSID:
                                // The PREVJATSID code feeds SetPrevJatsOrderNo. Use the setter
                                // name, not the constant name, when looking for where this value
                                // ends up.
                                field.SetPrevJatsOrderNo(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_ORDERID_PARTNER:
                                field.SetOrderIDPartner(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_INBASKET:
                                field.SetInBasket(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_WITHDRAWSENDTIME:
                                field.SetWithdrawSendTime(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_WITHDRAWARRIVETIME:
                                field.SetWithdrawArriveTime(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_AMENDSENDTIME:
                                field.SetAmendSendTime(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_AMENDARRIVETIME:
                                field.SetAmendArriveTime(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_LASTMATCHTIME:
                                field.SetLastMatchTime(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_SPLITQTY:
                                field.SetSplitQty(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_USERTYPE:
                                field.SetUserType(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_NEXTJATSID:
                                field.SetNextJatsOrderNo(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_NEXTORDERID:
                                field.SetNextOrderID(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_SHAREPERLOT:
                                field.SetSharePerLot(fieldItems[1]);
                                break;

                            case ValueUtil.HISTORDERLIST_RESP_MARKET_TYPE:
                                field.SetMarketType(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_CURRENCY:
                                field.SetCurrency(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_PREVDONEVOL:
                                field.SetPrevDoneVol(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_LIQUIDITY:
                                field.SetLiquidity(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_CURRENTRATIO:
                                field.SetCurrentRatio(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_OFFICEID:
                                field.SetOfficeID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_SALESPERSONID:
                                field.SetSalesPersonID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_CONTROLLERID:
                                field.SetControllerID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_DEALERID:
                                field.SetDealerID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_SENDTIME:
                                field.SetSendTime(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_CLIENTIP:
                                field.SetClientIP(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_CLIENTLOCALIP:
                                field.SetClientLocalIP(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_CLIENTCOMPINFO:
                                field.SetClientCompInfo(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_INPUTBY:
                                field.SetInputBy(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_PREOPENING:
                                field.SetPreOpening(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_GLOBALORDERID:
                                field.SetGlobalOrderID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_OPENTIME:
                                field.SetOpenTime(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_CONTRABROKER:
                                field.SetContraBroker(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_NEEDAPPROVEBY:
                                field.SetNeedApproveBy(fieldItems[1]);
                                break;
                            // Matched by literal text, like "1" above, and stored through
                            // SetClientID. The separate INVESTORID and USERACCOUNTID codes below
                            // fill their own setters.
                            case "70":
                                field.SetClientID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_INVESTORID:
                                field.SetInvestorID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_ORDERRULEID:
                                field.SetOrderRuleID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_USERACCOUNTID:
                                field.SetUserAccountID(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_ACCOUNT:
                                field.SetAccount(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_USERREJECT:
                                field.SetUserReject(fieldItems[1]);
                                break;
                            case ValueUtil.HISTORDERLIST_RESP_USEREXECUTOR:
                                field.SetUserExecutor(fieldItems[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { }

        }
    }
}
