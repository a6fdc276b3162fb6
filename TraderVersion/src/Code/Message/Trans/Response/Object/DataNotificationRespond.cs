/*
 * Reads a server response row into a data notification. AssignValue passes the row to the
 * inherited AssignHeaderValue, turns element 4 into an insert, update or delete flag and stores
 * element 5 as raw text. ParseField then fills a fresh DataNotificationRespondField from that
 * text, using tag "0" for the data type and tag "1" for the message.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class DataNotificationRespond : TransactionMessage
    {
        private ResponseFlagType responseType;

        private string msgFieldRaw;

        /// <summary>
        /// Swapped for a new object on each parse, so a reference obtained earlier keeps the
        /// previous values.
        /// </summary>
        private DataNotificationRespondField field;

        public DataNotificationRespond()
        {
            field = new DataNotificationRespondField();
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

        public DataNotificationRespondField GetFieldData() { return field; }

        public void SetFieldData(DataNotificationRespondField _field)
        {
            this.field = _field;
        }



        /// <summary>
        /// Needs at least six elements in arrData, because indexing past the end throws
        /// IndexOutOfRangeException, which this method does not catch. It always returns true when
        /// it completes.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);

            // The comparison is case-sensitive: "d" maps to DELETE, but "D" or an empty string
            // ends up as INSERT.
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
            // Any exception, such as Split on a null raw, is swallowed, and field keeps the
            // entries parsed before it.
            try
            {
                // A fresh object means a row without tag "1" leaves Message null rather than
                // keeping an older message.
                field = new DataNotificationRespondField();
                string[] raws = raw.Split('\u0004');

                foreach (string field_raw in raws)
                {
                    string[] sfield = field_raw.Split('\u0003');

                    if (sfield.Length > 1)
                    {
                        // Unknown tags are ignored, and a repeated tag overwrites the earlier
                        // value.
                        switch (sfield[0])
                        {
                            case "0": { field.DataType = sfield[1]; break; }
                            case "1": { field.Message = sfield[1]; break; }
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
