/*
 * Parses an order split list reply into a flat record of ten values. OrderSplitListRespond follows
 * the same path as the order list parser. The base class reads the header, the flag at index 4
 * picks insert, update or delete, and index 5 holds the body. That body is split into key and
 * value pairs on 0x4 and 0x3 and copied into a fresh OrderSplitListFieldRespond, which callers
 * read through GetFieldData.
 */
using System;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Plain data holder filled by ParseField. Keys 0 to 9 map to its properties in declaration
    /// order. The three share counts are long, UserSplit and SplitCount are int, and the rest are
    /// strings.
    /// </summary>
    public class OrderSplitListFieldRespond
    {
        public String SplitID
        {
            get;
            set;
        }

        public String OrderID
        {
            get;
            set;
        }
        public long TOrderQtyInShares
        {
            get;
            set;
        }
        public long TDoneQtyInShares
        {
            get;
            set;
        }
        public long SplitQtyInShares
        {
            get;
            set;
        }

        public String ClientName
        {
            get;
            set;
        }

        public String ClientAccName
        {
            get;
            set;
        }
        public int UserSplit
        {
            get;
            set;
        }
        public int SplitCount
        {
            get;
            set;
        }
        public String SplitDate
        {
            get;
            set;
        }


    }
    public class OrderSplitListRespond : TransactionMessage
    {
        /// <summary>
        /// Holds INSERT, UPDATE or DELETE. The value comes from the flag at index 4, with INSERT
        /// used for anything unrecognised.
        /// </summary>
        private ResponseFlagType responseType;
        private String msgFieldRaw;
        private OrderSplitListFieldRespond field;

        // CONSTRUCTOR ////////////////////////////////////////////////////////
        public OrderSplitListRespond()
        {
            this.field = new OrderSplitListFieldRespond();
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

        public OrderSplitListFieldRespond GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(OrderSplitListFieldRespond _field)
        {
            this.field = _field;
        }

        ///////////////////////////////////////////////////////////////////////
        // PUBLIC FUNCTION ////////////////////////////////////////////////////
        public Boolean AssignValue(String[] arrData)
        {
            // arrData must have at least six entries, because indexes 4 and 5 are read directly
            // with no length check.
            AssignHeaderValue(arrData);

            // An unknown or empty flag falls back to INSERT, as in the order list reply.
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

            // The raw body is kept so GetMsgFieldRaw can return the text the record was built
            // from.
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        public String MsgToString()
        {
            return "";
        }

        /////////////////////////////////////////////////////////////////////////
        // PRIVATE FUNCTION /////////////////////////////////////////////////////
        private void ParseField(string raw)
        {
            try
            {
                // Each parse starts from a new record, so a key absent from this body leaves its
                // property at null or zero rather than the previous value.
                this.field = new OrderSplitListFieldRespond();
                string[] arrSplit = raw.Split((char)0x4);
                string[] arrSplit_field;

                foreach (string s in arrSplit)
                {
                    // Pieces without a 0x3 separator give a one-element array and are skipped by
                    // the length check.
                    arrSplit_field = s.Split((char)0x3);

                    if (arrSplit_field.Length > 1)
                    {
                        switch (arrSplit_field[0])
                        {
                            case "0":
                                // Text values pass through CastToString here, whereas the order
                                // list parser stores the raw piece as it is.
                                this.field.SplitID = arrSplit_field[1].CastToString();
                                break;
                            case "1":
                                this.field.OrderID = arrSplit_field[1].CastToString();
                                break;
                            case "2":
                                // Share counts go through ToLong; the two int fields at keys 7 and
                                // 8 go through ToInt.
                                this.field.TOrderQtyInShares = arrSplit_field[1].ToLong();
                                break;
                            case "3":
                                this.field.TDoneQtyInShares = arrSplit_field[1].ToLong();
                                break;
                            case "4":
                                this.field.SplitQtyInShares =arrSplit_field[1].ToLong();
                                break;
                            case "5":
                                this.field.ClientName = arrSplit_field[1].CastToString();
                                break;
                            case "6":
                                this.field.ClientAccName = arrSplit_field[1].CastToString();
                                break;
                            case "7":
                                this.field.UserSplit = arrSplit_field[1].ToInt();
                                break;
                            case "8":
                                this.field.SplitCount = arrSplit_field[1].ToInt();
                                break;
                            case "9":
                                this.field.SplitDate = arrSplit_field[1].CastToString();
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
