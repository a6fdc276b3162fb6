/*
 * Builds the "prdt" portfolio detail request for one client and client account. MsgToString joins
 * the header values and the request type with pipes, then adds a body with the client ID under key
 * "0" and the client account ID under key "1". AssignValue reads the header, request type and raw
 * body from a pipe-split line. ParseField only replaces the field object, so after parsing both
 * IDs are null and the body can be read only through GetMsgFieldRaw.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for PortfolioDetailRequestField
    /// Contain Field of PortfolioDetailRequest
    /// </summary>
    public class PortfolioDetailRequestField
    {
        private string fClientID;
        /// <summary>
        /// Both IDs start null and are sent as whatever they hold when MsgToString runs.
        /// </summary>
        private string fClientAccID;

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
    }

    public class PortfolioDetailRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// Callers share this object by reference through GetFieldData and set the IDs before
        /// MsgToString. AssignValue swaps it for an empty instance.
        /// </summary>
        private PortfolioDetailRequestField field;

        public PortfolioDetailRequest()
        {
            // Every instance carries "prdt" as its command.
            SetMsgCommand("prdt");
            field = new PortfolioDetailRequestField();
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
        /// <returns>PortfolioDetailRequestField</returns>
        public PortfolioDetailRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(PortfolioDetailRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all PortfolioDetailRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // Indices 0 to 3 are the header, 4 is the request type and 5 is the body. An array
            // with fewer than six elements throws IndexOutOfRangeException.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the PortfolioDetailRequest Message
        /// </summary>
        /// <returns>PortfolioDetailRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            String StrTemp = "";
            // 0x04 separates the two entries and 0x03 separates each key from its value.
            MsgFieldBuilder objMFB = new MsgFieldBuilder(((char)0x04).ToString(), ((char)0x03).ToString());
            objMFB.AddData("0", GetFieldData().GetClientID());
            objMFB.AddData("1", GetFieldData().GetClientAccID());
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
            try
            {
                // raw is not read, so nothing from the incoming body reaches the field object.
                field = new PortfolioDetailRequestField();
            }
            catch (Exception)
            {
            }
        }
    }
}
