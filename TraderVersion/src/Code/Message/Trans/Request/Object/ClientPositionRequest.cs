/*
 * Sends the "clps" request for a client's positions and reads one back from a split message.
 * ClientPositionRequestField carries three plain string settings, sent under keys 0 to 2. The
 * request owns one field instance from construction on, so GetFieldData returns null only after
 * SetFieldData(null). MsgToString writes the header parts, the request type and then the keyed
 * field block, and AssignValue expects those parts back in that same order.
 */
using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
	/// <summary>
	/// Plain holder for the three position-query settings. Each stays null until set, and a null
	/// value is handed to MsgFieldBuilder unchanged.
	/// </summary>
	public class ClientPositionRequestField
	{
		public string AccountType { get; set; }
		public string TradeLimitMethod { get; set; }
		public string RatioLqRule { get; set; }

		public ClientPositionRequestField ()
		{
			
		}
	}

    public class ClientPositionRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private ClientPositionRequestField field;

        public ClientPositionRequest() {
            this.SetMsgCommand("clps");

            /* set default value */
            this.field = new ClientPositionRequestField();
        }

        public void SetRequestType(string reqType) {
            this.requestType = reqType;
        }

        public void SetMsgFieldRaw(string raw) {
            this.msgFieldRaw = raw;
        }

        public string GetRequestType() {
            return this.requestType;
        }

        public string GetMsgFieldRaw() {
            return this.msgFieldRaw;
        }

        public ClientPositionRequestField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(ClientPositionRequestField _field) {
            this.field = _field;
        }

        /// <summary>
        /// Index 4 is read as the request type and index 5 as the raw field block, so the array
        /// must hold at least six parts.
        /// </summary>
        public bool AssignValue(String[] arrData) {
			AssignHeaderValue(arrData);
            this.SetRequestType(arrData[4]);
            this.SetMsgFieldRaw(arrData[5]);

            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        public string MsgToString() {
            MsgBuilder msg = new MsgBuilder("|");
            msg.AddData(this.GetMsgRef());
            msg.AddData(this.GetMsgType());
            msg.AddData(this.GetMsgCommand());
            msg.AddData(this.GetUserRequest());
            msg.AddData(this.GetRequestType());

            string strField = "";

            MsgFieldBuilder fieldMsg = new MsgFieldBuilder('\u0004'.ToString(), '\u0003'.ToString());
			fieldMsg.AddData("0", this.GetFieldData().AccountType);
			fieldMsg.AddData("1", this.GetFieldData().TradeLimitMethod);
			fieldMsg.AddData("2", this.GetFieldData().RatioLqRule);
            strField = fieldMsg.ToString();
            msg.AddData(strField);

            return msg.ToString();
        }


        private void ParseField(string raw) {
            try {
                this.field = new ClientPositionRequestField();
            }
            catch (Exception ex) { }
        }
    }
}
