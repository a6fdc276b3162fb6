/*
 * Parses an IPO list response into a single decoded text value. AssignValue runs the inherited
 * header parser, maps element 4 to an insert, update or delete flag, stores element 5 as the raw
 * body and calls ParseField. ParseField decodes tag 0 from Base64 into UTF-8 text and stores it in
 * a fresh IpoListRespondField. Callers read that text through GetFieldData().GetData().
 */
using System;
using System.Text;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Holds the decoded payload text, which stays null until a tag 0 is parsed successfully.
    /// </summary>
    public class IpoListRespondField
    {
        #region studio
        private string data;

        public string GetData()
        {
            return data;
        }

        public void SetData(string data)
        {
            this.data = data;
        }
        #endregion
    }

    public class IpoListRespond : TransactionMessage
    {
        #region Member Variables
        private TransactionMessage.ResponseFlagType responseType;
        private string msgFieldRaw;
        /// <summary>
        /// Replaced by a new instance at each ParseField call, so a reference taken earlier keeps
        /// the previous text.
        /// </summary>
        private IpoListRespondField field;
        #endregion

        #region constructor
        public IpoListRespond()
            : base()
        {
            field = new IpoListRespondField();
        }
        #endregion

        #region override
        public void SetResponseType(TransactionMessage.ResponseFlagType reqType)
        {
            responseType = reqType;
        }

        public void SetMsgFieldRaw(string raw)
        {
            msgFieldRaw = raw;
        }

        public new TransactionMessage.ResponseFlagType GetResponseType()
        {
            return responseType;
        }

        public new string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public IpoListRespondField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(IpoListRespondField _field)
        {
            field = _field;
        }

        /// <summary>
        /// Requires at least six elements, since elements 4 and 5 are indexed directly; returns
        /// true whenever it finishes.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            this.AssignHeaderValue(arrData);

            // "i", "u" and "d" select insert, update and delete; everything else is treated as
            // INSERT.
            switch (arrData[4])
            {
                case "i":
                    this.SetResponseType(TransactionMessage.ResponseFlagType.INSERT);
                    break;
                case "u":
                    this.SetResponseType(TransactionMessage.ResponseFlagType.UPDATE);
                    break;
                case "d":
                    this.SetResponseType(TransactionMessage.ResponseFlagType.DELETE);
                    break;
                default:
                    this.SetResponseType(TransactionMessage.ResponseFlagType.INSERT);
                    break;
            }

            this.SetMsgFieldRaw(arrData[5]);

            ParseField(this.GetMsgFieldRaw());
           
            return true;
        }

        /// <summary>
        /// Always returns an empty string.
        /// </summary>
        public string MsgToString()
        {
            string strMessage = "";

            return strMessage;
        }
        #endregion

        /// <summary>
        /// Body tags are split on char 4 and key from value on char 3; only key 0 is used, and a
        /// later key 0 replaces the earlier text.
        /// </summary>
        private void ParseField(string raw)
        {
            try
            {
                // Created before splitting, so a null raw, caught below, leaves a record whose
                // data is null.
                field = new IpoListRespondField();

                string[] tags = raw.Split((char)4);
                foreach (string tag in tags)
                {
                    string[] arrCol = tag.Split((char)3);
                    if (arrCol.Length > 1)
                    {
                        switch (arrCol[0])
                        {
                            case "0":
                                // Invalid Base64 throws FormatException, which the outer catch
                                // prints; the fresh record then keeps null data and later tags are
                                // not read.
                                byte[] val_bytes = Convert.FromBase64String(arrCol[1]);
                                string result = System.Text.Encoding.UTF8.GetString(val_bytes);
                                field.SetData(result);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message.ToString());
            }
        }
    }   
}
