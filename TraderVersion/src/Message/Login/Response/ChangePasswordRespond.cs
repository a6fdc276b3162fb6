/*
 * Holds the login server's reply to a password change. Unlike the other login replies, it does not
 * extend LoginMessage and skips the header. AssignValue reads the status through StringUtil.ToInt
 * at index 3 and the message text at index 4, so it needs at least five elements, and it always
 * returns true.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Message.Login.Response
{
    public class ChangePasswordRespond
    {
        private int chpwStatus;
        private String message;

        public ChangePasswordRespond()
        {
        }

        public int GetChpwStatus()
        {
            return chpwStatus;
        }

        public void SetChpwStatus(int chpwStatus)
        {
            this.chpwStatus = chpwStatus;
        }

        public String GetMessage()
        {
            return message;
        }

        public void SetMessage(String message)
        {
            this.message = message;
        }

        public bool AssignValue(String[] arrData)
        {
            SetChpwStatus(StringUtil.ToInt(arrData[3]));
            SetMessage(arrData[4]);
            return true;
        }
        
    }
}
