/*
 * Carries a request under command epcp with an order ID and an integer confirmation value.
 * MsgToString writes the header values and the request type, then a field block with the order ID
 * under key "0" and the integer under key "1". AssignValue reads the request type and the raw
 * block from indexes 4 and 5. ParseField only installs a new field object, so after AssignValue
 * the order ID is null and the integer is 0, while the received text stays in msgFieldRaw.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// IPO 確認招股書
    /// MsgCommand = epcp
    /// </summary>
    public class ConfirmProspectusRequestField
    {
        private string orderID;
        /// <summary>
        /// An int that is sent under key "1". It is 0 until SetIsConfirmed is called.
        /// </summary>
        private int isConfirmed;

        public string GetOrderID()
        {
            return orderID;
        }

        public void SetOrderID(string orderID)
        {
            this.orderID = orderID;
        }

        public int GetIsConfirmed()
        {
            return isConfirmed;
        }

        public void SetIsConfirmed(int isConfirmed)
        {
            this.isConfirmed = isConfirmed;
        }

    }

    public class ConfirmProspectusRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private ConfirmProspectusRequestField field;

        public ConfirmProspectusRequest()
        {
            SetMsgCommand("epcp");
            field = new ConfirmProspectusRequestField();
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

        public ConfirmProspectusRequestField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Stores the given reference itself. A null here makes MsgToString throw when it calls
        /// GetOrderID.
        /// </summary>
        public void SetFieldData(ConfirmProspectusRequestField _field)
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
            // Uses (char)4 between pairs and (char)3 between key and value. The field block
            // becomes the sixth item added, matching index 5 in AssignValue.
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().GetOrderID());
            // The int is passed to AddData as it is; no conversion to text happens in this class.
            fieldBuilder.AddData("1", GetFieldData().GetIsConfirmed());
            msgField = fieldBuilder.ToString();

            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // No values are taken from raw here. The fields keep their defaults, and the
                // received text remains available through GetMsgFieldRaw.
                this.field = new ConfirmProspectusRequestField();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

}
