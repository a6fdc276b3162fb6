/*
 * Reads a server response row into one favourite stock group. AssignValue passes the row to the
 * inherited AssignHeaderValue, maps element 4 to an insert, update or delete flag and keeps
 * element 5 as raw text. ParseField splits that text into tagged entries and fills a fresh
 * FavouriteStockRespondField, using tag 0 for the group ID, 1 for the user ID, 2 for the group
 * name and 3 for the stock list.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class FavouriteStockRespond : TransactionMessage
    {
        private ResponseFlagType responseType;

        private string msgFieldRaw;

        /// <summary>
        /// Replaced on every parse, so callers holding the previous object do not see the new
        /// group.
        /// </summary>
        private FavouriteStockRespondField field;

        public FavouriteStockRespond()
        {
            field = new FavouriteStockRespondField();
        }

        public void SetResponseType(ResponseFlagType reqType) { this.responseType = reqType; }

        public void SetMsgFieldRaw(string raw) { this.msgFieldRaw = raw; }

        public ResponseFlagType GetResponseType()
        {
            return responseType;
        }
        public string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public FavouriteStockRespondField GetFieldData() { return field; }

        public void SetFieldData(FavouriteStockRespondField _field)
        {
            this.field = _field;
        }



        /// <summary>
        /// arrData must hold at least six elements, because a shorter array throws
        /// IndexOutOfRangeException from the indexing and this method does not catch it. The return
        /// value is always true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);

            // Exact, case-sensitive match, so any other value, including "I", is taken as INSERT.
            switch (arrData[4])
            {
                case "i":
                    {
                        SetResponseType(ResponseFlagType.INSERT);
                        break;
                    }
                case "u":
                    {
                        SetResponseType(ResponseFlagType.UPDATE);
                        break;
                    }
                case "d":
                    {
                        SetResponseType(ResponseFlagType.DELETE);
                        break;
                    }
                default:
                    {
                        SetResponseType(ResponseFlagType.INSERT);
                        break;
                    }
            }
            SetMsgFieldRaw(arrData[5]);
            ParseField(GetMsgFieldRaw());
            return true;
        }


        public string MsgToString()
        {
            return "";
        }

        private void ParseField(string raw)
        {
            // A failure anywhere in parsing is swallowed, leaving field with the tags read up to
            // that point.
            try
            {
                // The new object ensures a group from an earlier row cannot leak into this one.
                field = new FavouriteStockRespondField();
                string[] raws = raw.Split('\u0004');

                foreach (string field_raw in raws)
                {
                    string[] sfield = field_raw.Split('\u0003');

                    if (sfield.Length > 1)
                    {
                        switch (sfield[0])
                        {
                            case "0": { field.SetFavID(sfield[1]); break; }
                            case "1": { field.SetUserID(sfield[1]); break; }
                            case "2": { field.SetGroupName(sfield[1]); break; }
                            case "3": { field.SetStockList(sfield[1]); break; }
                        }

                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
