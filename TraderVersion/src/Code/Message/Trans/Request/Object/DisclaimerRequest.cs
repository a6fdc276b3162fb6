using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
	/// <summary>
	/// All three answers are 0 until they are set or parsed.
	/// </summary>
	public class DisclaimerField
	{
		public int Disclaimer1 { get; set; }
		public int Disclaimer2 { get; set; }
		public int Disclaimer3 { get; set; }

		public DisclaimerField ()
		{
		}
	}
	
    public class DisclaimerRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private DisclaimerField field;

        public DisclaimerRequest() {
            this.SetMsgCommand("dcrr");

            /* set default value */
            this.field = new DisclaimerField();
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

        public DisclaimerField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(DisclaimerField _field) {
            this.field = _field;
        }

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
			fieldMsg.AddData("0", this.GetFieldData().Disclaimer1);
			fieldMsg.AddData("1", this.GetFieldData().Disclaimer2);
			fieldMsg.AddData("2", this.GetFieldData().Disclaimer3);
            strField = fieldMsg.ToString();
            msg.AddData(strField);

            return msg.ToString();
        }

        private void ParseField(string raw) {
            try {
                this.field = new DisclaimerField();

                foreach (string pair in raw.Split('\u0004')) {
                    string[] temp = pair.Split('\u0003');

                    if (temp.Length > 1) {
						switch(temp[0]) {
							case "0": GetFieldData().Disclaimer1 = StringUtil.ToInt(temp[1]); break; //DISCLAIMER_1
							case "1": GetFieldData().Disclaimer2 = StringUtil.ToInt(temp[1]); break; //DISCLAIMER_2
							case "2": GetFieldData().Disclaimer3 = StringUtil.ToInt(temp[1]); break; //DISCLAIMER_3
						}
                    }
                }
            }
            catch (Exception ex) { }
        }
    }
}
