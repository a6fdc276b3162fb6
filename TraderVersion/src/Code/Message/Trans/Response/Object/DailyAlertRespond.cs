/*
 * Turns one server response row into a daily alert. AssignValue first passes the whole row to the
 * inherited AssignHeaderValue. It then maps element 4 to an insert, update or delete flag and
 * keeps element 5 as the raw field text. ParseField splits that text into tagged entries and fills
 * a fresh DailyAlertRespondField, which GetFieldData exposes. The flag, the raw text and the field
 * object are instance state, so calling AssignValue again with a new row replaces all three.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class DailyAlertRespond : TransactionMessage
    {
        private ResponseFlagType responseType;

        private string msgFieldRaw;

        /// <summary>
        /// Replaced by a new object on every ParseField call, so a reference taken earlier from
        /// GetFieldData keeps the old values.
        /// </summary>
        private DailyAlertRespondField field;

        public DailyAlertRespond()
        {
            field = new DailyAlertRespondField();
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

        /// <summary>
        /// Returns the live object, not a copy, so changes the caller makes show up in later reads
        /// until the next parse.
        /// </summary>
        public DailyAlertRespondField GetFieldData() { return field; }

        public void SetFieldData(DailyAlertRespondField _field)
        {
            this.field = _field;
        }



        /// <summary>
        /// arrData needs at least six elements, because a shorter array makes the index access
        /// throw IndexOutOfRangeException, which is not caught here. The method returns true
        /// whenever it completes.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);

            // The match is exact and case-sensitive, so "u" gives UPDATE but "U" falls to the
            // default.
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
                // An unrecognised or empty flag is treated as INSERT rather than rejected.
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
            // If anything throws, including Split on a null raw, the exception is swallowed and
            // field keeps whatever entries were set before the failure.
            try
            {
                // Starting from a new object drops values from an earlier row or from
                // SetFieldData, so tags missing from this row read as defaults.
                field = new DailyAlertRespondField();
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
                            case "0": { field.AlertType = StringUtil.ToInt(sfield[1]); break; }
                            case "1": { field.AlertTime = sfield[1]; break; }
                            case "2": { field.AlertContent = sfield[1]; break; }
                            case "3": { field.AlertTo = StringUtil.ToInt(sfield[1]); break; }
                            case "4": { field.AlertStatus = StringUtil.ToInt(sfield[1]); break; }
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
