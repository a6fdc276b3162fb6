/*
 * Parses a configured-link reply into a LinkRespondField holding a link type, a display name and
 * an address. AssignValue maps the data command to an insert, update or delete flag, keeps the raw
 * detail and calls ParseField. ParseField converts the type code to an int and checks it against
 * LinkTypeURL. Once the type code has been seen, the field therefore holds only a declared enum
 * member.
 */
namespace TraderVersion.Code.Message.Trans.Response.Object
{
    using System;
    using System.Reflection;
    using TraderVersion.Code.Message.Trans;
    using TraderVersion.Utililty;
    using TraderVersion.Message.Util;
    using TraderVersion.Code.Consts;

    public class LinkRespondField
    {
        /// <summary>
        /// Holds default(LinkTypeURL), the enum's zero value, until ParseField sees the type code.
        /// After that it is always a declared member, with Undefined standing in for any number the
        /// enum does not declare.
        /// </summary>
        private LinkTypeURL fURLType; // 0       
        private string fURLName;      // 1    
        /// <summary>
        /// The address is stored exactly as received, with no check of its form.
        /// </summary>
        private string fURL;           // 2

        public LinkRespondField()
        {            
        }
        public LinkTypeURL GetURLType()
        {
            return fURLType;
        }

        public void SetURLType(LinkTypeURL fURLType)
        {
            this.fURLType = fURLType;
        }

        public string GetURLName()
        {
            return fURLName;
        }

        public void SetURLName(string fURLName)
        {
            this.fURLName = fURLName;
        }

        public string GetURL()
        {
            return fURL;
        }

        public void SetURL(string fURL)
        {
            this.fURL = fURL;
        }
    }

    /// <summary>
    /// Keeps one parsed link per instance. Each AssignValue replaces the flag, the raw detail and
    /// the LinkRespondField together.
    /// </summary>
    public class LinkRespond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private string msgFieldRaw;
        private LinkRespondField field;

        public LinkRespond()
        {
            field = new LinkRespondField();
        }

        /// <summary>
        /// Set Response Type
        /// </summary>
        /// <param name="reqType"></param>
        public void SetResponseType(ResponseFlagType reqType)
        {
            this.responseType = reqType;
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
        /// Get Response Type
        /// </summary>
        /// <returns></returns>
        public ResponseFlagType GetResponseType()
        {
            return this.responseType;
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
        public LinkRespondField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Set Parsing field data
        /// </summary>
        /// <param name="_field"></param>
        public void SetFieldData(LinkRespondField _field)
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
            // The base header step runs on the full array before the command and detail positions
            // are read. Those reads are not guarded, so a short array throws to the caller.
            AssignHeaderValue(arrData);
            // Anything other than the exact insert, update or delete constants, including an empty
            // command, is recorded as an insert.
            switch (arrData[MessageConst.MESSAGE_INDEX_DATA_COMMAND])
            {   // setting responseType map from DATA COMMAND
                case ValueUtil.MESSAGE_INSERT:
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
                case ValueUtil.MESSAGE_UPDATE:
                    SetResponseType(ResponseFlagType.UPDATE);
                    break;
                case ValueUtil.MESSAGE_DELETE:
                    SetResponseType(ResponseFlagType.DELETE);
                    break;
                default:
                    SetResponseType(ResponseFlagType.INSERT);
                    break;
            }
            SetMsgFieldRaw(arrData[MessageConst.MESSAGE_INDEX_DATA_DETAIL]);
            try
            {
                ParseField(GetMsgFieldRaw());
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Building Message command
        /// </summary>
        /// <returns></returns>
        public string MsgToString()
        {
            return "";
        }

        /// <summary>
        /// From raw data parsing to field data
        /// </summary>
        /// <param name="raw"></param>
        private void ParseField(string raw)
        {
            try
            {
                // Replaced before splitting, so a link missing from this reply never keeps the
                // type, name or address of the previous one.
                field = new LinkRespondField();
                string[] rawFields = raw.Split(MessageConst.CharMsgElementsDelimiter);
                foreach (string stock in rawFields)
                {
                    // Each element must contain the item delimiter to be used at all. Only the
                    // text between the code and the next delimiter is taken as the value.
                    string[] fieldItems = stock.Split(MessageConst.CharDataItemDelimiter);
                    if (fieldItems.Length > 1)
                    {
                        switch (fieldItems[0]) //Code
                        {
                            case ValueUtil.LINK_RESP_URL_TYPE: //0
                                // Converted with StringUtil.ToInt first, because Enum.IsDefined is
                                // given this int and tests it against the values LinkTypeURL
                                // declares.
                                int urlType = StringUtil.ToInt(fieldItems[1]);
                                // Example: if the server sends a number that no LinkTypeURL member
                                // has, IsDefined returns false and the link is marked Undefined. A
                                // direct cast would instead store an unnamed enum value.
                                if (Enum.IsDefined(typeof(LinkTypeURL), urlType))
                                {
                                    field.SetURLType((LinkTypeURL)urlType);
                                }
                                else
                                {
                                    field.SetURLType(LinkTypeURL.Undefined);
                                }
                                break;
                            case ValueUtil.LINK_RESP_URL_NAME://1
                                field.SetURLName(fieldItems[1]);
                                break;
                            case ValueUtil.LINK_RESP_ALL_URL://2
                                // A repeated address code overwrites the earlier one, and codes
                                // not listed in this switch are ignored.
                                field.SetURL(fieldItems[1]);
                                break;                           
                        }
                    }
                }
            }
            catch (Exception)
            {
                field = new LinkRespondField();
                throw;
            }

        }
    }
}
