/*
 * Decodes a response that carries one bank account record into BrokerBankRespondField. AssignValue
 * hands the split message to the base header step, maps the one-letter flag at index 4 to a
 * ResponseFlagType, and stores the raw text at index 5. It then passes that text to ParseField,
 * which rebuilds the field object from numbered key/value pairs. Readers take the parsed record
 * from GetFieldData, and MsgToString returns an empty string for this type.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class BrokerBankRespondField
    {
        private String bankID;
        private String bankCode;
        private String bankName;
        private String accountNo;
        private String accountName;

        public String GetBankID()
        {
            return bankID;
        }

        public void SetBankID(String bankID)
        {
            this.bankID = bankID;
        }

        public String GetBankCode()
        {
            return bankCode;
        }

        public void SetBankCode(String bankCode)
        {
            this.bankCode = bankCode;
        }

        public String GetBankName()
        {
            return bankName;
        }

        public void SetBankName(String bankName)
        {
            this.bankName = bankName;
        }

        public String GetAccountNo()
        {
            return accountNo;
        }

        public void SetAccountNo(String accountNo)
        {
            this.accountNo = accountNo;
        }

        public String GetAccountName()
        {
            return accountName;
        }

        public void SetAccountName(String accountName)
        {
            this.accountName = accountName;
        }
    }

    public class BrokerBankRespond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private String msgFieldRaw;
        private BrokerBankRespondField field;

        public BrokerBankRespond()
        {
            field = new BrokerBankRespondField();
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

        public BrokerBankRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(BrokerBankRespondField _field)
        {
            this.field = _field;
        }

        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            // Only exact lowercase 'i', 'u' and 'd' map to insert, update and delete. 'U', an
            // empty string or null all fall to the default and are treated as INSERT, so no flag
            // is rejected. Indexes 4 and 5 are read outside any try block.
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
        /// Replaces field with a new object before parsing, so values from an earlier message never
        /// carry over. Pairs are separated by the character with code hex 04, and a key is
        /// separated from its value by code hex 03. For example,
        /// "0"+(char)3+"7"+(char)4+"2"+(char)3+"Main" sets bank ID "7" and bank name "Main" and
        /// leaves the rest null.
        /// </summary>
        private void ParseField(String raw)
        {
            // A null raw makes Split throw. The empty catch then leaves the fresh, empty field in
            // place, and AssignValue still returns true.
            try
            {
                field = new BrokerBankRespondField();
                String[] arrFieldData = raw.Split(Convert.ToChar(Convert.ToInt32("04", 16)));
                String[] keyValPair;
                foreach (String data in arrFieldData)
                {
                    keyValPair = data.Split(Convert.ToChar(Convert.ToInt32("03", 16)));
                    // Segments with no separator, such as an empty segment after a trailing hex
                    // 04, are skipped. If a value holds another hex 03 character, only the part
                    // before it is kept. A repeated key overwrites the earlier value, and unknown
                    // keys are ignored.
                    if (keyValPair.Length > 1)
                    {
                        switch (keyValPair[0])
                        {
                            case "0":
                                field.SetBankID(keyValPair[1]);
                                break;

                            case "1":
                                field.SetBankCode( keyValPair[1]);
                                break;

                            case "2":
                                field.SetBankName(keyValPair[1]);
                                break;

                            case "3":
                                field.SetAccountNo(keyValPair[1]);
                                break;

                            case "4":
                                field.SetAccountName(keyValPair[1]);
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
