/*
 * Carries a list request under command epls with one integer status value. MsgToString writes the
 * header values and the request type, then a field block holding the status under key "0".
 * AssignValue lets the base class read the header, keeps the request type and the raw block from
 * indexes 4 and 5, and calls ParseField. ParseField only installs a new field object, so the
 * status is 0 after reading, while the raw text remains in msgFieldRaw.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 查詢 IPO 清單
    /// MsgCommand = epls
    /// </summary>
    public class IpoListRequestField
    {
        /// <summary>
        /// Defaults to 0, so a request built without SetStatus sends 0 under key "0".
        /// </summary>
        private int status;

        public int GetStatus()
        {
            return status;
        }

        public void SetStatus(int status)
        {
            this.status = status;
        }
    }

    public class IpoListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private IpoListRequestField field;

        public IpoListRequest()
        {
            SetMsgCommand("epls");
            field = new IpoListRequestField();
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

        public IpoListRequestField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Stores the given reference itself. A null makes MsgToString throw when it calls
        /// GetStatus.
        /// </summary>
        public void SetFieldData(IpoListRequestField _field)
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
            // (char)4 separates pairs and (char)3 separates key from value. The int is handed to
            // AddData unchanged, and the block becomes the sixth item.
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().GetStatus());
            msgField = fieldBuilder.ToString();

            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // Nothing is parsed from raw; the status goes back to 0 with the new object.
                this.field = new IpoListRequestField();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

}
