using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class TradeListRespond : TransactionMessage
    {
        /// <summary>
        /// Set only by AssignValue or SetResponseType; before either runs it holds the default
        /// value of ResponseFlagType.
        /// </summary>
        private ResponseFlagType responseType;
        private String msgFieldRaw;

        /// <summary>
        /// ParseField replaces this with a new instance on every call, so an object taken from
        /// GetFieldData before a later AssignValue keeps the older data.
        /// </summary>
        private TradeListRespondField field;

        //===================================
        // constructor
        //===================================
        public TradeListRespond()
        {
            field = new TradeListRespondField();
        }

        //===================================
        // set
        //===================================

        public void SetResponseType(ResponseFlagType reqType)
        {
            responseType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            msgFieldRaw = raw;
        }


        //===================================
        // get
        //===================================

        public ResponseFlagType GetResponseType()
        {
            return responseType;
        }

        public String GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        //===================================
        // implementation
        //===================================

        public TradeListRespondField GetFieldData() {
            return field;
        }

        public void SetFieldData(TradeListRespondField _field) {
            field = _field;
        }

        /// <summary>
        /// Elements 4 and 5 are read outside any try block, so an array with fewer than six
        /// elements throws IndexOutOfRangeException to the caller before any parsing. Otherwise the
        /// method always returns true, even when the payload yields no fields.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);

            switch (arrData[4])
            {
                // The default label shares the "i" branch, so any flag other than "u" or "d" (for
                // example an empty string or "x") is recorded as INSERT.
                default :
                case "i":
                    this.SetResponseType(ResponseFlagType.INSERT);
                    break;

                case "u":
                    this.SetResponseType(ResponseFlagType.UPDATE);
                    break;

                case "d":
                    this.SetResponseType(ResponseFlagType.DELETE);
                    break;
            }

            // The raw payload is stored before parsing, so GetMsgFieldRaw still returns it when
            // ParseField finds nothing usable.
            this.SetMsgFieldRaw(arrData[5]);
            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        public String MsgToString()
        {
            return "";
        }

        /// <summary>
        /// Each call starts from an empty field, so keys missing from the payload keep their type
        /// defaults rather than earlier values. If any step throws, such as Split on a null payload
        /// or a numeric conversion that fails, the catch ends the loop silently and field keeps
        /// only the items set before the failure.
        /// </summary>
        private void ParseField(String raw) {
            try
            {
                field = new TradeListRespondField();

                String[] itemList = raw.Split('\u0004');

                foreach (String item in itemList)
                {
                    String[] itemData = item.Split('\u0003');

                    if(itemData.Length > 1){
                        // Keys are matched as exact strings, so " 8" or "08" fall to default and
                        // are ignored, and a repeated key overwrites the earlier value. Example:
                        // items "0"→"T1" and "9"→"100" set TradeID to "T1" and QtyShares to the
                        // result of "100".ToLong().
                        switch (itemData[0])
                        {
                            case "0":
                                field.SetTradeID(itemData[1]);
                                break;

                            case "1":
                                field.SetTradeDate(itemData[1]);
                                break;

                            case "2":
                                field.SetTradeTime(itemData[1]);
                                break;

                            case "3":
                                field.SetJatsTradeTime(itemData[1]);
                                break;

                            case "4":
                                field.SetTradeStatus(itemData[1]);
                                break;

                            case "5":
                                field.SetJatsTradeNo(itemData[1]);
                                break;

                            case "6":
                                field.SetJatsOrderNo(itemData[1]);
                                break;

                            case "7":
                                field.SetRefBrokerCode(itemData[1]);
                                break;

                            case "8":
                                field.SetPrice(itemData[1].ToDouble());
                                break;

                            case "9":
                                field.SetQtyShares(itemData[1].ToLong());
                                break;

                            case "10":
                                field.SetQtyLeaves(itemData[1].ToLong());
                                break;

                            case "11":
                                field.SetOrderID(itemData[1]);
                                break;

                            case "12":
                                field.SetCustomerID(itemData[1]);
                                break;

                            case "13":
                                field.SetSide(itemData[1].ToInt());
                                break;

                            case "14":
                                field.SetBoardCode(itemData[1]);
                                break;

                            case "15":
                                field.SetInputBy(itemData[1]);
                                break;

                            case "16":
                                field.SetStock(itemData[1]);
                                break;

                            case "17":
                                field.SetOrderType(itemData[1].ToInt());
                                break;

                            case "18":
                                field.SetUserExecutor(itemData[1]);
                                break;

                            // Order in the switch has no effect, so listing "20" before "19"
                            // changes nothing.
                            case "20":
                                field.SetInputByName(itemData[1]);
                                break;

                            case "19":
                                field.SetCustomerIDName(itemData[1]);
                                break;

                            case "21":
                                field.SetUserExecName(itemData[1]);
                                break;

                            case "22":
                                field.SetClientAccName(itemData[1]);
                                break;

                            case "23":
                                field.SetClientAccType(itemData[1]);
                                break;

                            default:
                                break;
                        }
                    }                    
                }
            }
            catch (Exception ex) { }
        }
    }
}
