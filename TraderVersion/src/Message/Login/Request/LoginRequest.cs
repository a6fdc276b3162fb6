/*
 * Builds the outgoing login message for the login server. The constructor fixes the type to "0"
 * and the command to LOGIN_COMMAND. The caller fills the message reference and the user and client
 * fields through the setters. MsgToString then joins everything with "|" in the order shown by the
 * layout comment after the class.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Message.Login.Request
{
    public class LoginRequest : LoginMessage
    {
        
        private String userName;
        private String secretCode;
        private String systemVersion;
        private String clientLocalAddress;
        private String clientCompInfo;
        private String appType;
        private String newPassword1;
        private String newPassword2;
        
        public LoginRequest()
        {
            SetMsgType("0");
            SetMsgCommand(LOGIN_COMMAND);
        }

        public String GetUserName()
        {
            return userName;
        }

        public void SetUserName(String userName)
        {
            this.userName = userName;
        }

        public String GetSecretCode()
        {
            return secretCode;
        }

        public void SetSecretCode(String secretCode)
        {
            this.secretCode = secretCode;
        }

        public String GetSystemVersion()
        {
            return systemVersion;
        }

        public void SetSystemVersion(String systemVersion)
        {
            this.systemVersion = systemVersion;
        }

        public String GetClientLocalAddress()
        {
            return clientLocalAddress;
        }

        public void SetClientLocalAddress(String clientLocalAddress)
        {
            this.clientLocalAddress = clientLocalAddress;
        }

        public void SetClientCompInfo(String clientCompInfo)
        {
            this.clientCompInfo = clientCompInfo;
        }

        public String GetClientCompInfo()
        {
            return clientCompInfo;
        }

        public void SetApplicationType(String appType)
        {
            this.appType = appType;
        }

        public String GetApplicationType()
        {
            return appType;
        }

        public void SetNewPassword1(String newPassword1)
        {
            this.newPassword1 = newPassword1;
        }

        public String GetNewPassword1()
        {
            return newPassword1;
        }

        public void SetNewPassword2(String newPassword2)
        {
            this.newPassword2 = newPassword2;
        }

        public String GetNewPassword2()
        {
            return newPassword2;
        }

        /// <summary>
        /// The AddData order is the wire order: reference, type, command, user name, secret code,
        /// system version, local address, computer info, application type, then both new passwords,
        /// eleven fields in all. Reordering these calls shifts every later field as the server
        /// reads it. The setters can be called in any order, because only this method decides
        /// positions. The constructor never sets the message reference, so it must be set before
        /// this call or AddData receives null.
        /// </summary>
        public String MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserName());
            builder.AddData(GetSecretCode());
            builder.AddData(GetSystemVersion());
            builder.AddData(GetClientLocalAddress());
            builder.AddData(GetClientCompInfo());
            builder.AddData(GetApplicationType());
            builder.AddData(GetNewPassword1());
            builder.AddData(GetNewPassword2());
            
            return builder.ToString();
        }

    }
}
/*
 
 * <MsgRef> | “0” | ”lgin” | <UserName> | <SecretCode> | <SystemVersion>
 * |<ClientLocalAddress> | <CompInfo> | <AppType> | <NEWPASS1> | <NEWPASS2>
 
 */
