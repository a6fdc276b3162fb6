/*
 * Builds and reads the "pin2" message for a second-PIN login, carrying a user session, the PIN and
 * an action of insert, update or delete. MsgToString joins the header values and the request type
 * with pipes, then adds a body with the session under key "0", the PIN under "1" and the action as
 * "i", "u" or "d" under "2". AssignValue takes a pipe-split line in the same order and hands the
 * body to ParseField, which turns the letter back into the enum.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for Pin2LoginRequestField
    /// Contain Field of Pin2LoginRequest
    /// </summary>
    public class Pin2LoginRequestField
    {
        /// <summary>
        /// INSERT is the first member, so a new field has action INSERT and is encoded as "i" until
        /// SetAction is called.
        /// </summary>
        public enum Pin2LoginActionType { INSERT, UPDATE, DELETE, LOGOUT = DELETE };
        private string userSession;
        private string pin2;
        private Pin2LoginActionType action;

        public string GetUserSession()
        {
            return userSession;
        }

        public void SetUserSession(string userSession)
        {
            this.userSession = userSession;
        }

        public string GetPin2()
        {
            return pin2;
        }

        public void SetPin2(string pin2)
        {
            this.pin2 = pin2;
        }

        public Pin2LoginActionType GetAction()
        {
            return action;
        }

        public void SetAction(Pin2LoginActionType action)
        {
            this.action = action;
        }
    }

    public class Pin2LoginRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// Callers share this object by reference through GetFieldData and fill it before
        /// MsgToString. ParseField replaces it with a new instance.
        /// </summary>
        private Pin2LoginRequestField field;

        public Pin2LoginRequest()
        {
            // Sent and parsed instances alike carry "pin2" as their command.
            SetMsgCommand("pin2");
            field = new Pin2LoginRequestField();
        }

        /// <summary>
        /// Method to set RequestType
        /// RequestType is automatically set by the system
        /// </summary>
        /// <param name="reqType">RequestType</param>
        public void SetRequestType(string reqType)
        {
            this.requestType = reqType;
        }

        /// <summary>
        /// Method to set msgFieldRaw
        /// msgFieldRaw is automatically set by the system
        /// </summary>
        /// <param name="raw">msgFieldRaw</param>
        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        /// <summary>
        /// Method to get RequestType
        /// </summary>
        /// <returns>RequestType</returns>
        public string GetRequestType()
        {
            return this.requestType;
        }

        /// <summary>
        /// Method to get msgFieldRaw
        /// </summary>
        /// <returns>MsgFieldRaw</returns>
        public string GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        /// <summary>
        /// Method to get FieldData Message
        /// </summary>
        /// <returns>Pin2LoginRequestField</returns>
        public Pin2LoginRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(Pin2LoginRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all Pin2LoginRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // Index 4 holds the request type and index 5 the body, matching MsgToString. Fewer
            // than six elements throws IndexOutOfRangeException.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the Pin2LoginRequest Message
        /// </summary>
        /// <returns>Pin2LoginRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            String StrTemp = "";
            // ParseField splits on these same characters, 0x04 between entries and 0x03 between
            // key and value, so both must change together.
            MsgFieldBuilder objMFB = new MsgFieldBuilder(((char)0x04).ToString(), ((char)0x03).ToString());
            objMFB.AddData("0", GetFieldData().GetUserSession());
            objMFB.AddData("1", GetFieldData().GetPin2());
            // INSERT maps to "i" and UPDATE to "u". DELETE, and any other number cast into the
            // enum, falls to "d".
            if (GetFieldData().GetAction() == Pin2LoginRequestField.Pin2LoginActionType.INSERT)
            {
                objMFB.AddData("2", "i");
            }
            else if (GetFieldData().GetAction() == Pin2LoginRequestField.Pin2LoginActionType.UPDATE)
            {
                objMFB.AddData("2", "u");
            }
            else
            {
                objMFB.AddData("2", "d");
            }
            StrTemp = objMFB.ToString();
            builder.AddData(StrTemp);
            return builder.ToString();
        }

        /// <summary>
        /// Method to Parse MsgField
        /// </summary>
        /// <param name="raw">raw msgfield</param>
        private void ParseField(string raw)
        {
            String[] arrRaw;

            // Any exception, such as from a null body, is swallowed. The field keeps values set
            // before it and AssignValue still returns true.
            try
            {
                field = new Pin2LoginRequestField();

                foreach (String tmpRaw in raw.Split(((char)0x04)))
                {
                    // Example: "0<0x03>S1<0x04>2<0x03>u" sets session "S1" and action UPDATE, and
                    // leaves the PIN null because key "1" is absent.
                    arrRaw = tmpRaw.Split(((char)0x03));

                    // An entry with no 0x03 is skipped. Only arrRaw[1] is read, so a PIN or
                    // session containing 0x03 keeps only its first part.
                    if (arrRaw.Length > 1)
                    {
                        switch (arrRaw[0])
                        {
                            case "0": field.SetUserSession(arrRaw[1]); break;
                            case "1": field.SetPin2(arrRaw[1]); break;
                            case "2":
                                {
                                    // The match is exact and case-sensitive. Only "i" and "u" map
                                    // to INSERT and UPDATE; anything else, including "I", "U" or
                                    // an empty value, becomes DELETE.
                                    if (arrRaw[1] == "i")
                                    {
                                        field.SetAction(Pin2LoginRequestField.Pin2LoginActionType.INSERT);
                                    }
                                    else if (arrRaw[1] == "u")
                                    {
                                        field.SetAction(Pin2LoginRequestField.Pin2LoginActionType.UPDATE);
                                    }
                                    else
                                    {
                                        field.SetAction(Pin2LoginRequestField.Pin2LoginActionType.DELETE);
                                    }
                                    break;
                                }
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
