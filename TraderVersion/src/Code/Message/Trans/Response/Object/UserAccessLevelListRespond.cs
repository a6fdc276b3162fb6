using System;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class UserAccessLevelListRespond : TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        UserAccessLevelListRespondField field;

        public UserAccessLevelListRespond()
        {
            field = new UserAccessLevelListRespondField();
        }

        public void SetRequestType(string reqType)
        {
            this.requestType = reqType;
        }

        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        public string GeRequestType()
        {
            return requestType;
        }

        public string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public UserAccessLevelListRespondField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(UserAccessLevelListRespondField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// arrData needs at least six elements, with index 4 holding the request type and index 5
        /// the raw field text. A shorter array throws IndexOutOfRangeException before any parsing.
        /// The method returns true whenever the header step and the indexing do not throw.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);

            this.SetRequestType(arrData[4]);
            this.SetMsgFieldRaw(arrData[5]);

            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        public string MsgToString()
        {
            return "";
        }

        private void ParseField(string raw)
        {
            try
            {
                // A new field object replaces any set earlier through SetFieldData. Keys absent
                // from raw therefore keep their defaults rather than values from a previous reply.
                // If parsing throws, the catch below keeps whatever keys were assigned before the
                // failure.
                this.field = new UserAccessLevelListRespondField();

                string[] pairs = raw.Split(new char[] { '\u0004' });
                string[] kv;

                foreach (string s in pairs)
                {
                    kv = s.Split(new char[] { '\u0003' });
                    // Pieces without a key/value separator are skipped, such as an empty piece
                    // left by a trailing separator. Text after a second separator is ignored,
                    // since only kv[1] is read.
                    if (kv.Length > 1)
                    {

                        // Keys are matched as exact strings, unknown keys are ignored, and a
                        // repeated key overwrites the earlier value. Example: pieces 2/MainForm
                        // and 6/1 set FormClassName to MainForm and set Allow to StringUtil.ToInt
                        // of 1.
                        switch (kv[0])
                        {
                            case "0":
                                field.AccessID = kv[1];
                                break;
                            case "1":
                                field.UserGroupLevel = TraderVersion.Utililty.StringUtil.ToInt(kv[1]);
                                break;
                            case "2":
                                field.FormClassName = kv[1];
                                break;
                            case "3":
                                field.ControlName = kv[1];
                                break;
                            case "4":
                                field.ControlType = kv[1];
                                break;
                            case "5":
                                field.SubMemberName = kv[1];
                                break;
                            case "6":
                                field.Allow = TraderVersion.Utililty.StringUtil.ToInt(kv[1]);
                                break;
                            case "7":
                                field.AppType = kv[1];
                                break;
                            default:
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
