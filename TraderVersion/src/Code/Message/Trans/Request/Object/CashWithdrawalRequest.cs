/*
 * Carries a cash withdrawal request under command cwdr, whose nine values are held in a
 * CashWithdrawalRequestField. AssignValue lets the base class read the header and stores the
 * request type and the raw field block from indexes 4 and 5. ParseField then rebuilds the field
 * object from that block. MsgToString writes the header values and the request type, then a field
 * block keyed "0" to "8" in the same key order ParseField reads. Keys 4, 5 and 7 pass through
 * StringUtil.ReplacePipeLine on the way out, while ParseField stores them as received.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// MsgCommand = cwdr
    /// </summary>
    public class CashWithdrawalRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private CashWithdrawalRequestField field;

        public CashWithdrawalRequest()
        {
            SetMsgCommand("cwdr");
            field = new CashWithdrawalRequestField();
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

        public CashWithdrawalRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(CashWithdrawalRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Expects at least six entries: index 4 is the request type and index 5 is the raw block.
        /// A shorter array throws IndexOutOfRangeException. Errors inside ParseField are swallowed
        /// there, so the method still returns true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);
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
            // Each value goes in under a numeric key that must match the same case in ParseField.
            // Changing one side alone stops that value from being read back.
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().GetWithdrawDate());
            fieldBuilder.AddData("1", GetFieldData().GetClientID());
            fieldBuilder.AddData("2", GetFieldData().GetAccountID());
            fieldBuilder.AddData("3", GetFieldData().GetAmount());
            // Bank info (key 4), reference number (key 5) and remark (key 7) pass through
            // ReplacePipeLine before being added. All other values are added unchanged.
            fieldBuilder.AddData("4", TraderVersion.Utililty.StringUtil.ReplacePipeLine(GetFieldData().GetBankInfo()));
            fieldBuilder.AddData("5", TraderVersion.Utililty.StringUtil.ReplacePipeLine(GetFieldData().GetRefNo()));
            fieldBuilder.AddData("6", GetFieldData().GetExecuteDate());
            fieldBuilder.AddData("7", TraderVersion.Utililty.StringUtil.ReplacePipeLine(GetFieldData().GetRemark()));
            // The value is read from the Password2 member directly rather than through a getter,
            // and key "8" maps back to the same member in ParseField.
            fieldBuilder.AddData("8", GetFieldData().Password2);
            msgField = fieldBuilder.ToString();

            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // The new object is created before splitting. If raw is null, Split throws, the
                // empty catch ends parsing, and the message keeps this empty object.
                this.field = new CashWithdrawalRequestField();
                string[] msgFields = raw.Split(new char[] { (char)4 });
                foreach (string s in msgFields)
                {
                    string[] keyValues = s.Split(new char[] { (char)3 });
                    if (keyValues.Length > 1)
                    {
                        switch (keyValues[0])
                        {
                            case "0": this.field.SetWithdrawDate(keyValues[1]); break;
                            case "1": this.field.SetClientID(keyValues[1]); break;
                            case "2": this.field.SetAccountID(keyValues[1]); break;
                            case "3": this.field.SetAmount(TraderVersion.Utililty.StringUtil.ToDouble(keyValues[1])); break;
                            case "4": this.field.SetBankInfo(keyValues[1]); break;
                            case "5": this.field.SetRefNo(keyValues[1]); break;
                            case "6": this.field.SetExecuteDate(keyValues[1]); break;
                            case "7": this.field.SetRemark(keyValues[1]); break;
                            case "8": this.field.Password2 = keyValues[1]; break;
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
