/*
 * Base for login-server messages. It holds the three header fields every such message starts with
 * (message reference, type and command), plus the command strings that subclasses put in the
 * command slot.
 */
using System;
namespace TraderVersion.Message.Login
{
    public class LoginMessage
    {
        public const String LOGIN_COMMAND = "lgin";
        public const String IPLIST_COMMAND = "ipls";
        public const String CHANGEPASS_COMMAND = "chpw";

        private String msgRef;
        private String msgType;
        private String msgCommand;

        public String GetMsgRef()
        {
            return msgRef;
        }

        public void SetMsgRef(String msgRef)
        {
            this.msgRef = msgRef;
        }

        public String GetMsgType()
        {
            return msgType;
        }

        public void SetMsgType(String msgType)
        {
            this.msgType = msgType;
        }

        public String GetMsgCommand()
        {
            return msgCommand;
        }

        public void SetMsgCommand(String msgCommand)
        {
            this.msgCommand = msgCommand;
        }

        /// <summary>
        /// Reads positions 0, 1 and 2, so the array must have at least three elements or an
        /// IndexOutOfRangeException is thrown.
        /// </summary>
        public void AssignHeaderValue(String[] arrData)
        {
            SetMsgRef(arrData[0]);
            SetMsgType(arrData[1]);
            SetMsgCommand(arrData[2]);
        }

    }
}
