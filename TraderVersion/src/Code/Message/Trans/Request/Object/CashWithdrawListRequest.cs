/*
 * Holds a request for the cash withdrawal list under command cwls. Its field class has no members,
 * so the message carries only header values and the request type. AssignValue stores the request
 * type and the raw field text from indexes 4 and 5, and ParseField just puts a new empty field
 * object in place. MsgToString writes the header values and the request type, then an empty string
 * as the field block. The raw text kept by AssignValue is therefore not written back out.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 取得現金提取清單
    /// MsgCommand = cwls
    /// </summary>
    public class CashWithdrawListRequestField
    {
    }

    public class CashWithdrawListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private CashWithdrawListRequestField field;

        public CashWithdrawListRequest()
        {
            SetMsgCommand("cwls");
            field = new CashWithdrawListRequestField();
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

        public CashWithdrawListRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(CashWithdrawListRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Needs at least six array entries, or the indexing throws. The raw block at index 5 is
        /// stored even though the field object has nothing to fill.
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
            // Adding the empty string keeps a sixth item in the message, at the position
            // AssignValue reads as index 5.
            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // Nothing is read from the raw text; the received block stays reachable only
                // through GetMsgFieldRaw.
                this.field = new CashWithdrawListRequestField();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

}
