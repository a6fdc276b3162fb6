/*
 * Parses a member-account reply into a MemberListField. AssignValue runs the base header step and
 * stores the data command as a plain request-type string, whereas the other replies map it to an
 * insert, update or delete flag. It then keeps the raw detail and calls ParseField. ParseField
 * creates a new field object and fills it from code-and-value pairs, turning the one-letter
 * account type into a word and keeping everything else as text. Any exception during parsing is
 * written to the console, and the values set before it remain.
 */
namespace TraderVersion.Code.Message.Trans.Response.Object
{
    using System;
    using TraderVersion.Code.Message.Trans;
    using TraderVersion.Utililty;
    using TraderVersion.Message.Util;

    /// <summary>
    /// Fifteen text values, one per member code. A value stays null when its code is missing from
    /// the detail, and nothing here checks one value against another.
    /// </summary>
    public class MemberListField
    {
      
        private string userAccountId; // 0
        private string userid; // 1
        private string parentid; // 2
        private string username; // 3
        private string fullname; // 4
        /// <summary>
        /// Holds the word ParseField produced (Regular, Netting, Margin or text starting "Unknown -
        /// "), not the letter the server sent.
        /// </summary>
        private string userAccountType; // 5
        private string userType; // 6
        private string level; // 7
        private string status; // 8
        private string isActive; // 9
        private string account; // 10
        private string userAccountName; // 11
        private string userNameAlias; // 12
        private string officeId; // 13
        private string officeName; // 14
     
        
        public string GetUserAccountId()
        {
            return userAccountId;
        }

        public void SetUserAccountId(string userAccountId)
        {
            this.userAccountId = userAccountId;
        }

        public string GetUserid()
        {
            return userid;
        }

        public void SetUserid(string userid)
        {
            this.userid = userid;
        }

        public string GetParentid()
        {
            return parentid;
        }

        public void SetParentid(string parentid)
        {
            this.parentid = parentid;
        }
        /// <summary>
        /// Get the name of the login username in the registeration stage.
        /// </summary>
        /// <returns>username</returns>
        public string GetUsername()
        {
            return username;
        }

        /// <summary>
        /// Set the username
        /// </summary>
        /// <returns></returns>
        public void SetUsername(string username)
        {
            this.username = username;
        }

        /// <summary>
        /// Get Trader's full name  (customer.customer_full_name)
        /// </summary>
        /// <returns></returns>
        public string GetFullname()
        {
            return fullname;
        }

        /// <summary>
        /// Set Trader's full name
        /// </summary>
        /// <param name="fullname"></param>
        public void SetFullname(string fullname)
        {
            this.fullname = fullname;
        }

        public string GetUserAccountType()
        {
            return userAccountType;
        }

        public void SetUserAccountType(string userAccountType)
        {
            this.userAccountType = userAccountType;
        }

        /// <summary>
        /// Get Trader's type (เป็น Trader ประเภทอะไร Trader Dealer)
        /// </summary>
        /// <returns></returns>
        public string GetUserType()
        {
            return userType;
        }

        /// <summary>
        /// Set Trader's type
        /// </summary>
        /// <param name="type"></param>
        public void SetUserType(string type)
        {
            userType = type;
        }

        public string GetLevel()
        {
            return level;
        }

        public void SetLevel(string level)
        {
            this.level = level;
        }

        /// <summary>
        /// Get account status (Admin or Client)
        /// </summary>
        /// <returns></returns>
        public string GetStatus()
        {
            return status;
        }

        /// <summary>
        /// Set account status
        /// </summary>
        /// <param name="status"></param>
        public void SetStatus(string status)
        {
            this.status = status;
        }

        /// <summary>
        /// Enable/Disable Account from Backoffice (disable/enable)
        /// </summary>
        /// <returns></returns>
        public string GetIsActive()
        {
            return isActive;
        }

        /// <summary>
        /// Disable/Enable account from Backoffice
        /// </summary>
        /// <param name="isActive"></param>
        public void SetIsActive(string isActive)
        {
            this.isActive = isActive;
        }

        public string GetAccount()
        {
            return account;
        }

        public void SetAccount(string account)
        {
            this.account = account;
        }

        public string GetUserAccountName()
        {
            return userAccountName;
        }

        public void SetUserAccountName(string userAccountName)
        {
            this.userAccountName = userAccountName;
        }

        public string GetUserNameAlias()
        {
            return userNameAlias;
        }

        public void SetUserNameAlias(string userNameAlias)
        {
            this.userNameAlias = userNameAlias;
        }

        public string GetOfficeId()
        {
            return officeId;
        }

        public void SetOfficeId(string officeId)
        {
            this.officeId = officeId;
        }

        public string GetOfficeName()
        {
            return officeName;
        }

        public void SetOfficeName(string officeName)
        {
            this.officeName = officeName;
        }
    }

