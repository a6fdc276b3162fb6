/*
 * Builds and reads the negotiated-deal message with command "odnr". MsgToString joins the header
 * values and the request type with pipes, then appends one body element of coded fields under keys
 * "0" to "12". AssignValue does the reverse: it takes the same line already split on the pipe,
 * lets the base class read the header and passes the sixth element to ParseField, which rebuilds
 * the field object. Callers share the NegDealRequestField by reference through GetFieldData and
 * SetFieldData, so they fill it before calling MsgToString.
 */
using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Class for NegDealRequest
    /// Contain Field of NegDealRequest
    /// </summary>
    public class NegDealRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// This object is replaced on every ParseField call, so a reference taken from GetFieldData
        /// before AssignValue keeps the old values.
        /// </summary>
        private NegDealRequestField field;
        public NegDealRequest()
        {
            // Every instance carries "odnr" as its command, whether it is built for sending or
            // filled by parsing.
            SetMsgCommand("odnr");
            field = new NegDealRequestField();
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
        /// <returns>NegDealRequestField</returns>
        public NegDealRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(NegDealRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Method to Assign Value form raw Separated String
        /// used in recieve all NegDealRequest Message
        /// </summary>
        /// <param name="arrData">splitted raw data</param>
        /// <returns>true</returns>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            // arrData follows the order MsgToString writes: indices 0 to 3 are the header values,
            // 4 is the request type and 5 is the coded body. An array of fewer than six elements
            // ends in IndexOutOfRangeException before any parsing happens.
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Method to format the NegDealRequest Message
        /// </summary>
        /// <returns>NegDealRequest raw data</returns>
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            String StrTemp = "";
            // ParseField splits on these same two characters, with 0x04 between entries and 0x03
            // between a key and its value, so changing either one means changing both places.
            MsgFieldBuilder objMFB = new MsgFieldBuilder(((char)0x04).ToString(), ((char)0x03).ToString());

            // The receiver matches on these keys. Side, quantity and price are passed as numbers,
            // and MsgFieldBuilder decides their text form.
            objMFB.AddData("0", GetFieldData().GetOrderFlag());
            objMFB.AddData("1", GetFieldData().GetOrderCode());
            objMFB.AddData("2", GetFieldData().GetOrderSide());
            objMFB.AddData("3", GetFieldData().GetOrderQuantity());
            objMFB.AddData("4", GetFieldData().GetOrderPrice());
            objMFB.AddData("5", GetFieldData().GetUserID());
            objMFB.AddData("6", GetFieldData().GetUserAccount());
            objMFB.AddData("7", GetFieldData().GetAccount());
            objMFB.AddData("8", GetFieldData().GetCounterPartyUserID());
            objMFB.AddData("9", GetFieldData().GetJATSCounterPart());
            objMFB.AddData("10", GetFieldData().GetCounterPartAcc());
            objMFB.AddData("11", GetFieldData().GetSettleDate());
            objMFB.AddData("12", GetFieldData().GetInstruction());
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

            // Any exception, including one from a null body, is swallowed. The field keeps
            // whatever was set before the failure and AssignValue still returns true.
            try
            {
                // Making a fresh object first keeps values from an earlier message out of this
                // one; any key missing from raw leaves that value at the type default.
                field = new NegDealRequestField();

                foreach (String tmpRaw in raw.Split(((char)0x04)))
                {
                    // Example: the body "1<0x03>ABC<0x04>3<0x03>500" gives two entries. The first
                    // sets the order code to "ABC" and the second passes "500" to
                    // StringUtil.ToLong for the quantity.
                    arrRaw = tmpRaw.Split(((char)0x03));

                    // An entry with no 0x03, such as the empty piece left by a trailing 0x04,
                    // gives a one-element array and is skipped. Only arrRaw[1] is read, so a value
                    // that contains 0x03 keeps only its first part.
                    if (arrRaw.Length > 1)
                    {
                        // Keys with no matching case are ignored.
                        switch (arrRaw[0])
                        {
                            case "0": field.SetOrderFlag(arrRaw[1]); break;
                            case "1": field.SetOrderCode(arrRaw[1]); break;
                            case "2": field.SetOrderSide(StringUtil.ToInt(arrRaw[1])); break;
                            case "3": field.SetOrderQuantity(StringUtil.ToLong(arrRaw[1])); break;
                            case "4": field.SetOrderPrice(StringUtil.ToDouble(arrRaw[1])); break;
                            case "5": field.SetUserID(arrRaw[1]); break;
                            case "6": field.SetUserAccount(arrRaw[1]); break;
                            case "7": field.SetAccount(arrRaw[1]); break;
                            case "8": field.SetCounterPartyUserID(arrRaw[1]); break;
                            case "9": field.SetJATSCounterPart(arrRaw[1]); break;
                            case "10": field.SetCounterPartAcc(arrRaw[1]); break;
                            case "11": field.SetSettleDate(arrRaw[1]); break;
                            case "12": field.SetInstruction(arrRaw[1]); break;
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
