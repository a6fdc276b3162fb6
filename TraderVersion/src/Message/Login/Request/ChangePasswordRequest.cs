/*
 * Builds the outgoing change-password message for the login server. The constructor fixes the type
 * to "0" and the command to CHANGEPASS_COMMAND. The caller sets the message reference, the session
 * and both passwords, and then MsgToString joins them.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Message.Login.Request
{
    public class ChangePasswordRequest : LoginMessage
    {
        private String userSession;
        private String oldPassword;
        private String newPassword;

        public ChangePasswordRequest()
        {
            SetMsgType("0");
            SetMsgCommand(CHANGEPASS_COMMAND);
        }

        public String GetUserSession()
        {
            return userSession;
        }

        public void SetUserSession(String userSession)
        {
            this.userSession = userSession;
        }

        public String GetOldPassword()
        {
            return oldPassword;
        }

        public void SetOldPassword(String oldPassword)
        {
            this.oldPassword = oldPassword;
        }

        public String GetNewPassword()
        {
            return newPassword;
        }

        public void SetNewPassword(String newPassword)
        {
            this.newPassword = newPassword;
        }
        

        /// <summary>
        /// The field order is reference, type, command, session, old password and new password,
        /// joined with "|". A field that was never set is passed to AddData as null; this includes
        /// the reference, which the constructor does not fill.
        /// </summary>
        public String MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserSession());
            builder.AddData(GetOldPassword());
            builder.AddData(GetNewPassword());

            return builder.ToString();
        }
    }
}
