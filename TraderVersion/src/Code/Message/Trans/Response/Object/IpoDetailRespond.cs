/*
 * Parses an IPO detail response whose body carries one Base64 payload. AssignValue runs the
 * inherited header parser, maps element 4 to an insert, update or delete flag and stores element 5
 * as the raw body. ParseField then decodes tag 0 from Base64 into UTF-8 text and hands it to the
 * field object's SetData. What the decoded text contains is left to the field type and its
 * callers.
 */
using System;
using System.Text;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class IpoDetailRespond : TransactionMessage
    {
        #region Member Variables
        private TransactionMessage.ResponseFlagType responseType;
        private string msgFieldRaw;
        private IpoDetailRespondField field;
        #endregion

        #region constructor
        public IpoDetailRespond()
            : base()
        {
            field = new IpoDetailRespondField();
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

        public IpoDetailRespondField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(IpoDetailRespondField _field)
        {
            field = _field;
        }

        /// <summary>
        /// Needs at least six elements because elements 4 and 5 are read directly. Any code in
        /// element 4 other than "i", "u" or "d" becomes INSERT, and the method always returns true
        /// when it completes.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            this.AssignHeaderValue(arrData);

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
        /// Returns an empty string.
        /// </summary>
        public string MsgToString()
        {
            string strMessage = "";

            return strMessage;
        }
        #endregion

        /// <summary>
        /// Only key 0 is read; other keys are ignored, and a repeated key 0 overwrites the earlier
        /// text.
        /// </summary>
        private void ParseField(string raw)
        {
            try
            {
                // The record is replaced before decoding, so a failure leaves no data from a
                // previous message.
                field = new IpoDetailRespondField();

                string[] tags = raw.Split((char)4);
                foreach (string tag in tags)
                {
                    string[] arrCol = tag.Split((char)3);
                    if (arrCol.Length > 1)
                    {
                        switch (arrCol[0])
                        {
                            case "0":
                                // Malformed Base64 throws FormatException here; the outer catch
                                // prints it and ends parsing without SetData being called.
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
