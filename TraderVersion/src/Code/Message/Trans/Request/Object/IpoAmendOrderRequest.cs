/*
 * Carries a request under command epao that holds an order ID, an integer volume and a double
 * price. MsgToString writes the header values and the request type, then a field block with keys
 * "0", "1" and "2" for those three values. AssignValue lets the base class read the header and
 * stores the request type and the raw block from indexes 4 and 5. ParseField then only replaces
 * the field object with a new one. After reading, the field therefore holds a null ID and zero
 * volume and price, while the raw text is kept in msgFieldRaw.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 修改 IPO 訂單
    /// MsgCommand = epao
    /// </summary>
    public class IpoAmendOrderRequestField
    {
        private string orderID;
        /// <summary>
        /// Defaults to 0 and is sent as an int under key "1".
        /// </summary>
        private int volume;
        /// <summary>
        /// Defaults to 0.0 and is sent as a double under key "2". Any formatting into text happens
        /// inside MsgFieldBuilder, not here.
        /// </summary>
        private double price;

        public string GetOrderID()
        {
            return orderID;
        }

        public void SetOrderID(string orderID)
        {
            this.orderID = orderID;
        }

        public int GetVolume()
        {
            return volume;
        }

        public void SetVolume(int volume)
        {
            this.volume = volume;
        }

        public double GetPrice()
        {
            return price;
        }

        public void SetPrice(double price)
        {
            this.price = price;
        }
    }

    public class IpoAmendOrderRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private IpoAmendOrderRequestField field;

        public IpoAmendOrderRequest()
        {
            SetMsgCommand("epao");
            field = new IpoAmendOrderRequestField();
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

        public IpoAmendOrderRequestField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Stores the given reference itself. Changes made through it later are what MsgToString
        /// sends, and a null makes MsgToString throw.
        /// </summary>
        public void SetFieldData(IpoAmendOrderRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Needs at least six array entries, with the request type at index 4 and the raw block at
        /// index 5. A shorter array throws IndexOutOfRangeException. Otherwise the method returns
        /// true.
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
            // Pairs are separated by (char)4 and each key from its value by (char)3. The finished
            // block is the sixth item, matching index 5 in AssignValue.
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().GetOrderID());
            fieldBuilder.AddData("1", GetFieldData().GetVolume());
            fieldBuilder.AddData("2", GetFieldData().GetPrice());
            msgField = fieldBuilder.ToString();

            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // Only resets the field object; the text in raw is not read, so amend values must
                // be set through SetFieldData or the getters' object.
                this.field = new IpoAmendOrderRequestField();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

}
