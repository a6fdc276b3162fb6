/*
 * Builds the "nrol" order-list request for non-regular orders: header values and the request type
 * joined with pipes, followed by an empty body element. NonRegularOrderListRequestField holds a
 * stock code, but MsgToString writes no field values. ParseField only swaps in a new empty field
 * object, so any incoming body is not read into the instance.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for NonRegularOrderListRequestField
    /// Contain Field of NonRegularOrderListRequest
    /// </summary>
    public class NonRegularOrderListRequestField
    {
        private string stock;

        public string GetStock()
        {
            return stock;
        }

        public void SetStock(string stock)
        {
            // The stock code is reachable only through these accessors and is never placed in the
            // outgoing line.
            this.stock = stock;
        }
    }

    public class NonRegularOrderListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// This object is replaced by a blank instance on every AssignValue, so a stock set before
        /// parsing is gone afterwards.
        /// </summary>
        private NonRegularOrderListRequestField field;

        public NonRegularOrderListRequest()
        {
            // Sent and parsed instances alike carry "nrol" as their command.
            SetMsgCommand("nrol");
            field = new NonRegularOrderListRequestField();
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
        /// <returns>NonRegularOrderListRequestField</returns>
        public NonRegularOrderListRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(NonRegularOrderListRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all NonRegularOrderListRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // Index 4 holds the request type and index 5 the body, in the order MsgToString writes
            // them. An array with fewer than six elements throws IndexOutOfRangeException.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the NonRegularOrderListRequest Message
        /// </summary>
        /// <returns>NonRegularOrderListRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            // The body is always empty, but it is still added as its own element, which keeps the
            // same element order as the messages that do carry fields.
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
                // Only the field object is reset; raw is never read, so parsing leaves the stock
                // value null.
                field = new NonRegularOrderListRequestField();
            }
            catch (Exception)
            {
            }
        }
    }
}
