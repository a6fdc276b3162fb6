/*
 * Builds the rule order list request, command "rolr", which carries no values of its own.
 * MsgToString writes the header values and the request type, then an empty last item. AssignValue
 * still reads slots 4 and 5, keeps the raw text and resets the field object to a new empty
 * instance.
 */
using System;
using System.Xml.Serialization;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Has no members, so every instance carries the same content.
    /// </summary>
    public class RuleOrderListRequestField
    {
        public RuleOrderListRequestField()
        {
        }
    }
    /// <summary>
    /// RuleOrderListRequest
    /// </summary>
    public class RuleOrderListRequest: TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        private RuleOrderListRequestField field;

        public RuleOrderListRequest()
        {
            // The command code is fixed per instance and goes out third on the line.
            SetMsgCommand("rolr");
            field = new RuleOrderListRequestField();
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

        public RuleOrderListRequestField GetFieldData()
        {
            return field;
        }
        public void SetFieldData(RuleOrderListRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Expects the same six-slot layout as the other requests, so the empty last item must
        /// still be present.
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


            // The empty string still takes the last slot, which keeps slot 5 present for
            // AssignValue on the reading side.
            builder.AddData(field);
            return builder.ToString();
        }
        private void ParseField(string raw)
        {
            try
            {
                field = new RuleOrderListRequestField();
                
            }
            catch (Exception)
            {
            }
        }
    }

}
