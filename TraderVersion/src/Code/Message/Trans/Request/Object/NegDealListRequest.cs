/*
 * Builds the "nglr" request for the list of negotiated deals and reads one back from a split
 * message. The request has no parameters, since NegDealListRequestField is empty. MsgToString
 * writes the four header parts, the request type and an empty sixth part in place of a field
 * block.
 */
using System;
using TraderVersion.Message.Util;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
	public class NegDealListRequestField
	{
		public NegDealListRequestField ()
		{
		}
	}
	
    public class NegDealListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private NegDealListRequestField field;

        public NegDealListRequest() {
            this.SetMsgCommand("nglr");

            /* set default value */
            this.field = new NegDealListRequestField();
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

        public NegDealListRequestField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(NegDealListRequestField _field) {
            this.field = _field;
        }

        /// <summary>
        /// Expects at least six parts in arrData. Index 4 becomes the request type and index 5 is
        /// kept as the raw block.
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

            // The empty part keeps the same six-part layout used by the requests that do carry a
            // field block.
            string strField = "";
            msg.AddData(strField);

            return msg.ToString();
        }

        private void ParseField(string raw) {
            try {
                this.field = new NegDealListRequestField();
            }
            catch (Exception ex) { }
        }
    }
}
