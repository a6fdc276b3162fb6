/*
 * Reads and writes the reply to a second-PIN login. AssignValue stores the header and keeps index
 * 4 as a plain request-type string rather than a flag. It then parses the body at index 5 into a
 * status and a message. ParseField turns the status digits 0 to 7 into Pin2LoginStatus values.
 * MsgToString goes the other way: it rebuilds a pipe-separated header followed by the body in the
 * same 0x4 and 0x3 layout, so a parsed reply can be written back as text.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class Pin2LoginRespondField
    {
        /// <summary>
        /// ParseField maps the text digits 0 to 7 to these members one for one, in declaration
        /// order. UNKNOWN is also the value used for any other text.
        /// </summary>
        public enum Pin2LoginStatus {
            UNKNOWN,
            DISABLED,
            ENABLED,
            INVALID_PASSWORD_PIN2,
            INVALID_DB_NOT_ACCESSIBLE,
            INVALID_USER_NOT_ACCESSIBLE,
            INVALID_SESSION,
            PIN2_EXPIRED,

            // other spellings the screens use
            SUCCESSFUL = ENABLED,
            PIN2_OK = ENABLED,
            PIN2LOGIN_STATUS_CONNECTED = ENABLED,
            TRANSACTION_EXPIRED = DISABLED,
        };

        /// <summary>
        /// Starts as UNKNOWN, the enum's default, until a body with key 0 is parsed.
        /// </summary>
        private Pin2LoginStatus status;
        private String message;
        
        public Pin2LoginStatus GetStatus()
        {
            return status;
        }

        public void SetStatus(Pin2LoginStatus status)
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
    
    public class Pin2LoginRespond : TransactionMessage
    {
        /// <summary>
        /// Kept as received from index 4 and written back unchanged by MsgToString.
        /// </summary>
        private String requestType;
        private String msgFieldRaw;
        private Pin2LoginRespondField field;
        
        // CONSTRUCTOR ////////////////////////////////////////////////////////
        public Pin2LoginRespond()
        {
            this.field = new Pin2LoginRespondField();
        }

        ///////////////////////////////////////////////////////////////////////
        // PUBLIC SETTER/GETTER ///////////////////////////////////////////////
        public void SetRequestType(String reqType)
        {
            this.requestType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            this.msgFieldRaw = raw;
        }
        
        public String GetRequestType()
        {
            return this.requestType;
        }

        public String GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }
        
        public Pin2LoginRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(Pin2LoginRespondField _field)
        {
            this.field = _field;
        }

        ///////////////////////////////////////////////////////////////////////
        // PUBLIC FUNCTION ////////////////////////////////////////////////////
        public Boolean AssignValue(String[] arrData)
        {
            // Requires six or more entries in arrData, since indexes 4 and 5 are read without a
            // check.
            AssignHeaderValue(arrData);
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);
            
            ParseField(GetMsgFieldRaw());

            return true;
        }

        public String MsgToString()
        {
            // The header goes out in this order: reference, type, command, user, request type. The
            // built body is then appended as the last pipe-separated item.
            MsgBuilder msgHeaderBuilder = new MsgBuilder("|");
            msgHeaderBuilder.AddData(GetMsgRef());
            msgHeaderBuilder.AddData(GetMsgType());
            msgHeaderBuilder.AddData(GetMsgCommand());
            msgHeaderBuilder.AddData(GetUserRequest());
            msgHeaderBuilder.AddData(GetRequestType());

            String msgFieldRaw = "";
            MsgFieldBuilder msgFieldBuilder;
            // Pairs are joined with 0x4 between them and 0x3 between key and value, the same
            // separators ParseField splits on.
            msgFieldBuilder = new MsgFieldBuilder(((char)0x4).ToString(), ((char)0x3).ToString());
            msgFieldBuilder.AddData("0", GetFieldData().GetStatus());
            // Key 1 carries the message text as stored. A status that was never parsed is written
            // as UNKNOWN.
            msgFieldBuilder.AddData("1", GetFieldData().GetMessage());
            msgFieldRaw = msgFieldBuilder.ToString();

            msgHeaderBuilder.AddData(msgFieldRaw);
            return msgHeaderBuilder.ToString();
        }

        /////////////////////////////////////////////////////////////////////////
        // PRIVATE FUNCTION /////////////////////////////////////////////////////
        private void ParseField(string raw)
        {
            try
            {
                // A fresh field object per parse means a body without key 0 leaves the status at
                // UNKNOWN and one without key 1 leaves the message null.
                this.field = new Pin2LoginRespondField();
                string[] arrSplit = raw.Split((char)0x4);
                string[] arrSplit_field;

                foreach (string s in arrSplit)
                {
                    arrSplit_field = s.Split((char)0x3);

                    if (arrSplit_field.Length > 1)
                    {
                        switch (arrSplit_field[0])
                        {
                            case "0":
                                // Example: a value of "3" gives INVALID_PASSWORD_PIN2. Values "8",
                                // "" or " 3" all end in UNKNOWN, because only the exact strings
                                // "0" to "7" match.
                                if (arrSplit_field[1] == "0")
                                {
                                    this.field.SetStatus(Pin2LoginRespondField.Pin2LoginStatus.UNKNOWN);
                                }else if(arrSplit_field[1] == "1"){
                                    this.field.SetStatus(Pin2LoginRespondField.Pin2LoginStatus.DISABLED);
                                }else if(arrSplit_field[1] == "2"){
                                    this.field.SetStatus(Pin2LoginRespondField.Pin2LoginStatus.ENABLED);
                                }else if(arrSplit_field[1] == "3"){
                                    this.field.SetStatus(Pin2LoginRespondField.Pin2LoginStatus.INVALID_PASSWORD_PIN2);
                                }else if(arrSplit_field[1] == "4"){
                                    this.field.SetStatus(Pin2LoginRespondField.Pin2LoginStatus.INVALID_DB_NOT_ACCESSIBLE);
                                }else if(arrSplit_field[1] == "5"){
                                    this.field.SetStatus(Pin2LoginRespondField.Pin2LoginStatus.INVALID_USER_NOT_ACCESSIBLE);
                                }else if(arrSplit_field[1] == "6"){
                                    this.field.SetStatus(Pin2LoginRespondField.Pin2LoginStatus.INVALID_SESSION);
                                }else if(arrSplit_field[1] == "7"){
                                    this.field.SetStatus(Pin2LoginRespondField.Pin2LoginStatus.PIN2_EXPIRED);
                                }else{
                                    this.field.SetStatus(Pin2LoginRespondField.Pin2LoginStatus.UNKNOWN);
                                }
                                break;
                            case "1":
                                // The message is stored as received, with no conversion or
                                // trimming.
                                this.field.SetMessage(arrSplit_field[1]);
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
