/*
 * Builds the save-preferences message, command "svpf", and reads it back into typed integer
 * settings. MsgToString writes three settings under keys "0" to "2" after the header values and
 * the request type. AssignValue stores the raw block, and ParseField splits it into entries and
 * then each entry into key and value. Each value is converted with StringUtil.ToInt. Entries with
 * unknown keys, or without a key/value separator, are skipped. An exception during parsing keeps
 * the values already assigned.
 */
using System;
using System.Xml.Serialization;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// The integer settings default to 0, so a key missing from a parsed block reads back as 0.
    /// </summary>
    public class PreferenceRequestField
    {
        public PreferenceRequestField()
        {
        }

        private int exitFormAfterOrder;
        private int confirmOrderAfterInput;
        private int confirmAfterSent;
        private int addPasswordDays;

        public int GetExitFormAfterOrder()
        {
            return exitFormAfterOrder;
        }
        public void SetExitFormAfterOrder(int exitFormAfterOrder)
        {
            this.exitFormAfterOrder = exitFormAfterOrder;
        }
        public int GetConfirmOrderAfterInput()
        {
            return confirmOrderAfterInput;
        }
        public void SetConfirmOrderAfterInput(int confirmOrderAfterInput)
        {
            this.confirmOrderAfterInput = confirmOrderAfterInput;
        }
        public int GetConfirmAfterSent()
        {
            return confirmAfterSent;
        }
        public void SetConfirmAfterSent(int confirmAfterSent)
        {
            this.confirmAfterSent = confirmAfterSent;
        }
        public int GetAddPasswordDays()
        {
            return addPasswordDays;
        }
        public void SetAddPasswordDays(int addPasswordDays)
        {
            this.addPasswordDays = addPasswordDays;
        }
    }
    /// <summary>
    /// PreferenceRequest
    /// </summary>
    public class PreferenceRequest : TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        private PreferenceRequestField field;
        public PreferenceRequest()
        {
            // The command code is fixed per instance and is written third on the line, after the
            // reference and the type.
            SetMsgCommand("svpf");
            field = new PreferenceRequestField();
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

        public PreferenceRequestField GetFieldData()
        {
            return field;
        }
        public void SetFieldData(PreferenceRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Slot 4 becomes the request type and slot 5 the raw block, which ParseField then turns
        /// into a new field object. Fewer than six entries throw on indexing.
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
            x.AddData("0", GetFieldData().GetExitFormAfterOrder());
            x.AddData("1", GetFieldData().GetConfirmOrderAfterInput());
            x.AddData("2", GetFieldData().GetConfirmAfterSent());
            field = x.ToString();

            builder.AddData(field);
            return builder.ToString();
        }
        private void ParseField(string raw)
        {
            try
            {
                // Starting from a new instance means settings from an earlier parse never carry
                // over into this one.
                field = new PreferenceRequestField();
                string[] fields = raw.Split('\u0004');
                foreach (string it in fields)
                {
                    string[] data = it.Split('\u0003');
                    if (data.Length > 1)
                    {
                        // A key that appears twice is applied twice, so the last occurrence wins.
                        switch (data[0])
                        {
                            case "0":
                                field.SetExitFormAfterOrder(StringUtil.ToInt(data[1]));
                                break;
                            case "1":
                                field.SetConfirmOrderAfterInput(StringUtil.ToInt(data[1]));
                                break;
                            case "2":
                                field.SetConfirmAfterSent(StringUtil.ToInt(data[1]));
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
