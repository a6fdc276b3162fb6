/*
 * Builds an outgoing request, under the command held in LOGIN_COMMAND, that carries a user ID and
 * a session string. The constructor sets the command once, callers fill the two fields through the
 * setters, and MsgToString then joins the base header values and those fields with '|'.
 */
using System;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Market.Request.Object
{
    public class TransactionLoginRequest : TransactionMessage
    {
        private const String LOGIN_COMMAND = "lgin";
        private String userID;
        private String userSession;

        public TransactionLoginRequest()
        {
            SetMsgCommand(LOGIN_COMMAND);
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
        /// Positions are fixed: ref, message type, command, user request, then user ID and session.
        /// A field that was never set is handed to AddData as null.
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
