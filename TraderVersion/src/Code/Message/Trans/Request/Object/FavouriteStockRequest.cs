using System;
using TraderVersion.Message.Util;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Values are stored exactly as given. No format for the stock group or the operation type is
    /// checked, so whatever the caller sets is what gets sent.
    /// </summary>
    public class FavouriteStockRequestField
    {
        private string groupName;
        private string stockGroup;
        private string operationType;

        public string GetGroupName() {
            return this.groupName;
        }

        public void SetGroupName(string groupName) {
            this.groupName = groupName;
        }

        public string GetStockGroup() {
            return this.stockGroup;
        }

        public void SetStockGroup(string stockGroup) {
            this.stockGroup = stockGroup;
        }

        public string GetOperationType() {
            return this.operationType;
        }

        public void SetOperationType(string operationType) {
            this.operationType = operationType;
        }
    }


    public class FavouriteStockRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private FavouriteStockRequestField field;

        public FavouriteStockRequest() {
            this.SetMsgCommand("stkg");

            /* set default value */
            this.field = new FavouriteStockRequestField();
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

        public FavouriteStockRequestField GetFieldData() {
            return this.field;
        }

        public void SetFieldData(FavouriteStockRequestField _field) {
            this.field = _field;
        }

        /// <summary>
        /// arrData must have at least six parts. Index 4 is the request type and index 5 the raw
        /// field block, after the four header parts that MsgToString writes first.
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
            fieldMsg.AddData("0", this.GetFieldData().GetGroupName()); //STOCKG_NAME
            fieldMsg.AddData("1", this.GetFieldData().GetStockGroup()); //STOCKG_GROUP
            fieldMsg.AddData("2", this.GetFieldData().GetOperationType()); //STOCKG_OPERATION
            strField = fieldMsg.ToString();
            msg.AddData(strField);

            return msg.ToString();
        }

        private void ParseField(string raw) {
            try {
                this.field = new FavouriteStockRequestField();

                foreach (string pair in raw.Split('\u0004')) {
                    string[] temp = pair.Split('\u0003');

                    if (temp.Length > 1) {
                        switch (temp[0]) {
                            case "0": GetFieldData().SetGroupName(temp[1]); break; //STOCKG_NAME
                            case "1": GetFieldData().SetStockGroup(temp[1]); break; //STOCKG_GROUP
                            case "2": GetFieldData().SetOperationType(temp[1]); break; //STOCKG_OPERATION
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }
    }
}
