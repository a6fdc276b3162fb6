using System;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Reply (odrr) of the transaction gateway to a new regular order (RegularOrderRequest). The
    /// order itself arrives through the order list (odlr); this keeps the flag and the raw body.
    /// </summary>
    public class OrderReceivedRespond : TransactionMessage
    {
        private ResponseFlagType responseType;
        private String msgFieldRaw;

        public ResponseFlagType GetResponseType()
        {
            return this.responseType;
        }

        public String GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        /// <summary>
        /// arrData needs at least six elements, or IndexOutOfRangeException is thrown.
        /// </summary>
        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            // Case-sensitive match. Any value other than "i", "u" or "d" is treated as INSERT.
            switch (arrData[4])
            {
                case "u":
                    responseType = ResponseFlagType.UPDATE;
                    break;
                case "d":
                    responseType = ResponseFlagType.DELETE;
                    break;
                default:
                    responseType = ResponseFlagType.INSERT;
                    break;
            }
            msgFieldRaw = arrData[5];
            return true;
        }
    }
}
