/*
 * Builds the "osls" request for the split list of an order, identified by a client ID and an order
 * ID. MsgToString joins the header values and the request type with pipes, then adds a body with
 * the client ID under key "0" and the order ID under key "1". AssignValue reads the header,
 * request type and raw body from a pipe-split line, but ParseField assigns nothing, so both IDs
 * stay null after parsing.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for OrderSplitListRequestField
    /// Contain Field of OrderSplitListRequest
    /// </summary>
    public class OrderSplitListRequestField
    {
        /// <summary>
        /// Both IDs are plain auto-properties that stay null until set; MsgToString writes them
        /// whatever they hold.
        /// </summary>
        public String ClientID { get; set; }
        public String OrderID { get; set; }
    }

    public class OrderSplitListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// Callers share this object by reference through GetFieldData. ParseField replaces it with
        /// an empty instance.
        /// </summary>
        private OrderSplitListRequestField field;

        public OrderSplitListRequest()
        {
            // Every instance carries "osls" as its command.
            SetMsgCommand("osls");
            field = new OrderSplitListRequestField();
        }

        /// <summary>
        /// Method to set RequestType
        /// RequestType is automatically set by the system
        /// </summary>
        /// <param name="reqType">RequestType</param>
        public void SetRequestType(string reqType)
        {
            this.requestType = reqType;
        }

        /// <summary>
        /// Method to set msgFieldRaw
        /// msgFieldRaw is automatically set by the system
        /// </summary>
        /// <param name="raw">msgFieldRaw</param>
        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        /// <summary>
        /// Method to get RequestType
        /// </summary>
        /// <returns>RequestType</returns>
        public string GetRequestType()
        {
            return this.requestType;
        }

        /// <summary>
        /// Method to get msgFieldRaw
        /// </summary>
        /// <returns>MsgFieldRaw</returns>
        public string GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        /// <summary>
        /// Method to get FieldData Message
        /// </summary>
        /// <returns>OrderSplitListRequestField</returns>
        public OrderSplitListRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(OrderSplitListRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all OrderSplitListRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // Indices 0 to 3 are the header, 4 is the request type and 5 is the body. A shorter
            // array throws IndexOutOfRangeException.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the OrderSplitListRequest Message
        /// </summary>
        /// <returns>OrderSplitListRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            String StrTemp = "";
            // 0x04 separates entries and 0x03 separates key from value, the same characters
            // ParseField splits on.
            MsgFieldBuilder objMFB = new MsgFieldBuilder(((char)0x04).ToString(), ((char)0x03).ToString());
            objMFB.AddData("0", GetFieldData().ClientID);
            objMFB.AddData("1", GetFieldData().OrderID);
            StrTemp = objMFB.ToString();
            builder.AddData(StrTemp);
            return builder.ToString();
        }

        /// <summary>
        /// Method to Parse MsgField
        /// </summary>
        /// <param name="raw">raw msgfield</param>
        private void ParseField(string raw)
        {
            String[] arrRaw;

            // Exceptions here are swallowed and AssignValue returns true regardless.
            try
            {
                field = new OrderSplitListRequestField();

                foreach (String tmpRaw in raw.Split(((char)0x04)))
                {
                    // Entries with no 0x03 are skipped; the rest reach a switch with no cases, so
                    // no value is taken from the body.
                    arrRaw = tmpRaw.Split(((char)0x03));

                    if (arrRaw.Length > 1)
                    {
                        switch (arrRaw[0])
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
