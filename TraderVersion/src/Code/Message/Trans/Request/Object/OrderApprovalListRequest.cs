/*
 * Builds the "odal" request for the list of orders awaiting approval: header values and the
 * request type joined with pipes, followed by an empty body element. OrderApprovalListField has no
 * members, so nothing is encoded. When parsing, ParseField walks the body entries but sets
 * nothing, so its only effect is a new empty field object.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for OrderApprovalListField
    /// Contain Field of OrderApprovalListRequest
    /// </summary>
    public class OrderApprovalListField
    {
        public OrderApprovalListField()
        {
        }
    }

    public class OrderApprovalListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// This object holds no data and is replaced on every ParseField call.
        /// </summary>
        private OrderApprovalListField field;

        public OrderApprovalListRequest()
        {
            // Every instance carries "odal" as its command.
            SetMsgCommand("odal");
            field = new OrderApprovalListField();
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
        /// <returns>OrderApprovalListField</returns>
        public OrderApprovalListField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(OrderApprovalListField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all OrderApprovalListRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // Index 4 holds the request type and index 5 the body, matching MsgToString. A shorter
            // array throws IndexOutOfRangeException.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the OrderApprovalListRequest Message
        /// </summary>
        /// <returns>OrderApprovalListRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            // The body is always empty, but it is still added as its own element so the element
            // order matches messages that carry fields.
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
            String[] arrRaw;

            // Exceptions are swallowed, including one from a null body, and AssignValue returns
            // true either way.
            try
            {
                field = new OrderApprovalListField();

                foreach (String tmpRaw in raw.Split(((char)0x04)))
                {
                    // Entries without a 0x03 give a one-element array and are skipped; entries
                    // that do have one reach a switch with no cases.
                    arrRaw = tmpRaw.Split(((char)0x03));

                    if (arrRaw.Length > 1)
                    {
                        switch (arrRaw[0])
                        {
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
