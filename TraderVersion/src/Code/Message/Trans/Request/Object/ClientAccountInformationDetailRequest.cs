/*
 * Builds the "caid" request, which asks for one client account's details, and reads one back from
 * an already-split message. The constructor fixes the command and creates an empty field object.
 * Callers set the client ID and account ID through GetFieldData or SetFieldData, set the request
 * type, then call MsgToString. AssignValue takes the parts in the same order MsgToString writes
 * them: four header parts, then the request type, then the raw field block.
 */
using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
    public class ClientAccountInformationDetailRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private ClientAccountInformationDetailRequestField field;

        public ClientAccountInformationDetailRequest() {
            this.SetMsgCommand("caid");

            /* set default value */
            this.field = new ClientAccountInformationDetailRequestField();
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

        public ClientAccountInformationDetailRequestField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(ClientAccountInformationDetailRequestField _field) {
            this.field = _field;
        }

        /// <summary>
        /// arrData needs at least six entries. Indexes 4 and 5 follow the four header parts that
        /// MsgToString writes first (ref, type, command, user request), and a shorter array throws
        /// IndexOutOfRangeException.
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

            // The keys are the positions the server reads: "0" holds the client ID and "1" holds
            // the account ID.
            MsgFieldBuilder fieldMsg = new MsgFieldBuilder('\u0004'.ToString(), '\u0003'.ToString());
            fieldMsg.AddData("0", this.GetFieldData().GetClientID());
            fieldMsg.AddData("1", this.GetFieldData().GetClientAccID());
            strField = fieldMsg.ToString();
            msg.AddData(strField);

            return msg.ToString();
        }


        private void ParseField(string raw) {
            try {
                this.field = new ClientAccountInformationDetailRequestField();
            }
            catch (Exception ex) { }
        }

    }
}
