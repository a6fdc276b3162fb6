/*
 * Holds a request that cancels one cash withdrawal by ID under command cwdc, and converts it both
 * from and to text. AssignValue takes a message that has already been split into an array. It lets
 * the base class read the header, keeps the request type and the raw field block, and then
 * rebuilds the field object from that block. MsgToString goes the other way: it adds the header
 * values and the request type, then a field block holding the ID under key "0". ParseField and the
 * field builder both use the same two control characters: (char)4 between pairs and (char)3
 * between key and value.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 取消現金提取
    /// MsgCommand = cwdc
    /// </summary>
    public class CashWithdrawCancelRequestField
    {
        /// <summary>
        /// Written under key "0" by MsgToString and filled from key "0" by ParseField. It stays
        /// null when the received block has no such key.
        /// </summary>
        public string CashWithdrawID { get; set; }
    }

    public class CashWithdrawCancelRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private CashWithdrawCancelRequestField field;

        public CashWithdrawCancelRequest()
        {
            SetMsgCommand("cwdc");
            field = new CashWithdrawCancelRequestField();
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

        public CashWithdrawCancelRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(CashWithdrawCancelRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Expects at least six entries: index 4 is the request type and index 5 is the raw field
        /// block. A shorter array throws IndexOutOfRangeException here. When the method does
        /// return, it returns true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);
            // Replaces the field object, so an instance taken earlier from GetFieldData is no
            // longer the one this message holds.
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
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().CashWithdrawID);
            msgField = fieldBuilder.ToString();

            // The field block is the sixth item added, which is the position AssignValue reads at
            // index 5.
            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // The new object is created before splitting. If raw is null and Split throws, the
                // empty catch leaves this empty object in place of the old one.
                this.field = new CashWithdrawCancelRequestField();
                string[] msgFields = raw.Split(new char[] { (char)4 });
                foreach (string s in msgFields)
                {
                    string[] keyValues = s.Split(new char[] { (char)3 });
                    // A piece with no (char)3, such as the single empty piece that an empty raw
                    // string gives, has one entry and is skipped. For "0", (char)3, "A12" the ID
                    // becomes "A12". If a key repeats, the last value wins.
                    if (keyValues.Length > 1)
                    {
                        switch (keyValues[0])
                        {
                            case "0": this.field.CashWithdrawID = keyValues[1]; break;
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
