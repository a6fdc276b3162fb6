/*
 * Turns one running-text message into a RunningTextRespondField of type, time, content, expiry and
 * status, plus an insert, update or delete flag. AssignValue reads the common header, maps element
 * 4 with INSERT as the fallback, stores element 5 and parses it. ParseField rebuilds the record
 * from pairs separated by U+0004, with key and value split at U+0003 and keys 0 to 4.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Type and status are ints from keys 0 and 4. Time, content and expiry stay as received text,
    /// so nothing here compares the expiry with the clock.
    /// </summary>
    public class RunningTextRespondField
    {
        public int RTType { get; set; }
        public string RTTime { get; set; }
        public string RTContent { get; set; }
        public string RTExpired { get; set; }
        public int RTStatus { get; set; }
    }

    public class RunningTextRespond : TransactionMessage
    {
        #region -- Attributes and Constructor --

        private ResponseFlagType responseType;
        private string msgFieldRaw;
        private RunningTextRespondField field;

        /// <summary>
        /// Starting with an empty record means GetFieldData returns an object before any message is
        /// assigned.
        /// </summary>
        public RunningTextRespond()
        {
            field = new RunningTextRespondField();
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
        /// Returns the live object; the next AssignValue replaces it with a new one.
        /// </summary>
        public RunningTextRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(RunningTextRespondField _field)
        {
            this.field = _field;
        }

        #endregion


        #region -- Implements of the abstract class - MessageElement --

        /// <summary>
        /// Expects at least six elements, because only ParseField catches errors; a shorter array
        /// throws out of this method. It always returns true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            // Must call at first
            AssignHeaderValue(arrData);

            // Add Body Fields
            switch (arrData[4])
            {
                // Case-sensitive match; any flag other than "i", "u" or "d" falls back to INSERT.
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

            // Stored before parsing, so the raw body is kept even when parsing ends early.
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
        /// A null body makes Split throw, and the outer catch leaves the fresh empty record. There
        /// is no per-pair try, so a failed int conversion for key 0 or 4 ends the loop and leaves
        /// later pairs unapplied.
        /// </summary>
        private void ParseField(string raw)
        {
            try
            {
                // Rebuilt per message so no value from an earlier message survives.
                this.field = new RunningTextRespondField();

                //merge fiekd;
                string[] mf = raw.Split('\u0004');
                string[] mff;

                foreach (string strField in mf)
                {
                    mff = strField.Split('\u0003');
                    if (mff.Length > 1)
                    {
                        switch (mff[0])
                        {
                            case "0":
                                this.field.RTType = StringUtil.ToInt(mff[1]);
                                break;
                            case "1":
                                this.field.RTTime = mff[1];
                                break;
                            case "2":
                                this.field.RTContent = mff[1];
                                break;
                            case "3":
                                this.field.RTExpired = mff[1];
                                break;
                            case "4":
                                this.field.RTStatus = StringUtil.ToInt(mff[1]);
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
