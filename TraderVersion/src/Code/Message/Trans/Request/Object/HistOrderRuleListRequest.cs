/*
 * Builds and parses the "horl" message, which asks for order-rule history entries for one
 * order-rule ID on one order date. HistOrderRuleListRequestField holds both values as strings
 * under keys 0 and 1. MsgToString writes the header, the request type and that keyed block.
 * AssignValue reads them back from a split message and hands the block to ParseField.
 */
using System;
using TraderVersion.Message.Util;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Both values go out as given. The date format is whatever the caller puts in; nothing here
    /// converts or checks it.
    /// </summary>
    public class HistOrderRuleListRequestField
    {
        private string orderRuleID;
        private string orderDate;

        public string GetOrderRuleID() {
            return this.orderRuleID;
        }

        public void SetOrderRuleID(string orderRuleID) {
            this.orderRuleID = orderRuleID;
        }

        public string GetOrderDate() {
            return this.orderDate;
        }

        public void SetOrderDate(string orderDate) {
            this.orderDate = orderDate;
        }
    }

    public class HistOrderRuleListRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private HistOrderRuleListRequestField field;

        public HistOrderRuleListRequest() {
            this.SetMsgCommand("horl");

            /* set default value */
            this.field = new HistOrderRuleListRequestField();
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

        public HistOrderRuleListRequestField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(HistOrderRuleListRequestField _field) {
            this.field = _field;
        }

        /// <summary>
        /// Needs at least six parts in arrData, with the request type at index 4 and the raw field
        /// block at index 5.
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
            fieldMsg.AddData("0", this.GetFieldData().GetOrderRuleID()); //Order rule ID
            fieldMsg.AddData("1", this.GetFieldData().GetOrderDate());
            strField = fieldMsg.ToString();
            msg.AddData(strField);

            return msg.ToString();
        }

        private void ParseField(string raw) {
            try {
                this.field = new HistOrderRuleListRequestField();

                foreach (string pair in raw.Split('\u0004')) {
                    string[] temp = pair.Split('\u0003');

                    if (temp.Length > 1) {
						switch(temp[0]) {
                            case "0": this.GetFieldData().SetOrderRuleID(temp[1]); break;
                            case "1": this.GetFieldData().SetOrderDate(temp[1]); break;
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
    }
}
