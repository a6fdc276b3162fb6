/*
 * Holds the result of a relogin request in the same shape as the login response: after
 * AssignHeaderValue reads the header, element 4 of the split message is the status code and
 * element 5 the text.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class TransactionReloginRespond : TransactionMessage
    {
        /// <summary>
        /// Reference values for GetLoginStatus; the stored status is not checked against them.
        /// </summary>
        public const String RELOGIN_FAILED 		= "0";
        public const String RELOGIN_SUCCESS 	= "1";

        private String loginStatus;
        private String message;

        public TransactionReloginRespond()
        {
        }

        public String GetLoginStatus()
        {
            return loginStatus;
        }

        public void SetLoginStatus(String loginStatus)
        {
            this.loginStatus = loginStatus;
        }

        public String GetMessage()
        {
            return message;
        }

        public void SetMessage(String message)
        {
            this.message = message;
        }

        /// <summary>
        /// An array shorter than six elements throws; otherwise the method always returns true.
        /// </summary>
        public bool AssignValue(String[] arrData)
        {
            this.AssignHeaderValue(arrData);
            SetLoginStatus(arrData[4]);
            SetMessage(arrData[5]);
            return true;
        }
    }
}
