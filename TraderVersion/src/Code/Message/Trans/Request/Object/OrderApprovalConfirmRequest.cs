/*
 * Builds and reads the "odap" message, which names one order and the action to take on it.
 * MsgToString joins the header values and the request type with pipes, then adds a body with the
 * order ID under key "0" and the action under key "1". AssignValue takes a line split on the pipe
 * in the same order, lets the base class read the header and hands the body to ParseField, which
 * rebuilds the field object from those two keys.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for OrderApprovalConfirmField
    /// Contain Field of OrderApprovalConfirmRequest
    /// </summary>
    public class OrderApprovalConfirmField
    {
        private string orderID;
        /// <summary>
        /// The action is free text, sent and parsed as is; this code does not limit its values.
        /// </summary>
        private string action;

        public string GetOrderID()
        {
            return orderID;
        }

        public void SetOrderID(string orderID)
        {
            this.orderID = orderID;
        }

        public string GetAction()
        {
            return action;
        }

        public void SetAction(string action)
        {
            this.action = action;
        }
    }

    public class OrderApprovalConfirmRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// Callers share this object by reference through GetFieldData and set the order ID and
        /// action on it before MsgToString. ParseField replaces it with a new instance.
        /// </summary>
        private OrderApprovalConfirmField field;

        public OrderApprovalConfirmRequest()
        {
            // Every instance carries "odap" as its command.
            SetMsgCommand("odap");
            field = new OrderApprovalConfirmField();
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
        /// <returns>OrderApprovalConfirmField</returns>
        public OrderApprovalConfirmField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(OrderApprovalConfirmField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all OrderApprovalConfirmRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // Indices 4 and 5 hold the request type and the body, as MsgToString writes them. An
            // array with fewer than six elements throws IndexOutOfRangeException before parsing.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the OrderApprovalConfirmRequest Message
        /// </summary>
        /// <returns>OrderApprovalConfirmRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            String StrTemp = "";
            // ParseField splits on these same characters, 0x04 between entries and 0x03 inside
            // each entry, so both places must change together.
            MsgFieldBuilder objMFB = new MsgFieldBuilder(((char)0x04).ToString(), ((char)0x03).ToString());
            objMFB.AddData("0", GetFieldData().GetOrderID());
            objMFB.AddData("1", GetFieldData().GetAction());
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

            // Any exception, for example from a null body, is swallowed. The field keeps what was
            // set before it and AssignValue still returns true.
            try
            {
                field = new OrderApprovalConfirmField();

                foreach (String tmpRaw in raw.Split(((char)0x04)))
                {
                    // Example: "0<0x03>A12<0x04>1<0x03>X" sets order ID "A12" and action "X". An
                    // entry with no 0x03 gives one element and is skipped.
                    arrRaw = tmpRaw.Split(((char)0x03));

                    if (arrRaw.Length > 1)
                    {
                        // Keys other than "0" and "1" are ignored. A repeated key overwrites the
                        // earlier value, because entries are applied in order.
                        switch (arrRaw[0])
                        {
                            case "0": field.SetOrderID(arrRaw[1]); break;
                            case "1": field.SetAction(arrRaw[1]); break;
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
