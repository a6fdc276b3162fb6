/*
 * Builds and reads the "odrs" message, which carries a single order ID. MsgToString joins the
 * header values and the request type with pipes, then adds a body with the order ID under key "0".
 * AssignValue takes a pipe-split line in the same order, lets the base class read the header and
 * passes the body to ParseField, which rebuilds the field object from key "0".
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for OrderSendField
    /// Contain Field of OrderSendRequest
    /// </summary>
    public class OrderSendField
    {
        /// <summary>
        /// The order ID is text, passed through unchanged in both directions.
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

    public class OrderSendRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// Callers share this object by reference through GetFieldData and set the order ID before
        /// MsgToString. ParseField replaces it with a new instance.
        /// </summary>
        private OrderSendField field;

        public OrderSendRequest()
        {
            // Sent and parsed instances alike carry "odrs" as their command.
            SetMsgCommand("odrs");
            field = new OrderSendField();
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
        /// <returns>OrderSendField</returns>
        public OrderSendField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(OrderSendField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all OrderSendRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // Index 4 holds the request type and index 5 the body, the order MsgToString writes.
            // An array with fewer than six elements throws IndexOutOfRangeException.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the OrderSendRequest Message
        /// </summary>
        /// <returns>OrderSendRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            String StrTemp = "";
            // The separators must match the two characters ParseField splits on: 0x04 between
            // entries, 0x03 between key and value.
            MsgFieldBuilder objMFB = new MsgFieldBuilder(((char)0x04).ToString(), ((char)0x03).ToString());
            objMFB.AddData("0", GetFieldData().GetOrderID());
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

            // Any exception, for example from a null body, is swallowed, and AssignValue still
            // returns true.
            try
            {
                // A fresh object is made first, so a body without key "0" leaves the order ID null
                // instead of keeping an old one.
                field = new OrderSendField();

                foreach (String tmpRaw in raw.Split(((char)0x04)))
                {
                    // Example: "0<0x03>X7" gives the array ["0", "X7"], which sets the order ID to
                    // "X7". A piece with no 0x03 has one element and is skipped.
                    arrRaw = tmpRaw.Split(((char)0x03));

                    if (arrRaw.Length > 1)
                    {
                        switch (arrRaw[0])
                        {
                            // Only key "0" is read; any other key is ignored. If "0" repeats, the
                            // last value wins.
                            case "0": field.SetOrderID(arrRaw[1]); break;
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
