/*
 * Builds the "odlr" order-list request: header values and the request type joined with pipes,
 * followed by an empty body element. OrderListRequestField has no members, so nothing is encoded.
 * When a line is read, AssignValue stores the header, request type and raw body, and ParseField
 * only replaces the field object.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for OrderListRequestField
    /// Contain Field of OrderListRequest
    /// </summary>
    public class OrderListRequestField
    {
        public OrderListRequestField()
        {
        }
    }

    public class OrderListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// This object holds no data and is swapped for a new one on every AssignValue.
        /// </summary>
        private OrderListRequestField field;

        public OrderListRequest()
        {
            // Sent and parsed instances alike carry "odlr" as their command.
            SetMsgCommand("odlr");
            field = new OrderListRequestField();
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
        /// <returns>OrderListRequestField</returns>
        public OrderListRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(OrderListRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all OrderListRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // The layout matches MsgToString: indices 0 to 3 are header, 4 is the request type and
            // 5 is the body. An array with fewer than six elements throws
            // IndexOutOfRangeException.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the OrderListRequest Message
        /// </summary>
        /// <returns>OrderListRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            // An empty body element is still added, so the line has the same element order as the
            // requests that carry fields.
            String StrTemp = "";
            builder.AddData(StrTemp);
            return builder.ToString();
        }

        /// <summary>
        /// Method to Parse MsgField
        /// </summary>
        /// <param name="raw">raw msgfield</param>
        private void ParseField(string raw)
        {
            try
            {
                // raw is not read; the raw body stays available only through GetMsgFieldRaw.
                field = new OrderListRequestField();
            }
            catch (Exception)
            {
            }
        }
    }
}
