/*
 * Builds the trading-limit query, command "prtl", as a pipe-delimited line and reads it back from
 * a split line. The field object carries the client ID, client account ID and stock code. They are
 * written under keys "0", "1" and "2" in the keyed block that follows the header values and the
 * request type. AssignValue pulls the request type and raw block out of slots 4 and 5, then
 * replaces the field object. Callers should therefore fetch GetFieldData after AssignValue, not
 * before it.
 */
using System;
using System.Xml.Serialization;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Holder for the three query values. Unset values stay null and are handed to MsgFieldBuilder
    /// as they are.
    /// </summary>
    public class PortfolioTradingLimitRequestField
    {
        private string fClientID;
        private string fClientAccID;
        private string fStockCode;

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

        public string GetStockCode()
        {
            return fStockCode;
        }
        public void SetStockCode(string fStockCode)
        {
            this.fStockCode = fStockCode;
        }
    }
    /// <summary>
    /// PortfolioTradingLimitRequest
    /// </summary>
    public class PortfolioTradingLimitRequest : TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        private PortfolioTradingLimitRequestField field;

        public PortfolioTradingLimitRequest()
        {
            // Each instance starts with an empty field object, so MsgToString can run before any
            // setter is called.
            SetMsgCommand("prtl");
            field = new PortfolioTradingLimitRequestField();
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

        public PortfolioTradingLimitRequestField GetFieldData()
        {
            return field;
        }
        public void SetFieldData(PortfolioTradingLimitRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Slot 4 becomes the request type and slot 5 the raw keyed block, which is also kept in
        /// msgFieldRaw. A split array shorter than six entries throws on indexing.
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
            // The keys here must stay in step with whatever reads the block. Renumbering one means
            // changing both sides.
            MsgFieldBuilder x = new MsgFieldBuilder('\u0004'.ToString(), '\u0003'.ToString());
            x.AddData("0", GetFieldData().GetClientID());
            x.AddData("1", GetFieldData().GetClientAccID());
            x.AddData("2", GetFieldData().GetStockCode());
            field = x.ToString();

            builder.AddData(field);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                field = new PortfolioTradingLimitRequestField();

            }
            catch (Exception)
            {
            }
        }
    }
}
