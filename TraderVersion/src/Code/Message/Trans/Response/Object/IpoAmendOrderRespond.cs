/*
 * Reads an IPO amend response into an integer status and a message. AssignValue passes the split
 * array to the base header step, converts the flag at index 4 to a ResponseFlagType, and sends the
 * raw text at index 5 to ParseField. ParseField refills IpoAmendOrderRespondField from keys 0 and
 * 1.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class IpoAmendOrderRespondField
    {
        private int status;
        private String message;

        public int GetStatus()
        {
            return status;
        }

        public void SetStatus(int status)
        {
            this.status = status;
        }

        public String GetMessage()
        {
            return message;
        }

        public void SetMessage(String message)
        {
            this.message = message;
        }

    }
    public class IpoAmendOrderRespond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private String msgFieldRaw;
        private IpoAmendOrderRespondField field;

        public IpoAmendOrderRespond()
        {
            field = new IpoAmendOrderRespondField();
        }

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

        public IpoAmendOrderRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(IpoAmendOrderRespondField _field)
        {
            this.field = _field;
        }

        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            // Only exact 'i', 'u' and 'd' are told apart; any other value becomes INSERT. Indexes
            // 4 and 5 are read unguarded, so arrData needs six or more entries.
            switch (arrData[4])
            {//0-Insert, 1-Update, 2-Delete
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
            SetMsgFieldRaw(arrData[5]);
            ParseField(GetMsgFieldRaw());
            return true;
        }

        public String MsgToString()
        {
            return "";
        }

        /// <summary>
        /// A new field object replaces the old one first. Pairs split on code hex 04 and each pair
        /// on code hex 03, so "0"+(char)3+"2"+(char)4+"1"+(char)3+"Amended" gives status 2 and
        /// message "Amended". Segments without a value and unknown keys are skipped.
        /// </summary>
        private void ParseField(String raw)
        {
            try
            {
                field = new IpoAmendOrderRespondField();
                String[] arrFieldData = raw.Split(Convert.ToChar(Convert.ToInt32("04", 16)));
                String[] keyValPair;
                foreach (String data in arrFieldData)
                {
                    keyValPair = data.Split(Convert.ToChar(Convert.ToInt32("03", 16)));
                    if (keyValPair.Length > 1)
                    {
                        switch (keyValPair[0])
                        {
                            case "0":
                                // The status stays an int with no mapping, and a repeated key 0
                                // overwrites the earlier value.
                                field.SetStatus(keyValPair[1].ToInt());
                                break;

                            case "1":
                                field.SetMessage(keyValPair[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, such as a null raw or a throw from ToInt, are only printed.
                // AssignValue still returns true, and keys set before the failure stay set.
                Console.WriteLine(ex.Message.ToString());
            }
        }
    }
}
