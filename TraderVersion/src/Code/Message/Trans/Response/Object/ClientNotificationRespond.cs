/*
 * Turns one delimited notification message into a ClientNotificationRespondField record.
 * AssignValue runs the header step first, maps the flag at index 4 to an insert, update or delete
 * response type, keeps index 5 as the raw payload, and hands it to ParseField. ParseField builds a
 * new record from the payload's key and value tags. GetFieldData then returns that record. The
 * response type and raw text live in this class's own fields, and the hiding getters read those
 * fields.
 */
using System;
using TraderVersion.Code;
using EvteRio.Windows.iGridLib;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// A margin notification for one client account. RatioLq and RatioMP here hold the received
    /// values. They are not computed from the balance the way ClientAccountPositionRespondField
    /// computes them.
    /// </summary>
    public class ClientNotificationRespondField
    {
        /// <summary>
        /// Properties follow payload key order: UserID is key 0 and each later property takes the
        /// next key, up to NotifDays as key 13.
        /// </summary>
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string ClientAccID { get; set; }
        public string ClientAccName { get; set; }
        public string ClientAccType { get; set; }                           //5
        
        public string NotificationType { get; set; }
        public string NotificationLevel { get; set; }
        public string NotifMessage { get; set; }
        /// <summary>
        /// Key 8 is read with StringUtil.ToLong, unlike keys 9 to 12, which are read as doubles.
        /// </summary>
        public long CashEndingBalance { get; set; }
        public double MarketValue { get; set; }                             //10
        
        public double LqValue { get; set; }
        public double RatioLq { get; set; }
        public double RatioMP { get; set; }
        /// <summary>
        /// Key 13 is read with StringUtil.ToInt.
        /// </summary>
        public int NotifDays { get; set; }
    }

    public class ClientNotificationRespond : TransactionMessage
    {
        #region Member Variables
        /// <summary>
        /// Holds the enum's default value until AssignValue or SetResponseType sets it.
        /// </summary>
        private TransactionMessage.ResponseFlagType responseType;
        /// <summary>
        /// Stays null until AssignValue or SetMsgFieldRaw runs.
        /// </summary>
        private string msgFieldRaw;
        /// <summary>
        /// Starts as an empty record, so GetFieldData returns an object before any message is
        /// parsed. ParseField and SetFieldData replace the reference and don't edit the old object.
        /// </summary>
        private ClientNotificationRespondField field;
        #endregion

        #region constructor
        public ClientNotificationRespond()
            : base()
        {
            field = new ClientNotificationRespondField();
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

        /// <summary>
        /// Declared with new. A TransactionMessage reference calls the base method, not this one.
        /// </summary>
        public new TransactionMessage.ResponseFlagType GetResponseType()
        {
            return responseType;
        }

        public new string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        /// <summary>
        /// Returns the held reference, so changes a caller makes to the record change this
        /// message's data.
        /// </summary>
        public ClientNotificationRespondField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(ClientNotificationRespondField _field)
        {
            field = _field;
        }
        
        /// <summary>
        /// arrData needs at least six entries. Index 4 is the i/u/d flag, and any other value
        /// becomes INSERT. Index 5 is the payload.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            // Runs before the flag and payload are read.
            this.AssignHeaderValue(arrData);
            
            // The match is case-sensitive, so "U" falls to the default and becomes INSERT. Nothing
            // here catches an out-of-range index, so a short array throws out of AssignValue.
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

            // The raw text is stored before parsing, so GetMsgFieldRaw returns the full payload
            // even when some tags fail to parse.
            this.SetMsgFieldRaw(arrData[5]);

            ParseField(this.GetMsgFieldRaw());

            // Returns true whenever the array is long enough, because ParseField catches its own
            // failures and reports none of them.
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
            // The fresh record is created before Split. A null raw therefore throws at Split, the
            // outer catch takes it, and field is left as an empty record.
            try
            {
                // A new field each time. Keys missing from the payload leave null strings and zero
                // numbers.
                field = new ClientNotificationRespondField();

                // Tags are separated by char 4, and key and value by char 3. Anything after a
                // second char 3 in a tag is dropped.
                string[] tags = raw.Split((char)4);
                foreach (string tag in tags)
                {
                    string[] arrCol = tag.Split((char)3);
                    // Tags with no char 3 are skipped. An example is the empty tag that follows a
                    // trailing char 4.
                    if (arrCol.Length > 1)
                    {
                        // Failures are caught per tag, so a bad value only loses that one field.
                        try
                        {
                            // Keys are exact strings 0 to 13. Unknown keys are ignored, and a
                            // repeated key keeps the last value.
                            switch (arrCol[0])
                            {
                                case "0":
                                    field.UserID = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "1":
                                    field.UserName = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "2":
                                    field.ClientAccID = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "3":
                                    field.ClientAccName = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "4":
                                    field.ClientAccType = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "5":
                                    field.NotificationType = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "6":
                                    field.NotificationLevel = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "7":
                                    field.NotifMessage = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "8":
                                    // For example, a tag made of "8", char 3 and "1500" sets
                                    // CashEndingBalance to 1500.
                                    field.CashEndingBalance = StringUtil.ToLong(arrCol[1]);
                                    break;
                                case "9":
                                    field.MarketValue = StringUtil.ToDouble(arrCol[1]);
                                    break;
                                case "10":
                                    field.LqValue = StringUtil.ToDouble(arrCol[1]);
                                    break;
                                case "11":
                                    field.RatioLq = StringUtil.ToDouble(arrCol[1]);
                                    break;
                                case "12":
                                    field.RatioMP = StringUtil.ToDouble(arrCol[1]);
                                    break;
                                case "13":
                                    field.NotifDays = StringUtil.ToInt(arrCol[1]);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the exception message is written out, and parsing continues
                            // with the next tag.
                            Console.WriteLine(ex.Message);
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