    public class MemberListRespond : TransactionMessage
    {
        /// <summary>
        /// The raw command text from the reply, kept without any mapping. GeRequestType returns it
        /// unchanged, and an empty or unknown command is stored as is.
        /// </summary>
        private string requestType;
        private string msgFieldRaw;
        private MemberListField field;

        public MemberListRespond() 
        { 
            field = new MemberListField(); 
        }

        /// <summary>
        /// Set Request Type
        /// </summary>
        /// <param name="reqType"></param>
        public void SetRequestType(string reqType)
        {
            this.requestType = reqType;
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
        /// Get Request Type
        /// </summary>
        /// <returns></returns>
        public string GeRequestType()
        {
            return this.requestType;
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
        public MemberListField GetFieldData()
        {
            // Returns the live object. The next AssignValue assigns a new one here, while a
            // caller's earlier reference keeps the old member's values.
            return this.field;
        }

        /// <summary>
        /// Set Parsing field data
        /// </summary>
        /// <param name="_field"></param>
        public void SetFieldData(MemberListField _field)
        {
            // Only lasts until the next AssignValue, because ParseField assigns a new object at
            // the start of every parse.
            this.field = _field;
        }

        /// <summary>
        /// Assigning Value from received string (original)
        /// </summary>
        /// <param name="arrData"></param>
        /// <returns></returns>
        public bool AssignValue(string[] arrData)
        {
            // The header step sees the full array first. The command and detail positions are then
            // read unguarded, so a short array throws to the caller rather than reaching
            // ParseField's catch.
            AssignHeaderValue(arrData);
            // There is no switch here: every command is kept as received, including ones the other
            // parsers would turn into an insert.
            SetRequestType(arrData[MessageConst.MESSAGE_INDEX_DATA_COMMAND]);
            SetMsgFieldRaw(arrData[MessageConst.MESSAGE_INDEX_DATA_DETAIL]);
            // ParseField reads the stored copy back, so GetMsgFieldRaw and the parsed member
            // always describe the same text.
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
            // Everything inside this block shares one catch. A null detail or any other exception
            // prints its message to the console and stops the loop, keeping the values already set
            // on the new object.
            try
            {
                // Created before splitting, so an empty detail yields a member with every value
                // null instead of the previous member's data.
                field = new MemberListField();
                string[] rawFields = raw.Split(MessageConst.CharMsgElementsDelimiter);
                foreach (string stock in rawFields)
                {
                    // Only parts 0 and 1 are used. An element without the item delimiter is
                    // skipped, and text after a second delimiter is dropped.
                    string[] fieldItems = stock.Split(MessageConst.CharDataItemDelimiter);
                    if (fieldItems.Length > 1)
                    {
                        // Unlisted codes are ignored, and a repeated code leaves the last value it
                        // carried.
                        switch (fieldItems[0]) //Code
                        {
                            case ValueUtil.MEMBER_USERACCID: //0
                                field.SetUserAccountId(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_USERID://1
                                field.SetUserid(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_PARENTID://2
                                field.SetParentid(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_USERNAME://3
                                field.SetUsername(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_FULLNAME://4
                                field.SetFullname(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_USERACC_TYPE://5
                                // Letters are compared case-insensitively: "r", "n" and "m" become
                                // Regular, Netting and Margin. For example, "M" gives "Margin",
                                // "x" gives "Unknown - x" and an empty value gives "Unknown - ".
                                // The translated text overwrites fieldItems[1] before it is
                                // stored, so the original letter is only available through
                                // GetMsgFieldRaw.
                                if (fieldItems[1].Equals("r", StringComparison.InvariantCultureIgnoreCase)) fieldItems[1] = "Regular";
                                else if (fieldItems[1].Equals("n", StringComparison.InvariantCultureIgnoreCase)) fieldItems[1] = "Netting";
                                else if (fieldItems[1].Equals("m", StringComparison.InvariantCultureIgnoreCase)) fieldItems[1] = "Margin";
                                else fieldItems[1] = "Unknown - " + fieldItems[1];
                                field.SetUserAccountType(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_USERTYPE:
                                // User type and level below are stored as the raw text, like every
                                // other member value except the account type.
                                field.SetUserType(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_LEVEL:
                                field.SetLevel(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_STATUS://8
                                field.SetStatus(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_ISACTIVE://9
                                field.SetIsActive(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_ACCOUNT://10
                                field.SetAccount(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_USERACCNAME://11
                                field.SetUserAccountName(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_USERNAMEALIAS://12
                                field.SetUserNameAlias(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_OFFICEID://13
                                field.SetOfficeId(fieldItems[1]);
                                break;
                            case ValueUtil.MEMBER_OFFICENAME://14
                                field.SetOfficeName(fieldItems[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { Console.WriteLine(ex.Message.ToString()); }

        }
    }
}
