/*
 * Builds the "spmo" request, which inserts or deletes a split of a matched order across three
 * client accounts, each with a share quantity. OrderMatchSplitRequestField holds the
 * insert-or-delete choice as an enum and exposes it as a one-letter code. MsgToString writes that
 * code under key "0", then the order ID, the three accounts and the three quantities under keys
 * "1" to "7". AssignValue reads the header, request type and raw body, but ParseField assigns no
 * values, so a parsed instance holds only defaults.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    public class OrderMatchSplitRequestField
    {
        /// <summary>
        /// INSERT is the first member and therefore the default of eSplitRequestType, so a new
        /// field encodes "I" unless it is changed.
        /// </summary>
        public enum ESplitRequestType { INSERT, DELETE, ClientAccount = INSERT, UNSPLIT = DELETE };

        public ESplitRequestType eSplitRequestType { get; set; }
        public String SplitRequestType
        {
            get
            {
                // Example: INSERT gives "I"; DELETE, or any other number cast into the enum, gives
                // "D".
                if (eSplitRequestType == ESplitRequestType.INSERT)
                {
                    return "I";
                }
                else
                {
                    return "D";
                }
            }
        }
        public String OrderID { get; set; }
        /// <summary>
        /// Accounts not set stay null and quantities not set stay 0. All seven values are still
        /// passed to the builder whatever they hold.
        /// </summary>
        public String ClientAcc1 { get; set; }
        public String ClientAcc2 { get; set; }
        public String ClientAcc3 { get; set; }
        public Int64 QtyShares1 { get; set; }
        public Int64 QtyShares2 { get; set; }
        public Int64 QtyShares3 { get; set; }
    }
    public class OrderMatchSplitRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// Callers share this object by reference through GetFieldData and fill it before
        /// MsgToString. ParseField replaces it with a fresh default instance.
        /// </summary>
        private OrderMatchSplitRequestField field;

        public OrderMatchSplitRequest()
        {
            // Every instance carries "spmo" as its command.
            SetMsgCommand("spmo");
            field = new OrderMatchSplitRequestField();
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
        /// <returns>OrderMatchSplitRequestField</returns>
        public OrderMatchSplitRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(OrderMatchSplitRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all OrderMatchSplitRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // Index 4 holds the request type and index 5 the body, as MsgToString writes them.
            // Fewer than six elements throws IndexOutOfRangeException.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the OrderMatchSplitRequest Message
        /// </summary>
        /// <returns>OrderMatchSplitRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            String StrTemp = "";
            // 0x04 separates entries and 0x03 separates each key from its value, the same
            // characters ParseField splits on.
            MsgFieldBuilder objMFB = new MsgFieldBuilder(((char)0x04).ToString(), ((char)0x03).ToString());
            // SplitRequestType is read at this point, so the enum value set on the field decides
            // the letter sent.
            objMFB.AddData("0", GetFieldData().SplitRequestType);
            objMFB.AddData("1", GetFieldData().OrderID);
            objMFB.AddData("2", GetFieldData().ClientAcc1);
            objMFB.AddData("3", GetFieldData().ClientAcc2);
            objMFB.AddData("4", GetFieldData().ClientAcc3);
            // The quantities are Int64 values passed as they are; MsgFieldBuilder decides their
            // text form.
            objMFB.AddData("5", GetFieldData().QtyShares1);
            objMFB.AddData("6", GetFieldData().QtyShares2);
            objMFB.AddData("7", GetFieldData().QtyShares3);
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

            try
            {
                // After this reset nothing is assigned, since the switch below has no cases, so
                // OrderID, accounts and quantities stay null or 0.
                field = new OrderMatchSplitRequestField();

                foreach (String tmpRaw in raw.Split(((char)0x04)))
                {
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
