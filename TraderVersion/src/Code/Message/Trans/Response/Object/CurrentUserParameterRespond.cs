/*
 * Parses the current user's parameter response into typed settings: flags, limits, counts and a
 * session time. AssignValue runs the inherited header parser, maps element 4 to an insert, update
 * or delete flag, keeps element 5 as the raw body and passes it to ParseField. ParseField converts
 * numbered tags with StringUtil into a fresh CurrentUserParameterFieldRespond. Callers read the
 * settings through GetFieldData, and MsgToString produces an empty string.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Boolean properties come from integer tags where only 1 means true; numeric properties hold
    /// whatever StringUtil returned for the text.
    /// </summary>
    public class CurrentUserParameterFieldRespond
    {
        public string UserID { get; set; }
        public bool AllowLoginMock { get; set; }
        public int SessionTimeMinute { get; set; }
        public int ApproveOfflineAction { get; set; }
        public bool AllowNotifMargin { get; set; }
        public bool CanSplitMatchOrder { get; set; }
        public int MaxSplitOrder { get; set; }
        public bool AllowAutoSplit { get; set; }
        public long MaxOrderAutoSplit { get; set; }
        public long MaxOrderRG_Shares { get; set; }
        public int Disclaimer1 { get; set; }
        public int Disclaimer2 { get; set; }
        public int Disclaimer3 { get; set; }
        public long BeepMinuteLimit { get; set; }
    }

    public class CurrentUserParameterRespond : TransactionMessage
    {
        #region Member Variables
        /// <summary>
        /// Holds the flag decoded from element 4 of the row.
        /// </summary>
        private TransactionMessage.ResponseFlagType responseType;
        private string msgFieldRaw;
        private CurrentUserParameterFieldRespond field;
        #endregion

        #region constructor
        public CurrentUserParameterRespond()
            : base()
        {
            field = new CurrentUserParameterFieldRespond();
        }
        #endregion

        #region override
        public void SetResponseType(TransactionMessage.ResponseFlagType reqType)
        {
            responseType = reqType;
        }

        public void SetMsgFieldRaw(string raw)
        {
            msgFieldRaw = raw;
        }

        public new TransactionMessage.ResponseFlagType GetResponseType()
        {
            return responseType;
        }

        public new string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public CurrentUserParameterFieldRespond GetFieldData()
        {
            return field;
        }

        public void SetFieldData(CurrentUserParameterFieldRespond _field)
        {
            field = _field;
        }

        /// <summary>
        /// Elements 4 and 5 are indexed directly, so rows shorter than six entries throw out of
        /// this method; a completed call always returns true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            this.AssignHeaderValue(arrData);

            // Unrecognised codes in element 4 are treated as INSERT.
            switch (arrData[4])
            {
                case "i":
                    this.SetResponseType(TransactionMessage.ResponseFlagType.INSERT);
                    break;
                case "u":
                    this.SetResponseType(TransactionMessage.ResponseFlagType.UPDATE);
                    break;
                case "d":
                    this.SetResponseType(TransactionMessage.ResponseFlagType.DELETE);
                    break;
                default:
                    this.SetResponseType(TransactionMessage.ResponseFlagType.INSERT);
                    break;
            }

            this.SetMsgFieldRaw(arrData[5]);

            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        public string MsgToString()
        {
            string strMessage = "";

            return strMessage;
        }
        #endregion

        private void ParseField(string raw)
        {
            try
            {
                // A new record replaces the old one before splitting, so a null raw, caught below,
                // leaves every property at its default: false, 0 or null.
                field = new CurrentUserParameterFieldRespond();

                string[] tags = raw.Split((char)4);
                foreach (string tag in tags)
                {
                    string[] arrCol = tag.Split((char)3);
                    if (arrCol.Length > 1)
                    {
                        // There is no per-tag catch: if one conversion throws, parsing stops
                        // silently in the outer catch and later tags keep their defaults.
                        switch (arrCol[0])
                        {
                            case "0":
                                field.UserID = StringUtil.CastToString(arrCol[1]);
                                break;
                            case "1":
                                // Only 1 sets true: "1" gives true, while "0" or "2" give false.
                                field.AllowLoginMock = StringUtil.ToInt(arrCol[1]) == 1 ? true : false;
                                break;
                            case "2":
                                field.SessionTimeMinute = StringUtil.ToInt(arrCol[1]);
                                break;
                            case "3":
                                field.ApproveOfflineAction = StringUtil.ToInt(arrCol[1]);
                                break;
                            case "4":
                                field.AllowNotifMargin = StringUtil.ToInt(arrCol[1]) == 1 ? true : false;
                                break;
                            case "5":
                                field.CanSplitMatchOrder = StringUtil.ToInt(arrCol[1]) == 1 ? true : false;
                                break;
                            case "6":
                                field.MaxSplitOrder = StringUtil.ToInt(arrCol[1]);
                                break;
                            case "7":
                                field.AllowAutoSplit = StringUtil.ToInt(arrCol[1]) == 1 ? true : false;
                                break;
                            case "8":
                                // Keys 8, 9 and 13 are read with ToLong, the other numeric keys
                                // with ToInt.
                                field.MaxOrderAutoSplit = StringUtil.ToLong(arrCol[1]);
                                break;
                            case "9":
                                field.MaxOrderRG_Shares = StringUtil.ToLong(arrCol[1]);
                                break;
                            case "10":
                                field.Disclaimer1 = StringUtil.ToInt(arrCol[1]);
                                break;
                            case "11":
                                field.Disclaimer2 = StringUtil.ToInt(arrCol[1]);
                                break;
                            case "12":
                                field.Disclaimer3 = StringUtil.ToInt(arrCol[1]);
                                break;
                            case "13":
                                field.BeepMinuteLimit = StringUtil.ToLong(arrCol[1]);
                                break;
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
