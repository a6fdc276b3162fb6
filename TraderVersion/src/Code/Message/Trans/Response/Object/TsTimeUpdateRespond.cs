using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class TsTimeUpdateField
    {
        private String source;
        /// <summary>
        /// Stored as received; nothing here parses it into a date or time value.
        /// </summary>
        private String time;

        public String GetSource()
        {
            return source;
        }

        public void SetSource(String source)
        {
            this.source = source;
        }

        public String GetTime()
        {
            return time;
        }

        public void SetTime(String time)
        {
            this.time = time;
        }
    }

    public class TsTimeUpdateRespond : TransactionMessage
    {
        private String requestType;
        private String msgFieldRaw;

        private TsTimeUpdateField field;

        //===================================
        // constructor
        //===================================
        public TsTimeUpdateRespond()
        {
            field = new TsTimeUpdateField();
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

        public TsTimeUpdateField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(TsTimeUpdateField _field)
        {
            field = _field;
        }

        /// <summary>
        /// Throws for arrays shorter than six elements; otherwise it returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);

            this.SetRequestType(arrData[4]);
            this.SetMsgFieldRaw(arrData[5]);
            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// The field section writes both keys, so parsing and then writing carries source and time
        /// forward. Null values are passed to MsgFieldBuilder as they are.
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
            fieldBuilder.AddData("0", GetFieldData().GetSource());
            fieldBuilder.AddData("1", GetFieldData().GetTime());

            MsgField = fieldBuilder.ToString();

            builder.AddData(MsgField);

            return builder.ToString();
        }

        private void ParseField(String raw)
        {
            try
            {
                field = new TsTimeUpdateField();

                String[] itemList = raw.Split('\u0004');

                foreach (String item in itemList)
                {
                    String[] itemData = item.Split('\u0003');

                    if (itemData.Length > 1)
                    {
                        switch (itemData[0])
                        {
                            case "0":
                                field.SetSource(itemData[1]);
                                break;

                            case "1":
                                field.SetTime(itemData[1]);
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
