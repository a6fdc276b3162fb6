/*
 * Builds the withdraw request for a regular order, command "odrw", whose only value is the order
 * ID under key "0". MsgToString writes it after the header values and the request type.
 * AssignValue reads the request type and raw block from slots 4 and 5. ParseField then builds a
 * new field object and sets the ID through StringUtil.ToLong. If key "0" is absent, or parsing
 * throws before reaching it, the ID stays 0.
 */
using System;
using System.Xml.Serialization;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Regular Order Withdraw Request
    /// </summary>
    public class RegularOrderWithdrawField
    {
        /// <summary>
        /// Defaults to 0 until set or parsed.
        /// </summary>
        private long orderId;

        public long GetOrderId()
        {
            return orderId;
        }
        public void SetOrderId(long orderId)
        {
            this.orderId = orderId;
        }
    }
    public class RegularOrderWithdrawRequest : TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        private RegularOrderWithdrawField field;

        public RegularOrderWithdrawRequest()
        {
            // The command code is fixed per instance and goes out third on the line.
            SetMsgCommand("odrw");
            field = new RegularOrderWithdrawField();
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

        public RegularOrderWithdrawField GetFieldData()
        {
            return field;
        }
        public void SetFieldData(RegularOrderWithdrawField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Expects at least six entries in the split array, or indexing throws. The raw block is
        /// kept in msgFieldRaw before it is parsed.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);

            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);
            try
            {
                ParseField(GetMsgFieldRaw());
            }
            catch (Exception)
            {
                return false;
            }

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
            // Key "0" must match the single case in ParseField.
            x.AddData("0", GetFieldData().GetOrderId());
            field = x.ToString();

            builder.AddData(field);
            return builder.ToString();
        }
        private void ParseField(string raw)
        {
            try
            {
                field = new RegularOrderWithdrawField();
                string[] fields = raw.Split('\u0004');
                foreach (string it in fields)
                {
                    string[] data = it.Split('\u0003');
                    if (data.Length > 1)
                    {
                        switch (data[0])
                        {
                            case "0":
                                field.SetOrderId(StringUtil.ToLong(data[1]));
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
