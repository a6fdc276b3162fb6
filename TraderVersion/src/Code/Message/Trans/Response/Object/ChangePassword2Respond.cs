/*
 * Turns a second kind of password change response into a ChangePassword2Status plus a text
 * message. The split message goes through the base header step in AssignValue, index 4 becomes a
 * ResponseFlagType, and index 5 is kept raw. That raw text is handed to ParseField, which fills a
 * new ChangePassword2RespondField from keys 0 and 1.
 */
using System;
using TraderVersion.Code.Transaction.Connectivity;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class ChangePassword2RespondField
    {

        private ChangePassword2Status chpwStatus;
        private String message;
        
        public ChangePassword2Status GetChpwStatus()
        {
            return this.chpwStatus;
        }

        public void SetChpwStatus(ChangePassword2Status chpwStatus)
        {
            this.chpwStatus = chpwStatus;
        }

        public String GetMessage()
        {
            return this.message;
        }

        public void SetMessage(String message)
        {
            this.message = message;
        }
    }

    public class ChangePassword2Respond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private String msgFieldRaw;
        private ChangePassword2RespondField field;

        public ChangePassword2Respond()
        {
            field = new ChangePassword2RespondField();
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

        public ChangePassword2RespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(ChangePassword2RespondField _field)
        {
            this.field = _field;
        }

        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            // The flag must be exactly 'i', 'u' or 'd'; any other value, including an empty
            // string, is taken as INSERT. A missing index 4 or 5 throws here, outside the try in
            // ParseField.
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
        /// Each call starts from a new field object, so a key missing from this message reads as
        /// the enum's zero value or null. Pairs split on code hex 04, and key from value on code
        /// hex 03. With raw "1"+(char)3+"Saved", only the message is set.
        /// </summary>
        private void ParseField(String raw)
        {
            try
            {
                field = new ChangePassword2RespondField();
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
                                // The cast from int has no range check, so an undefined number is
                                // kept as a raw enum value. If ToInt throws, the empty catch ends
                                // parsing and any keys after it are lost.
                                field.SetChpwStatus((ChangePassword2Status)keyValPair[1].ToInt());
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

            }
        }
    }
}
