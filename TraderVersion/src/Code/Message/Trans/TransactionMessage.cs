/*
 * Base for transaction messages. It holds the four header parts (message reference, type, command
 * and user request), which the derived requests here write first and read from arrData indexes 0
 * to 3. It also defines the one-letter request and response codes and a response flag enum.
 */
namespace TraderVersion.Code.Message.Trans
{
    public class TransactionMessage
    {
        /// <summary>
        /// Request codes. "u" here means unsubscribe, while TransactionResponseType uses the same
        /// letter for update, so a "u" must be read against the class it belongs to.
        /// </summary>
        public static class TransactionRequestType
        {
            //subscribe
            public const string SUBSCRIBE = "s";
            //unsubscribe
            public const string UNSUBSCRIBE = "u";

            //request
            public const string REQUEST = "r";
        }

        public static class TransactionResponseType
        {
            //insert / start
            public const string INSERT = "i";
            //update
            public const string UPDATE = "u";
            //delete / stop
            public const string DELETE = "d";
        }

        /// <summary>
        /// Alias members share values, so ADD, ENTRY and Snapshoot all equal INSERT and compare
        /// equal. ToString on such a value may return any one of the names that share it, so
        /// compare values, not names.
        /// </summary>
        public enum ResponseFlagType
        {
            //add / insert
            INSERT = 0,
            //update
            UPDATE = 1,
            //delete
            DELETE = 2,

            // other spellings the screens use
            ADD = INSERT,
            ENTRY = INSERT,
            Snapshoot = INSERT,
            RequestInitDetailList = INSERT,
            UPD = UPDATE,
            Update = UPDATE,
            DEL = DELETE,
            Delete = DELETE,
            DeleteMsg = DELETE,
            REMOVE = DELETE,
            DISABLE = DELETE,
            Unsubscribed = DELETE
        }

        private string msgRef;
        private string msgType;
        private string msgCommand;
        private string userRequest;

        public string GetMsgRef()
        {
            return msgRef;
        }

        public void SetMsgRef(string msgRef)
        {
            this.msgRef = msgRef;
        }

        public string GetMsgType()
        {
            return msgType;
        }

        public void SetMsgType(string msgType)
        {
            this.msgType = msgType;
        }

        public string GetMsgCommand()
        {
            return msgCommand;
        }

        public void SetMsgCommand(string msgCommand)
        {
            this.msgCommand = msgCommand;
        }

        public string GetUserRequest()
        {
            return userRequest;
        }

        public void SetUserRequest(string userRequest)
        {
            this.userRequest = userRequest;
        }


        /// <summary>
        /// arrData must hold at least four entries, in the order ref, type, command, user request.
        /// It overwrites any header a constructor set.
        /// </summary>
        protected void AssignHeaderValue(string[] arrData) // set header
        {
            SetMsgRef(arrData[0]);
            SetMsgType(arrData[1]);
            SetMsgCommand(arrData[2]);
            SetUserRequest(arrData[3]);
        }

        /// <summary>
        /// Every message starts with type "2" until AssignHeaderValue or SetMsgType replaces it.
        /// </summary>
        public TransactionMessage()
        {
            SetMsgType("2");
        }
    }
}
