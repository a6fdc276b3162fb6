/*
 * Carries a request under command epco that names one order ID to cancel. MsgToString writes the
 * header values and the request type, then a field block with the order ID under key "0".
 * AssignValue lets the base class read the header and stores the request type and the raw block
 * from indexes 4 and 5. ParseField just installs a new field object, so the order ID is null after
 * reading, while the raw text stays in msgFieldRaw.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 取消 IPO 訂單
    /// MsgCommand = epco
    /// </summary>
    public class IpoCancelOrderRequestField
    {
        /// <summary>
        /// The one value in this request, written under key "0"; it is null until SetOrderID is
        /// called.
        /// </summary>
        private string orderID;

        public string GetOrderID()
        {
            return orderID;
        }

        public void SetOrderID(string orderID)
        {
            this.orderID = orderID;
        }
    }

    public class IpoCancelOrderRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private IpoCancelOrderRequestField field;

        public IpoCancelOrderRequest()
        {
            SetMsgCommand("epco");
            field = new IpoCancelOrderRequestField();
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

        public IpoCancelOrderRequestField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Stores the given reference itself. A null makes MsgToString throw when it calls
        /// GetOrderID.
        /// </summary>
        public void SetFieldData(IpoCancelOrderRequestField _field)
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
            // (char)4 separates pairs and (char)3 separates key from value. With one key the block
            // holds a single pair, and it is added as the sixth item.
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().GetOrderID());
            msgField = fieldBuilder.ToString();

            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // The raw text is not read here; the order ID is reset to null by the new object.
                this.field = new IpoCancelOrderRequestField();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

}
