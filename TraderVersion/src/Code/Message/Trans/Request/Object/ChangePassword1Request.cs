/*
 * Carries a request under command chp1 with three text values: a session value, an old password
 * and a new password. ChangePassword1RequestField only stores these three values through get and
 * set pairs, with no checks. AssignValue lets the base class read the header and keeps the request
 * type and the raw block from indexes 4 and 5. ParseField then fills a new field object from keys
 * "0", "1" and "2". MsgToString writes the header values, the request type, and a field block
 * using those same three keys in the same order.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 更改交易密碼
    /// MsgCommand = chp1
    /// </summary>
    public class ChangePassword1RequestField
    {

        /// <summary>
        /// 使用者Session
        /// </summary>
        private string userSession;
        /// <summary>
        /// 舊有密碼
        /// </summary>
        private string oldPassword;
        /// <summary>
        /// 新密碼
        /// </summary>
        private string newPassword;

        public string GetUserSession()
        {
            return userSession;
        }

        public void SetUserSession(string userSession)
        {
            this.userSession = userSession;
        }

        public string GetOldPassword()
        {
            return oldPassword;
        }

        public void SetOldPassword(string oldPassword)
        {
            this.oldPassword = oldPassword;
        }

        public string GetNewPassword()
        {
            return newPassword;
        }

        public void SetNewPassword(string newPassword)
        {
            this.newPassword = newPassword;
        }
    }

    /// <summary>
    /// The constructor sets command chp1 and creates an empty field object. GetFieldData therefore
    /// returns a usable object until SetFieldData is given null.
    /// </summary>
    public class ChangePassword1Request : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private ChangePassword1RequestField field;

        public ChangePassword1Request()
        {
            SetMsgCommand("chp1");
            field = new ChangePassword1RequestField();
        }

        public void SetRequestType(string reqType)
        {
            this.requestType = reqType;
        }

        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        public string GetRequestType()
        {
            return this.requestType;
        }

        public string GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        public ChangePassword1RequestField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Stores the given reference itself. Later changes to that object show up in MsgToString,
        /// and a null here makes MsgToString throw on the first getter call.
        /// </summary>
        public void SetFieldData(ChangePassword1RequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Needs at least six entries, with the request type at index 4 and the raw field block at
        /// index 5. A shorter array throws IndexOutOfRangeException. Parse errors are swallowed in
        /// ParseField, so the method returns true whenever it returns.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);
            // Replaces the held field object. A reference taken earlier from GetFieldData keeps
            // the old values and no longer affects this message.
            ParseField(this.GetMsgFieldRaw());
            return true;
        }

        public string MsgToString()
        {
            TraderVersion.Message.Util.MsgBuilder builder = new TraderVersion.Message.Util.MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            string msgField = "";
            // The field builder gets (char)4 and (char)3, the same two characters ParseField
            // splits on. Key "0" is the session, "1" the old password and "2" the new password.
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().GetUserSession());
            fieldBuilder.AddData("1", GetFieldData().GetOldPassword());
            fieldBuilder.AddData("2", GetFieldData().GetNewPassword());
            msgField = fieldBuilder.ToString();

            // The field block is the sixth item added, matching index 5 in AssignValue.
            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // Created before splitting. A null raw makes Split throw, and the empty catch
                // leaves this object with all three values null.
                this.field = new ChangePassword1RequestField();
                string[] msgFields = raw.Split(new char[] { (char)4 });
                foreach (string s in msgFields)
                {
                    string[] keyValues = s.Split(new char[] { (char)3 });
                    // Pieces without (char)3 are skipped. For "2", (char)3, "abc" the new password
                    // becomes "abc". A repeated key keeps its last value, and keys other than "0"
                    // to "2" are ignored.
                    if (keyValues.Length > 1)
                    {
                        switch (keyValues[0])
                        {
                            case "0": this.field.SetUserSession(keyValues[1]); break;
                            case "1": this.field.SetOldPassword(keyValues[1]); break;
                            case "2": this.field.SetNewPassword(keyValues[1]); break;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
        }
    }
}
