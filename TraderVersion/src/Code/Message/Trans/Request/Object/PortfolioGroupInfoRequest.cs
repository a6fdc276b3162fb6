/*
 * Builds the portfolio group query, command "pgif", as one pipe-delimited line and reads it back
 * from a line already split into an array. MsgToString writes the header values, the request type
 * and a keyed block with the client ID under "0" and the client account ID under "1". AssignValue
 * reads the request type and that raw block from slots 4 and 5, then rebuilds the field object.
 * Because AssignValue replaces the field object each time, a reference taken from GetFieldData
 * before that call no longer reflects the message.
 */
using System;
using System.Xml.Serialization;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// PortfolioGroupInfoRequest
    /// </summary>
    public class PortfolioGroupInfoRequest : TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        private PortfolioGroupInfoRequestField field;

        public PortfolioGroupInfoRequest()
        {
            // The command code is fixed here and is written as the third item of every line this
            // class produces.
            SetMsgCommand("pgif");
            field = new PortfolioGroupInfoRequestField();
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

        public PortfolioGroupInfoRequestField GetFieldData()
        {
            return field;
        }
        public void SetFieldData(PortfolioGroupInfoRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Reads the slots where MsgToString puts the request type and the keyed block, after the
        /// four header values. An array with fewer than six entries throws on indexing, and when
        /// the method does return, the result is always true.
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
            // GetFieldData must not be null here, so a null passed to SetFieldData makes this
            // method throw.
            MsgFieldBuilder x = new MsgFieldBuilder('\u0004'.ToString(), '\u0003'.ToString());
            x.AddData("0", GetFieldData().GetClientID());
            x.AddData("1", GetFieldData().GetClientAccID());
            field = x.ToString();

            builder.AddData(field);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                field = new PortfolioGroupInfoRequestField();

            }
            catch (Exception)
            {
            }
        }
    }
}
