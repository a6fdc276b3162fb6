/*
 * Carries a request under command epol for an order list, with one date held as text. MsgToString
 * writes the header values and the request type, then a field block with the date under key "0".
 * AssignValue lets the base class read the header, stores the request type and the raw block from
 * indexes 4 and 5, and calls ParseField. ParseField only installs a new field object, so the date
 * is null after reading, while the raw text stays in msgFieldRaw.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 查詢 IPO 訂單清單
    /// MsgCommand = epol
    /// </summary>
    public class IpoOrderListRequestField
    {
        /// <summary>
        /// Kept as text with no format check, and sent under key "0" exactly as set.
        /// </summary>
        private string date;

        public string GetDate()
        {
            return date;
        }

        public void SetDate(string date)
        {
            this.date = date;
        }
    }

    public class IpoOrderListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private IpoOrderListRequestField field;

        public IpoOrderListRequest()
        {
            SetMsgCommand("epol");
            field = new IpoOrderListRequestField();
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

        public IpoOrderListRequestField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Stores the given reference itself. A null makes MsgToString throw when it calls GetDate.
        /// </summary>
        public void SetFieldData(IpoOrderListRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Needs at least six entries: the request type at index 4 and the raw block at index 5. A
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
            // (char)4 separates pairs and (char)3 separates key from value. The one-pair block is
            // added as the sixth item, at index 5.
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().GetDate());
            msgField = fieldBuilder.ToString();

            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // No value is read from raw; the new object leaves the date null.
                this.field = new IpoOrderListRequestField();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

}
