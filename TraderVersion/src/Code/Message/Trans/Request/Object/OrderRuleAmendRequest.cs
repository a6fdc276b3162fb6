/*
 * Builds and reads the "odua" message, which amends an order rule: rule ID, price, quantity, price
 * rule and expiry date. MsgToString joins the header values and the request type with pipes, then
 * adds a body of those five values under keys "0" to "4". AssignValue takes the pipe-split line in
 * the same order, lets the base class read the header and passes the body to ParseField.
 * ParseField rebuilds the field object, converting price and quantity back to numbers with
 * StringUtil.
 */
using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for OrderRuleAmendRequestField
    /// Contain Field of OrderRuleAmendRequest
    /// </summary>
    public class OrderRuleAmendRequestField
    {
        private string orderRuleId;
        /// <summary>
        /// Quantity is a long and price is a double. Both default to 0 when the parsed body lacks
        /// their key.
        /// </summary>
        private long orderQuantity;
        private double orderPrice;
        private string priceRule;
        /// <summary>
        /// The expiry date is kept as text; this code neither checks nor converts its format.
        /// </summary>
        private string expiredDate;

        public string GetOrderRuleId()
        {
            return orderRuleId;
        }

        public void SetOrderRuleId(string orderRuleId)
        {
            this.orderRuleId = orderRuleId;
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

        public string GetPriceRule()
        {
            return priceRule;
        }

        public void SetPriceRule(string priceRule)
        {
            this.priceRule = priceRule;
        }

        public string GetExpiredDate()
        {
            return expiredDate;
        }

        public void SetExpiredDate(string expiredDate)
        {
            this.expiredDate = expiredDate;
        }
    }

    public class OrderRuleAmendRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// Callers share this object by reference through GetFieldData. ParseField replaces it, so
        /// a reference taken earlier keeps the old values.
        /// </summary>
        private OrderRuleAmendRequestField field;

        public OrderRuleAmendRequest()
        {
            // Every instance carries "odua" as its command.
            SetMsgCommand("odua");
            field = new OrderRuleAmendRequestField();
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
        /// <returns>OrderRuleAmendRequestField</returns>
        public OrderRuleAmendRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(OrderRuleAmendRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all OrderRuleAmendRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // Indices 0 to 3 are the header, 4 is the request type and 5 is the body. Fewer than
            // six elements throws IndexOutOfRangeException before parsing.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the OrderRuleAmendRequest Message
        /// </summary>
        /// <returns>OrderRuleAmendRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            String StrTemp = "";
            // ParseField splits on these same characters, 0x04 between entries and 0x03 between
            // key and value, so they must change together.
            MsgFieldBuilder objMFB = new MsgFieldBuilder(((char)0x04).ToString(), ((char)0x03).ToString());
            objMFB.AddData("0", GetFieldData().GetOrderRuleId());
            // Key "1" carries the price and "2" the quantity, the reverse of the order in which
            // the fields are declared. ParseField reads them the same way, so any remapping must
            // be made in both methods.
            objMFB.AddData("1", GetFieldData().GetOrderPrice());
            objMFB.AddData("2", GetFieldData().GetOrderQuantity());
            objMFB.AddData("3", GetFieldData().GetPriceRule());
            objMFB.AddData("4", GetFieldData().GetExpiredDate());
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

            // Any exception, such as from a null body, is swallowed. The field keeps values set
            // before the failure and AssignValue still returns true.
            try
            {
                field = new OrderRuleAmendRequestField();

                foreach (String tmpRaw in raw.Split(((char)0x04)))
                {
                    arrRaw = tmpRaw.Split(((char)0x03));

                    // An entry without 0x03 is skipped. Only arrRaw[1] is used, so a value
                    // containing 0x03 keeps only its first part.
                    if (arrRaw.Length > 1)
                    {
                        // Keys outside "0" to "4" are ignored. A repeated key is applied again, so
                        // the last one wins.
                        switch (arrRaw[0])
                        {
                            case "0": field.SetOrderRuleId(arrRaw[1]); break;
                            case "1": field.SetOrderPrice(StringUtil.ToDouble(arrRaw[1])); break;
                            case "2": field.SetOrderQuantity(StringUtil.ToLong(arrRaw[1])); break;
                            case "3": field.SetPriceRule(arrRaw[1]); break;
                            case "4": field.SetExpiredDate(arrRaw[1]); break;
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
