using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class TsListIdentityField
    {
        private EIdentityFlag identityFlag;
        private String msgCommandID;

        public EIdentityFlag GetIdentityFlag()
        {
            return identityFlag;
        }

        public void SetIdentityFlag(EIdentityFlag identityFlag)
        {
            this.identityFlag = identityFlag;
        }

        public String GetMsgCommandID()
        {
            return msgCommandID;
        }

        public void SetMsgCommandID(String msgCommand)
        {
            this.msgCommandID = msgCommand;
        }

        /// <summary>
        /// START is 0 and is also the enum default, so a field whose flag was never set reads as
        /// START.
        /// </summary>
        public enum EIdentityFlag
        {
            START = 0,
            END = 1,

            // other spellings the screens use for the end of a list
            EOD = END,
            INQUIRY_LAST_INDEX_MESSAGE = END,
            Authorized = END
        }
    }

    public class TsListIdentityRespond : TransactionMessage
    {
        /// <summary>
        /// Kept as raw text, unlike the insert/update/delete flag in other responses, and written
        /// back unchanged by MsgToString.
        /// </summary>
        private String requestType;
        private String msgFieldRaw;

        private TsListIdentityField field;

        //===================================
        // constructor
        //===================================
        public TsListIdentityRespond()
        {
            field = new TsListIdentityField();
        }

        //===================================
        // set
        //===================================

        public void SetRequestType(String reqType)
        {
            requestType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            msgFieldRaw = raw;
        }


        //===================================
        // get
        //===================================

        public String GetRequestType()
        {
            return requestType;
        }

        public String GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        //===================================
        // implementation
        //===================================

        public TsListIdentityField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(TsListIdentityField _field)
        {
            field = _field;
        }

        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);

            this.SetRequestType(arrData[4]);
            this.SetMsgFieldRaw(arrData[5]);
            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// The field section holds only key "0", so a command ID parsed from key "1" is not
        /// written. The flag is passed as a boxed enum, so its text form depends on how
        /// MsgFieldBuilder renders an object.
        /// </summary>
        public String MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");

            builder.AddData(this.GetMsgRef());
            builder.AddData(this.GetMsgType());
            builder.AddData(this.GetMsgCommand());
            builder.AddData(this.GetUserRequest());
            builder.AddData(this.GetRequestType());

            String MsgField = "";
            MsgFieldBuilder fieldBuilder;

            fieldBuilder = new MsgFieldBuilder('\u0004'.ToString(), '\u0003'.ToString());
            fieldBuilder.AddData("0", GetFieldData().GetIdentityFlag());

            MsgField = fieldBuilder.ToString();

            builder.AddData(MsgField);

            return builder.ToString();
        }

        /// <summary>
        /// Starts from a new field on each call. A null payload or any other failure is caught and
        /// discarded, and field keeps whatever was set before it.
        /// </summary>
        private void ParseField(String raw)
        {
            try
            {
                field = new TsListIdentityField();

                String[] itemList = raw.Split('\u0004');

                foreach (String item in itemList)
                {
                    String[] itemData = item.Split('\u0003');

                    if (itemData.Length > 1)
                    {
                        switch (itemData[0])
                        {
                            case "0":
                                // Only the exact values "0" and "1" are recognised; any other
                                // value leaves the flag at START from the fresh field.
                                if (itemData[1] == "0")
                                    field.SetIdentityFlag(TsListIdentityField.EIdentityFlag.START);
                                else if (itemData[1] == "1")
                                    field.SetIdentityFlag(TsListIdentityField.EIdentityFlag.END);
                                break;

                            case "1":
                                field.SetMsgCommandID(itemData[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
