/*
 * Parses the current user's detail response: user and account identifiers, email and two bank
 * entries, each made of a name, an account number and a beneficiary name. AssignValue runs the
 * inherited header parser, maps element 4 to an insert, update or delete flag, stores element 5 as
 * the raw body and hands it to ParseField. ParseField fills a fresh
 * CurrentUserDetailInfoFieldRespond from numbered tags. The field object can rebuild each bank
 * entry as one caret-joined string in the same order that
 * ClientAccountInformationDetailRespondField splits its bank RDN text.
 */
using System;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Keeps every value as received text; the two GetBankInfo methods are the only members that
    /// combine values.
    /// </summary>
    public class CurrentUserDetailInfoFieldRespond
    {
        #region studio
        private string userID;
        private string userAccountID;
        private string email;
        private string bank1Name;
        private string bank1AccNo;
        private string bank1BeneficiaryName;
        private string bank2Name;
        private string bank2AccNo;
        private string bank2BeneficiaryName;

        public string GetUserID()
        {
            return userID;
        }

        public void SetUserID(string userID)
        {
            this.userID = userID;
        }

        public string GetUserAccountID()
        {
            return userAccountID;
        }

        public void SetUserAccountID(string userAccountID)
        {
            this.userAccountID = userAccountID;
        }

        public string GetEmail()
        {
            return email;
        }

        public void SetEmail(string email)
        {
            this.email = email;
        }

        public string GetBank1Name()
        {
            return bank1Name;
        }

        public void SetBank1Name(string bank1Name)
        {
            this.bank1Name = bank1Name;
        }

        public string GetBank1AccNo()
        {
            return bank1AccNo;
        }

        public void SetBank1AccNo(string bank1AccNo)
        {
            this.bank1AccNo = bank1AccNo;
        }

        public string GetBank1BeneficiaryName()
        {
            return bank1BeneficiaryName;
        }

        public void SetBank1BeneficiaryName(string bank1BeneficiaryName)
        {
            this.bank1BeneficiaryName = bank1BeneficiaryName;
        }

        public string GetBank2Name()
        {
            return bank2Name;
        }

        public void SetBank2Name(string bank2Name)
        {
            this.bank2Name = bank2Name;
        }

        public string GetBank2AccNo()
        {
            return bank2AccNo;
        }

        public void SetBank2AccNo(string bank2AccNo)
        {
            this.bank2AccNo = bank2AccNo;
        }

        public string GetBank2BeneficiaryName()
        {
            return bank2BeneficiaryName;
        }

        public void SetBank2BeneficiaryName(string bank2BeneficiaryName)
        {
            this.bank2BeneficiaryName = bank2BeneficiaryName;
        }

        /// <summary>
        /// Joins the first bank's name, account number and beneficiary with '^', so "B", "123" and
        /// "N" give "B^123^N"; null parts format as empty, so an unset record yields "^^". A part
        /// that itself contains '^' would split into extra pieces when read back.
        /// </summary>
        public string GetBankInfo1()
        {
            return string.Format("{0}^{1}^{2}", bank1Name, bank1AccNo, bank1BeneficiaryName);
        }

        /// <summary>
        /// Same three-part layout for the second bank entry.
        /// </summary>
        public string GetBankInfo2()
        {
            return string.Format("{0}^{1}^{2}", bank2Name, bank2AccNo, bank2BeneficiaryName);
        }
        #endregion
    }

    public class CurrentUserDetailInfoRespond : TransactionMessage
    {
        #region Member Variables
        /// <summary>
        /// Set from element 4 of the row in AssignValue, or directly through SetResponseType.
        /// </summary>
        private TransactionMessage.ResponseFlagType responseType;
        private string msgFieldRaw;
        private CurrentUserDetailInfoFieldRespond field;
        #endregion

        #region constructor
        public CurrentUserDetailInfoRespond()
            : base()
        {
            field = new CurrentUserDetailInfoFieldRespond();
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
        /// Hides the base member through new; a call made through a TransactionMessage reference
        /// does not reach this field.
        /// </summary>
        public new TransactionMessage.ResponseFlagType GetResponseType()
        {
            return responseType;
        }

        public new string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public CurrentUserDetailInfoFieldRespond GetFieldData()
        {
            return field;
        }

        public void SetFieldData(CurrentUserDetailInfoFieldRespond _field)
        {
            field = _field;
        }

        /// <summary>
        /// Reads elements 4 and 5 directly, so the array needs at least six entries or an
        /// IndexOutOfRangeException escapes; otherwise the result is always true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            this.AssignHeaderValue(arrData);

            // "i", "u" and "d" pick insert, update and delete; any other value, such as "x" or an
            // empty string, falls back to INSERT.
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

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string MsgToString()
        {
            string strMessage = "";

            return strMessage;
        }
        #endregion

        /// <summary>
        /// Body tags are separated by char 4, and each holds a key and value separated by char 3;
        /// keys 0 to 8 are stored, others are ignored, and the last copy of a repeated key wins.
        /// </summary>
        private void ParseField(string raw)
        {
            try
            {
                // A fresh record comes first, so stale values from a previous parse cannot remain
                // even when parsing fails.
                field = new CurrentUserDetailInfoFieldRespond();

                string[] tags = raw.Split((char)4);
                foreach (string tag in tags)
                {
                    string[] arrCol = tag.Split((char)3);
                    if (arrCol.Length > 1)
                    {
                        // There is no per-tag catch here: an exception ends the loop in the outer
                        // catch, keeping tags already stored and dropping the rest with no
                        // message.
                        switch (arrCol[0])
                        {
                            case "0":
                                field.SetUserID(arrCol[1]);
                                break;
                            case "1":
                                field.SetUserAccountID(arrCol[1]);
                                break;
                            case "2":
                                field.SetEmail(arrCol[1]);
                                break;
                            case "3":
                                field.SetBank1Name(arrCol[1]);
                                break;
                            case "4":
                                field.SetBank1AccNo(arrCol[1]);
                                break;
                            case "5":
                                field.SetBank1BeneficiaryName(arrCol[1]);
                                break;
                            case "6":
                                field.SetBank2Name(arrCol[1]);
                                break;
                            case "7":
                                field.SetBank2AccNo(arrCol[1]);
                                break;
                            case "8":
                                field.SetBank2BeneficiaryName(arrCol[1]);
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
