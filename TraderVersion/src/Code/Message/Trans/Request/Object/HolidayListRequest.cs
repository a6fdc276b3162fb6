/*
 * Builds the "hols" request for the holiday list, a message with no parameters of its own.
 * HolidayListRequestField has no members. MsgToString therefore writes the four header parts and
 * the request type, followed by an empty sixth part where other requests put their keyed field
 * block.
 */
using System;
using TraderVersion.Message.Util;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
	public class HolidayListRequestField
	{
		public HolidayListRequestField ()
		{
		}
	}
	
    public class HolidayListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private HolidayListRequestField field;

        public HolidayListRequest() {
            this.SetMsgCommand("hols");

            /* set default value */
            this.field = new HolidayListRequestField();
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

        public HolidayListRequestField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(HolidayListRequestField _field) {
            this.field = _field;
        }

        /// <summary>
        /// Still expects a split message with at least six parts. It reads the request type from
        /// index 4 and keeps index 5 as the raw block, though no field is taken from it.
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

            // The empty part keeps the message in the same six-part layout that AssignValue reads
            // back.
            string strField = "";
            msg.AddData(strField);

            return msg.ToString();
        }

        private void ParseField(string raw) {
            try {
                this.field = new HolidayListRequestField();
            }
            catch (Exception ex) { }
        }
    }
}
