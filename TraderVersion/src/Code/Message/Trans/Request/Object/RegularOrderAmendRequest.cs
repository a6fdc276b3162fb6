using System;
using System.Xml.Serialization;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Regular Order Amend Request
    /// </summary>
    public class RegularOrderAmendField
    {
        /// <summary>
        /// All three values default to 0 until set or parsed.
        /// </summary>
        private long orderId;
        private long orderQuantity;
        private double orderPrice;

        public long GetOrderId()
        {
            return orderId;
        }
        public void SetOrderId(long orderId)
        {
            this.orderId = orderId;
        }

        public long GetOrderQuantity()
        {
            return orderQuantity;
        }
        public void SetOrderQuantity(long orderQuantity)
        {
            this.orderQuantity = orderQuantity;
        }
        public double GetOrderPrice()
        {
            return orderPrice;
        }
        public void SetOrderPrice(double orderPrice)
        {
            this.orderPrice = orderPrice;
        }
    }
    public class RegularOrderAmendRequest : TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        private RegularOrderAmendField field;

        public RegularOrderAmendRequest()
        {
            // The command code is fixed per instance and goes out third on the line.
            SetMsgCommand("odra");
            field = new RegularOrderAmendField();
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

        public RegularOrderAmendField GetFieldData()
        {
            return field;
        }
        public void SetFieldData(RegularOrderAmendField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Reads the request type from slot 4 and the keyed block from slot 5. An array shorter
        /// than six entries throws on indexing.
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
            // The keys must match the switch in ParseField: "0" is the ID, "1" the quantity and
            // "2" the price.
            x.AddData("0", GetFieldData().GetOrderId());
            x.AddData("1", GetFieldData().GetOrderQuantity());
            x.AddData("2", GetFieldData().GetOrderPrice());
            field = x.ToString();

            builder.AddData(field);
            return builder.ToString();
        }
        private void ParseField(string raw)
        {
            try
            {
                field = new RegularOrderAmendField();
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
                            case "1":
                                field.SetOrderQuantity(StringUtil.ToLong(data[1]));
                                break;
                            case "2":
                                field.SetOrderPrice(StringUtil.ToDouble(data[1]));
                                break;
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
