/*
 * Builds the portfolio stock query, command "prsi", as a pipe-delimited line and reads it back
 * from a split line. A PortfolioStockInfoRequestField carries the client ID, client account ID and
 * stock. MsgToString writes them under keys "0", "1" and "2" in the last slot, after the header
 * values and the request type. AssignValue reads the request type and raw block from slots 4 and
 * 5, then replaces the field object with a new one. Values set on the old object before that call
 * are therefore no longer part of the message.
 */
using System;
using System.Xml.Serialization;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Plain holder for the three values that MsgToString keys as "0" to "2". In a fresh instance
    /// all three are null until set, and they are passed to MsgFieldBuilder unchanged.
    /// </summary>
    public class PortfolioStockInfoRequestField
    {
        private string fClientID;
        private string fClientAccID;
        private string fStock;
        public string GetClientID()
        {
            return fClientID;
        }
        public void SetClientID(string fClientID)
        {
            this.fClientID = fClientID;
        }
        public string GetClientAccID()
        {
            return fClientAccID;
        }

        public void SetClientAccID(string fClientAccID)
        {
            this.fClientAccID = fClientAccID;
        }

        public string GetStock()
        {
            return fStock;
        }
        public void SetStock(string fStock)
        {
            this.fStock = fStock;
        }
    }
    /// <summary>
    /// PortfolioStockInfoRequest
    /// </summary>
    public class PortfolioStockInfoRequest : TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        private PortfolioStockInfoRequestField field;

        public PortfolioStockInfoRequest()
        {
            // The command code is set once per instance and is written as the third item of the
            // line, after the reference and the type.
            SetMsgCommand("prsi");
            field = new PortfolioStockInfoRequestField();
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

        public PortfolioStockInfoRequestField GetFieldData()
        {
            return field;
        }
        public void SetFieldData(PortfolioStockInfoRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Expects the layout MsgToString writes: slots 0 to 3 for the header values, 4 for the
        /// request type and 5 for the keyed block. Fewer than six entries throw on indexing.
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
            x.AddData("0", GetFieldData().GetClientID());
            x.AddData("1", GetFieldData().GetClientAccID());
            x.AddData("2", GetFieldData().GetStock());
            field = x.ToString();

            builder.AddData(field);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                field = new PortfolioStockInfoRequestField();

            }
            catch (Exception)
            {
            }
        }
    }
}
