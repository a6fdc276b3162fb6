/*
 * Reads and writes notices sent by the trading server, each made of a level, a message text and a
 * title. AssignValue stores the header, keeps the raw command as a request-type string, stores the
 * detail and has ParseField fill a new MessageTsServerField from code-and-value pairs. MsgToString
 * goes the other way. It writes the header values and the same three codes back out, using the
 * element and item delimiters that ParseField splits on.
 */
namespace TraderVersion.Code.Message.Trans.Response.Object
{
    using System;
    using TraderVersion.Code.Message.Trans;
    using TraderVersion.Utililty;
    using TraderVersion.Message.Util;

    /// <summary>
    /// Holds one notice. The message text is stored as received and reshaped only when it is read
    /// through GetMessage.
    /// </summary>
    public class MessageTsServerField
    {
        private string messageLevel;
        private string message;
        private string title;

        /// <summary>
        /// Get Message Level
        /// </summary>
        /// <returns></returns>
        public string GetMessageLevel()
        {
            return this.messageLevel;
        }

        /// <summary>
        /// Set Message Level
        /// </summary>
        /// <param name="messageLevel"></param>
        public void SetMessageLevel(string messageLevel)
        {
            this.messageLevel = messageLevel;
        }

        public string GetMessage()
        {
            // The C# literal "\\\\" is two backslash characters, so each such pair becomes
            // Environment.NewLine. Example: stored text Line1, two backslashes, Line2 is returned
            // as two lines. Because SetMessage keeps the text as received, this conversion happens
            // on every read.
            return StringUtil.CastToString(message).Replace("\\\\", Environment.NewLine);
        }

        public void SetMessage(string message)
        {
            this.message = message;
        }

        public string GetTitle()
        {
            return this.title;
        }

        public void SetTitle(string title)
        {
            this.title = title;
        }
    }

    public class MessageFromTsServer: TransactionMessage
    {
        /// <summary>
        /// The raw command text, kept without mapping to an insert, update or delete flag.
        /// MsgToString writes it back as the last header value.
        /// </summary>
        private string requestType;
        private string msgFieldRaw;
        private MessageTsServerField field;

        public MessageFromTsServer() { field = new MessageTsServerField(); }

        /// <summary>
        /// Set Request Type
        /// </summary>
        /// <param name="reqType"></param>
        public void SetRequestType(string reqType)
        {
            this.requestType = reqType;
        }

        /// <summary>
        /// Ser Raw Data
        /// </summary>
        /// <param name="raw">original value from STS</param>
        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        /// <summary>
        /// Get Request Type
        /// </summary>
        /// <returns></returns>
        public string GetRequestType()
        {
            return this.requestType;
        }

        /// <summary>
        /// Get raw data
        /// </summary>
        /// <returns></returns>
        public string GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        /// <summary>
        /// Get Parsing field data
        /// </summary>
        /// <returns></returns>
        public MessageTsServerField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Set Parsing field data
        /// </summary>
        /// <param name="_field"></param>
        public void SetFieldData(MessageTsServerField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Assigning Value from received string (original)
        /// </summary>
        /// <param name="arrData"></param>
        /// <returns></returns>
        public bool AssignValue(string[] arrData)
        {
            // The header step runs on the whole array before the command and detail positions are
            // read. Those reads are not guarded, so a short array throws to the caller.
            AssignHeaderValue(arrData);
            SetRequestType(arrData[MessageConst.MESSAGE_INDEX_DATA_COMMAND]);
            SetMsgFieldRaw(arrData[MessageConst.MESSAGE_INDEX_DATA_DETAIL]);
            ParseField(GetMsgFieldRaw());
            return true;
        }

        /// <summary>
        /// Building Message command
        /// </summary>
        /// <returns></returns>
        public string MsgToString()
        {
            // Header
            MsgBuilder msgBuilder = new MsgBuilder(MessageConst.STR_DELIMITER);
            // Header order is message reference, type, command, user request, then request type.
            // The detail string follows as one more item after these five.
            msgBuilder.AddData(GetMsgRef());
            msgBuilder.AddData(GetMsgType());
            msgBuilder.AddData(GetMsgCommand());
            msgBuilder.AddData(GetUserRequest());
            msgBuilder.AddData(GetRequestType());

            // Detail
            String strField = "";
            // Uses the same element and item delimiters that ParseField splits on, so each of the
            // three values goes out as a code, the item delimiter and the value.
            MsgFieldBuilder otherMessageBuilder = new MsgFieldBuilder(MessageConst.CharMsgElementsDelimiter.ToString(), MessageConst.CharDataItemDelimiter.ToString());
            otherMessageBuilder.AddData(ValueUtil.MESSAGE_LEVEL,    GetFieldData().GetMessageLevel());
            // Reads through GetMessage and turns each line break back into a backslash pair, so the
            // outgoing text keeps the escaped form that AssignValue receives.
            otherMessageBuilder.AddData(ValueUtil.MESSAGE,          StringUtil.CastToString(GetFieldData().GetMessage()).Replace(Environment.NewLine, "\\\\"));
            otherMessageBuilder.AddData(ValueUtil.MESSAGE_TITLE,    GetFieldData().GetTitle());
            strField = otherMessageBuilder.ToString();

            msgBuilder.AddData(strField);
            return msgBuilder.ToString();
        }

        /// <summary>
        /// From raw data parsing to field data
        /// </summary>
        /// <param name="raw"></param>
        private void ParseField(string raw)
        {
            try
            {
                // A new notice object is made before splitting, so an empty or failed parse leaves
                // all three values null instead of the previous notice.
                field = new MessageTsServerField();
                string[] rawFields = raw.Split(MessageConst.CharMsgElementsDelimiter);
                foreach (string stock in rawFields)
                {
                    string[] fieldItems = stock.Split(MessageConst.CharDataItemDelimiter);
                    if (fieldItems.Length > 1)
                    {
                        // Unlisted codes are ignored and a repeated code keeps its last value.
                        // Only the text between the code and the next item delimiter is taken.
                        switch (fieldItems[0]) //Code
                        {
                            case ValueUtil.MESSAGE_LEVEL: //0
                                field.SetMessageLevel(fieldItems[1]);
                                break;
                            case ValueUtil.MESSAGE:
                                field.SetMessage(fieldItems[1]);
                                break;
                            case ValueUtil.MESSAGE_TITLE:
                                field.SetTitle(fieldItems[1]);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { }

        }
    }
}
