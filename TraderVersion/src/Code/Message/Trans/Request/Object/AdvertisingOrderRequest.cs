/*
 * Converts an advertising order message between an array of message parts and typed values, and
 * back into one "|"-joined line. AssignValue reads the four header parts through
 * TransactionMessage, then the request type and the raw body, and ParseField turns that body into
 * a fresh AdvertisingOrderField. MsgToString goes the other way: it writes the header parts and
 * the request type, then keys 0 to 7 of the field as the body.
 */
using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    public class AdvertisingOrderRequest : TransactionMessage
    {
        private string requestType;

        private string msgFieldRaw;

        /// <summary>
        /// Starts as an empty field, so GetFieldData returns an object before any parse.
        /// </summary>
        private AdvertisingOrderField field;

        public AdvertisingOrderRequest()
        {
            field = new AdvertisingOrderField();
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

        public AdvertisingOrderField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(AdvertisingOrderField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// arrData needs at least six entries: 0 to 3 for the header, 4 for the request type and 5
        /// for the raw body. A shorter array throws, because only ParseField catches exceptions.
        /// When it returns, it returns true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            // set header
            AssignHeaderValue(arrData);
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);

            ParseField(GetMsgFieldRaw());
            return true;
        }

        public string MsgToString()
        {
            MsgBuilder msgBuilder = new MsgBuilder("|");
            msgBuilder.AddData(GetMsgRef());
            msgBuilder.AddData(GetMsgType());
            msgBuilder.AddData(GetMsgCommand());
            msgBuilder.AddData(GetUserRequest());
            msgBuilder.AddData(GetRequestType());

            string msgFieldString = "";
            // Uses the same two characters ParseField splits on: \x04 between entries and \x03
            // between key and value.
            MsgFieldBuilder msgFieldBuilder = new MsgFieldBuilder("\x04", "\x03");
            msgFieldBuilder.AddData("0", GetFieldData().GetOrderCode());
            msgFieldBuilder.AddData("1", GetFieldData().GetOrderSide());
            msgFieldBuilder.AddData("2", GetFieldData().GetOrderQuantity());
            msgFieldBuilder.AddData("3", GetFieldData().GetOrderType());
            msgFieldBuilder.AddData("4", GetFieldData().GetOrderPrice());
            msgFieldBuilder.AddData("5", GetFieldData().GetUserID());
            msgFieldBuilder.AddData("6", GetFieldData().GetAccount());
            msgFieldBuilder.AddData("7", GetFieldData().GetUserAccount());
            msgFieldString = msgFieldBuilder.ToString();

            msgBuilder.AddData(msgFieldString);

            return msgBuilder.ToString();
        }

        private void ParseField(String raw)
        {
            // Any exception, such as a null raw or a conversion that throws, is swallowed, and the
            // field then holds only the entries parsed before it.
            try
            {
                // The field is replaced before parsing, so keys missing from raw reset to defaults
                // instead of keeping old values.
                this.field = new AdvertisingOrderField();
                String[] msgBody = raw.Split('\x04');
                String[] msgField;
                foreach (String s in msgBody)
                {
                    msgField = s.Split('\x03');
                    // Entries without \x03, such as an empty trailing one, are skipped. A key seen
                    // twice keeps its last value, and unknown keys are ignored.
                    if (1 < msgField.Length)
                    { //berarti ada value-nya
                        switch (msgField[0])
                        {
                            case "0": field.SetOrderCode(msgField[1]); break;
                            case "1": field.SetOrderSide(msgField[1].ToInt()); break;
                            case "2": field.SetOrderQuantity(msgField[1].ToLong()); break;
                            case "3": field.SetOrderType(msgField[1].ToInt()); break;
                            case "4": field.SetOrderPrice(msgField[1].ToDouble()); break;
                            case "5": field.SetUserID(msgField[1]); break;
                            case "6": field.SetAccount(msgField[1]); break;
                            case "7": field.SetUserAccount(msgField[1]); break;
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
