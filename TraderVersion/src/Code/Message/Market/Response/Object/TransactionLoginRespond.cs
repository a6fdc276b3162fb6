/*
 * Holds the result of a login request. After AssignHeaderValue reads the split message, element 4
 * becomes the status code and element 5 the accompanying text, both stored as given.
 */
using System;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Market.Response.Object
{
    public class TransactionLoginRespond : TransactionMessage
    {
        /// <summary>
        /// Codes a caller compares GetLoginStatus against. AssignValue does not check the value, so
        /// anything other than these two is stored unchanged.
        /// </summary>
        public const String LOGIN_FAILED = "0";
        public const String LOGIN_SUCCESS = "1";

        private String loginStatus;
        private String message;

        public TransactionLoginRespond()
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
        /// Needs at least six elements or it throws; otherwise it returns true.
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
