/*
 * Parses a holiday reply into a HolidayListRespondField holding one date and one description, both
 * as text. AssignValue maps the data command to an insert, update or delete flag, keeps the raw
 * detail and calls ParseField. ParseField starts a new field object and fills it from
 * code-and-value pairs. The date is never converted to a DateTime, so its format is whatever the
 * server sent.
 */
namespace TraderVersion.Message.Trans.Response.Object
{
    using System;
    using TraderVersion.Code.Message.Trans;
    using TraderVersion.Utililty;
    using TraderVersion.Message.Util;

    /// <summary>
    /// One instance describes a single date. If a reply repeats the date or description code, only
    /// the last value is kept.
    /// </summary>
    public class HolidayListRespondField
    {
        private string fDate;
        private string fHolidayDescription;

        public HolidayListRespondField()
        {

        }

        public string GetDate()
        {
            return fDate;
        }

        public void SetDate(string fDate)
        {
            this.fDate = fDate;
        }

        public string GetHolidayDescription()
        {
            return fHolidayDescription;
        }

        public void SetHolidayDescription(string fHolidayDescription)
        {
            this.fHolidayDescription = fHolidayDescription;
        }
    }

    /// <summary>
    /// Holds the last reply given to AssignValue: its command flag, its raw detail and the
    /// date-and-description pair parsed from that detail.
    /// </summary>
    public class HolidayListRespond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private string msgFieldRaw;
        private HolidayListRespondField field;

        public HolidayListRespond()
        {
            field = new HolidayListRespondField();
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
        public HolidayListRespondField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Set Parsing field data
        /// </summary>
        /// <param name="_field"></param>
        public void SetFieldData(HolidayListRespondField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Assigning Value from received string (original)
        /// </summary>
        /// <param name="arrData"></param>
        /// <returns></returns>
        public bool AssignValue(string[] arrData)
        {
            // Header first, then the command and detail positions are read from the same array.
            // These reads are outside ParseField's try block, so a short array throws here.
            AssignHeaderValue(arrData);
            // Unmatched or empty commands fall to the default branch and count as inserts, the
            // same as an explicit insert command.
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
            try
            {
                // A new object is made before splitting, so an empty or failed parse leaves both
                // values null rather than carrying over the previous holiday.
                field = new HolidayListRespondField();
                string[] rawFields = raw.Split(MessageConst.CharMsgElementsDelimiter);
                foreach (string stock in rawFields)
                {
                    // Only the first two parts of each element are used. An element without the
                    // item delimiter is skipped, so an empty detail produces no values.
                    string[] fieldItems = stock.Split(MessageConst.CharDataItemDelimiter);
                    if (fieldItems.Length > 1)
                    {
                        // The date and description are matched by the TRADABLEDATE_NEW_RESP
                        // constants. Any other code in the detail is ignored.
                        switch (fieldItems[0]) //Code
                        {
                            case ValueUtil.TRADABLEDATE_NEW_RESP_DATE:
                                field.SetDate(fieldItems[1]);
                                break;
                            case ValueUtil.TRADABLEDATE_NEW_RESP_HOLIDAY:
                                field.SetHolidayDescription(fieldItems[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { }

        }
    }
}
