/*
 * Builds the trade list request, command "tdlr", whose one value is an order ID kept as text.
 * MsgToString writes that ID under key "0" after the header values and the request type.
 * AssignValue reads the request type from slot 4 and keeps the raw block from slot 5 in
 * msgFieldRaw. ParseField then replaces the field object with a new instance.
 */
using System;
using System.Xml.Serialization;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// The order ID is kept as a string, so it is passed to MsgFieldBuilder without conversion. It
    /// is null until set.
    /// </summary>
    public class TradeListRequestField
    {
        private string orderID;

        public void SetOrderID(string orderID)
        {
            this.orderID = orderID;
        }
        public string GetOrderID()
        {
            return orderID;
        }

    }
    /// <summary>
    /// TradeListRequest
    /// </summary>
    public class TradeListRequest : TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        private TradeListRequestField field;

        public TradeListRequest()
        {
            // The command code is fixed per instance and goes out third on the line.
            SetMsgCommand("tdlr");
            field = new TradeListRequestField();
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
            return requestType;
        }
        public string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public TradeListRequestField GetFieldData()
        {
            return field;
        }
        public void SetFieldData(TradeListRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// After this call, GetFieldData returns a new object. The raw block stays available
        /// through GetMsgFieldRaw.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);

            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);
            ParseField(GetMsgFieldRaw());

            return true;
        }
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());
            string field = "";
            MsgFieldBuilder x = new MsgFieldBuilder('\u0004'.ToString(), '\u0003'.ToString());
            x.AddData("0", GetFieldData().GetOrderID());
            field = x.ToString();

            builder.AddData(field);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                field = new TradeListRequestField();

            }
            catch (Exception)
            {
            }
        }
    }
}
