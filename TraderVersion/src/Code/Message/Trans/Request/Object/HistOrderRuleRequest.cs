/*
 * Requests, through the "horu" message, the order-rule history of one stock between two dates, and
 * also reads such a message back. HistOrderRuleRequestField carries the stock, from date and to
 * date as strings, sent under keys 0, 1 and 2. MsgToString joins the header parts, the request
 * type and the keyed block with '|'. AssignValue reads the same layout back and passes the sixth
 * part to ParseField.
 */
using System;
using TraderVersion.Message.Util;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// No check ties fromDate to toDate or validates the stock code. The strings go out exactly as
    /// set, and any that were never set stay null.
    /// </summary>
    public class HistOrderRuleRequestField
    {
        private string stock;
        private string fromDate;
        private string toDate;

        public string GetStock() {
            return this.stock;
        }

        public void SetStock(string stock) {
            this.stock = stock;
        }

        public string GetFromDate() {
            return this.fromDate;
        }

        public void SetFromDate(string fromDate) {
            this.fromDate = fromDate;
        }

        public string GetToDate() {
            return this.toDate;
        }

        public void SetToDate(string toDate) {
            this.toDate = toDate;
        }
    }

    public class HistOrderRuleRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private HistOrderRuleRequestField field;

        public HistOrderRuleRequest() {
            this.SetMsgCommand("horu");

            /* set default value */
            this.field = new HistOrderRuleRequestField();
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

        public HistOrderRuleRequestField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(HistOrderRuleRequestField _field) {
            this.field = _field;
        }

        /// <summary>
        /// Indexes 4 and 5 hold the request type and raw block, so a split message with fewer than
        /// six parts throws IndexOutOfRangeException.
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
            fieldMsg.AddData("0", this.GetFieldData().GetStock());
            fieldMsg.AddData("1", this.GetFieldData().GetFromDate());
            fieldMsg.AddData("2", this.GetFieldData().GetToDate());
            strField = fieldMsg.ToString();
            msg.AddData(strField);

            return msg.ToString();
        }

        private void ParseField(string raw) {
            try {
                this.field = new HistOrderRuleRequestField();

                foreach (string pair in raw.Split('\u0004')) {
                    string[] temp = pair.Split('\u0003');

                    if (temp.Length > 1) {
                        switch (temp[0]) {
                            case "0": this.GetFieldData().SetStock(temp[1]); break;
                            case "1": this.GetFieldData().SetFromDate(temp[1]); break;
                            case "2": this.GetFieldData().SetToDate(temp[1]); break;
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
    }
}
