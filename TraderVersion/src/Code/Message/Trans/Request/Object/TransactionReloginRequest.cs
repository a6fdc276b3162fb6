/*
 * Builds an outgoing request, under the command in RELOGIN_COMMAND, that carries a user ID and a
 * session string. The constructor sets the command once, and the setters fill the two fields
 * before MsgToString joins them with the base header values using '|'.
 */
using System;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    public class TransactionReloginRequest : TransactionMessage
    {
        private const String RELOGIN_COMMAND = "rlgn";
        private String userID;
        private String userSession;

        public TransactionReloginRequest()
        {
            SetMsgCommand(RELOGIN_COMMAND);
        }

        public String GetUserID()
        {
            return userID;
        }

        public void SetUserID(String userID)
        {
            this.userID = userID;
        }

        public String GetUserSession()
        {
            return userSession;
        }

        public void SetUserSession(String userSession)
        {
            this.userSession = userSession;
        }

        /// <summary>
        /// Uses the same six-slot layout as the login request: ref, type, command, user request,
        /// user ID, session. Unset fields go to AddData as null.
        /// </summary>
        public String MsgToString()
        {
            MsgBuilder b = new MsgBuilder("|");
            b.AddData(GetMsgRef());//ref
            b.AddData(GetMsgType());//msg type
            b.AddData(GetMsgCommand());//comamnd
            b.AddData(GetUserRequest());//user request
            b.AddData(GetUserID());//user ID
            b.AddData(GetUserSession());//user session
            return b.ToString();
        }

    }
}
