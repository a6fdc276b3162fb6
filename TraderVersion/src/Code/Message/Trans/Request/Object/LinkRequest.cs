/*
 * Produces the "urdt" request, which has no parameters of its own, and reads one back. The
 * constructor sets the command, so callers only need to set the request type before calling
 * MsgToString. LinkRequestField is empty, so past the header the only content is the request type
 * and an empty field part.
 */
using System;
using TraderVersion.Message.Util;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
	public class LinkRequestField
	{
		public LinkRequestField ()
		{
		}
	}
	
    public class LinkRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private LinkRequestField field;

        public LinkRequest() {
            this.SetMsgCommand("urdt");

            /* set default value */
            this.field = new LinkRequestField();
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

        public LinkRequestField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(LinkRequestField _field) {
            this.field = _field;
        }

        /// <summary>
        /// Index 4 gives the request type and index 5 the raw block, so arrData must hold at least
        /// six parts.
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

            // The empty part keeps six '|'-separated parts, matching the other requests and the
            // indexes AssignValue reads.
            string strField = "";
            msg.AddData(strField);

            return msg.ToString();
        }

        private void ParseField(string raw) {
            try {
                this.field = new LinkRequestField();
            }
            catch (Exception ex) { }
        }
    }
}
