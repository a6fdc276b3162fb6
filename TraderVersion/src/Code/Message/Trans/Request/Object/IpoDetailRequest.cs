/*
 * Carries a request under command epdt that asks about one code, held as text. MsgToString writes
 * the header values and the request type, then a field block with the code under key "0".
 * AssignValue lets the base class read the header, stores the request type and the raw block from
 * indexes 4 and 5, and calls ParseField. ParseField only installs a new field object, so the code
 * is null after reading and the raw text is kept in msgFieldRaw.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 查詢 IPO 資訊
    /// MsgCommand = epdt
    /// </summary>
    public class IpoDetailRequestField
    {
        /// <summary>
        /// Sent under key "0" and null until SetCode is called.
        /// </summary>
        private string code;

        public string GetCode()
        {
            return code;
        }

        public void SetCode(string code)
        {
            this.code = code;
        }
    }

    public class IpoDetailRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private IpoDetailRequestField field;

        public IpoDetailRequest()
        {
            SetMsgCommand("epdt");
            field = new IpoDetailRequestField();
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

        public IpoDetailRequestField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Stores the given reference itself. A null makes MsgToString throw when it calls GetCode.
        /// </summary>
        public void SetFieldData(IpoDetailRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Needs at least six entries: index 4 is the request type and index 5 is the raw block. A
        /// shorter array throws IndexOutOfRangeException.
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
            // (char)4 separates pairs and (char)3 separates key from value. The single-pair block
            // is added as the sixth item, at index 5.
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().GetCode());
            msgField = fieldBuilder.ToString();

            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // No value is read from raw; the new object leaves the code null.
                this.field = new IpoDetailRequestField();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

}
