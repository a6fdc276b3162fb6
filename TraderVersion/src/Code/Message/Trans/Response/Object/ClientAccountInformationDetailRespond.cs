/*
 * Turns one account-detail response row into a typed record. AssignValue passes the row to the
 * inherited header parser, keeps element 4 as the request type and element 5 as the raw body, then
 * calls ParseField. ParseField splits that body into numbered tags and copies each known tag into
 * a fresh ClientAccountInformationDetailRespondField, which callers read through GetFieldData. The
 * field object can also split its stored bank RDN text on '^' into bank name, account number and
 * beneficiary name when asked. MsgToString builds nothing and returns an empty string.
 */
using System;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Holds account-detail values as text exactly as received; every setter stores its argument
    /// unchanged, and only the three GetBankRDNInfo_ helpers derive anything.
    /// </summary>
    public class ClientAccountInformationDetailRespondField
    {
        #region private member
        private string userid;
        private string username;
        private string userfullname;
        private string accountID;
        private string accountType;
        private string userAccStatus;
        private string salesPerson;
        private string office;
        private string fixphone;
        private string mobilephone;
        private string fax;
        private string email;
        private string investorID;
        /// <summary>
        /// Caret-separated bank name, account number and beneficiary name, read back in pieces by
        /// the GetBankRDNInfo_ helpers below.
        /// </summary>
        private string bankRdnInfo;
        #endregion

        public string GetUserid()
        {
            return userid;
        }

        public void SetUserid(string userid)
        {
            this.userid = userid;
        }

        public string GetUsername()
        {
            return username;
        }

        public void SetUsername(string username)
        {
            this.username = username;
        }

        public string GetUserfullname()
        {
            return userfullname;
        }

        public void SetUserfullname(string userfullname)
        {
            this.userfullname = userfullname;
        }

        public string GetAccountID()
        {
            return accountID;
        }

        public void SetAccountID(string accountID)
        {
            this.accountID = accountID;
        }

        public string GetAccountType()
        {
            return accountType;
        }

        public void SetAccountType(string accountType)
        {
            this.accountType = accountType;
        }

	    public string GetUserAccStatus() {
		    return userAccStatus;
	    }

	    public void SetUserAccStatus(string userStatus) {
		    this.userAccStatus = userStatus;
	    }

	    /// <summary>
	    /// Reads and writes the salesPerson field; ParseField fills it from tag 6.
	    /// </summary>
	    public string GetSp() {
		    return salesPerson;
	    }

	    public void SetSp(string sp) {
		    this.salesPerson = sp;
	    }

        public string GetOffice()
        {
            return office;
        }

        public void SetOffice(string office)
        {
            this.office = office;
        }

        public string GetFixphone()
        {
            return fixphone;
        }

        public void SetFixphone(string fixphone)
        {
            this.fixphone = fixphone;
        }

        public string GetMobilephone()
        {
            return mobilephone;
        }

        public void SetMobilephone(string mobilephone)
        {
            this.mobilephone = mobilephone;
        }

        public string GetFax()
        {
            return fax;
        }

        public void SetFax(string fax)
        {
            this.fax = fax;
        }

        public string GetEmail()
        {
            return email;
        }

        public void SetEmail(string email)
        {
            this.email = email;
        }

	    public string GetInvestorID() {
		    return investorID;
	    }

	    public void SetInvestorID(string investorID) {
		    this.investorID = investorID;
	    }

        public string GetBankRDNInfo()
        {
            return bankRdnInfo;
        }

	    public void SetBankRDNInfo(string bankRdnInfo) {
		    this.bankRdnInfo = bankRdnInfo;
	    }

        /// <summary>
        /// Returns the text before the first '^', so "B^123^N" gives "B", and text with no '^'
        /// comes back whole; index 0 always exists because Split returns at least one element. Null
        /// or empty input returns "".
        /// </summary>
        public string GetBankRDNInfo_BankName()
        {
            if (!string.IsNullOrEmpty(bankRdnInfo))
            {
                try
                {
                    return bankRdnInfo.Split('^')[0];
                }
                catch (Exception)
                {
                    
                }
            }

            return "";
        }

        /// <summary>
        /// Returns the second '^' part, "123" for "B^123^N"; with no '^', index 1 is out of range
        /// and the catch turns that into "".
        /// </summary>
        public string GetBankRDNInfo_BankAccount()
        {
            if (!string.IsNullOrEmpty(bankRdnInfo))
            {
                try
                {
                    return bankRdnInfo.Split('^')[1];
                }
                catch (Exception)
                {
                    
                }
            }

            return "";
        }

        /// <summary>
        /// Returns the third '^' part, "N" for "B^123^N"; "B^123" has only two parts, so the
        /// out-of-range index is caught and "" is returned.
        /// </summary>
        public string GetBankRDNInfo_BeneficiaryName()
        {
            if (!string.IsNullOrEmpty(bankRdnInfo))
            {
                try
                {
                    return bankRdnInfo.Split('^')[2];
                }
                catch (Exception)
                {
                    
                }
            }

            return "";
        }
    }

    /// <summary>
    /// The field record is replaced on each parse, so a reference taken from GetFieldData before
    /// AssignValue keeps the old values.
    /// </summary>
    public class ClientAccountInformationDetailRespond : TransactionMessage
    {
        #region Member Variables
        private string requestType;
        private string msgFieldRaw;
        private ClientAccountInformationDetailRespondField field;
        #endregion

        #region constructor
        public ClientAccountInformationDetailRespond()
            : base()
        {
            field = new ClientAccountInformationDetailRespondField();
        }
        #endregion

        #region override
        public void SetRequestType(string reqType)
        {
            requestType = reqType;
        }

        public void SetMsgFieldRaw(string raw)
        {
            msgFieldRaw = raw;
        }

        /// <summary>
        /// Declared with new, so it hides the base member: a caller holding this object as
        /// TransactionMessage reaches the base version, not this field.
        /// </summary>
        public new string GetRequestType()
        {
            return requestType;
        }

        public new string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public ClientAccountInformationDetailRespondField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(ClientAccountInformationDetailRespondField _field)
        {
            field = _field;
        }

        /// <summary>
        /// Elements 4 and 5 are read directly, so an array with fewer than six entries throws
        /// IndexOutOfRangeException out of this method. The header step runs first, then the body
        /// is parsed from the stored raw copy; a completed call always returns true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            this.AssignHeaderValue(arrData);

            this.SetRequestType(arrData[4]);

            this.SetMsgFieldRaw(arrData[5]);

            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Always returns an empty string; none of the parsed fields are serialized.
        /// </summary>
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
                // A new record is created before any splitting, so fields from an earlier parse
                // never survive; a null raw then throws in Split and the outer catch leaves this
                // empty record in place.
                field = new ClientAccountInformationDetailRespondField();

                string[] tags = raw.Split((char)4);
                foreach (string tag in tags)
                {
                    string[] arrCol = tag.Split((char)3);
                    // Tags without char 3, including the empty piece after a trailing separator,
                    // are skipped.
                    if (arrCol.Length > 1)
                    {
                        try
                        {
                            switch (arrCol[0])
                            {
                                case "0":
                                    field.SetUserid(arrCol[1]);
                                    break;
                                case "1":
                                    field.SetUsername(arrCol[1]);
                                    break;
                                case "2":
                                    field.SetUserfullname(arrCol[1]);
                                    break;
                                case "3":
                                    field.SetAccountID(arrCol[1]);
                                    break;
                                case "4":
                                    field.SetAccountType(arrCol[1]);
                                    break;
                                case "5":
                                    field.SetUserAccStatus(arrCol[1]);
                                    break;
                                case "6":
                                    field.SetSp(arrCol[1]);
                                    break;
                                case "7":
                                    field.SetOffice(arrCol[1]);
                                    break;
                                case "8":
                                    field.SetFixphone(arrCol[1]);
                                    break;
                                case "9":
                                    field.SetMobilephone(arrCol[1]);
                                    break;
                                case "10":
                                    field.SetFax(arrCol[1]);
                                    break;
                                case "11":
                                    field.SetEmail(arrCol[1]);
                                    break;
                                case "12":
                                    field.SetInvestorID(arrCol[1]);
                                    break;
                                case "13":
                                    field.SetBankRDNInfo(arrCol[1]);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception while handling one tag is printed and the loop
                            // continues with the next tag.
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
