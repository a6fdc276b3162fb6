namespace TraderVersion.Message.Market
{
    /// <summary>
    /// Common header for market gateway messages: reference, type and command, in that order at
    /// the start of every message. The body follows from field 3.
    /// </summary>
    public class MarketMessage
    {
        // request types written after the user field of a market request
        public const string LIST_COMMAND = "l";
        public const string SUBSCRIBE_COMMAND = "s";
        public const string UNSUBSCRIBE_COMMAND = "u";

        private string msgRef;
        private string msgType;
        private string msgCommand;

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

        /// <summary>
        /// Expects at least three elements: reference, type, command.
        /// </summary>
        protected void AssignHeaderValue(string[] arrData) // set header
        {
            SetMsgRef(arrData[0]);
            SetMsgType(arrData[1]);
            SetMsgCommand(arrData[2]);
        }

        public MarketMessage()
        {
            // Live market messages are type "1"; AssignHeaderValue replaces it with the received
            // value.
            SetMsgType("1");
        }
    }
}
