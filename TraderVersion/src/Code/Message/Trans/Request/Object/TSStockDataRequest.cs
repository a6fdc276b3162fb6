/*
 * Holds a request that can be filled from a received, already split message and also written out
 * for sending, under the command set in the constructor. AssignValue runs the base header step,
 * then reads the request type and the raw field text from fixed positions. MsgToString writes the
 * header values, the request type and an empty trailing slot, joined by '|'.
 */
using System;
using TraderVersion.Code.Message.Trans;
using TraderVersion.Message.Util;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    public class TSStockDataRequestField
    {
        public TSStockDataRequestField()
        {

        }
    }

    public class TSStockDataRequest : TransactionMessage
    {
        private String requestType;
        private String msgFieldRaw;
        private TSStockDataRequestField field;

        public TSStockDataRequest()
        {
            SetMsgCommand("tstk");
            field = new TSStockDataRequestField();
        }

        public void SetRequestType(String reqType)
        {
            this.requestType = reqType;
        }

        public void SetMsgFieldRaw(String raw)
        {
            this.msgFieldRaw = raw;
        }

        public String GetRequestType()
        {
            return this.requestType;
        }

        public String GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        public TSStockDataRequestField GetFieldData()
        {
            return this.field;
        }

        public void SetFieldData(TSStockDataRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// arrData needs at least six entries, because indexes 4 and 5 are read with no bounds
        /// check and nothing here catches the exception. It returns true on every path that does
        /// not throw.
        /// </summary>
        public Boolean AssignValue(String[] arrData)
        {
            AssignHeaderValue(arrData);
            SetRequestType(arrData[4]); //Req Type
            SetMsgFieldRaw(arrData[5]);
            ParseField(GetMsgFieldRaw());
            return true;
        }

        public String MsgToString()
        {
            MsgBuilder b = new MsgBuilder("|");
            b.AddData(GetMsgRef());//ref
            b.AddData(GetMsgType());//msg type
            b.AddData(GetMsgCommand());//comamnd
            b.AddData(GetUserRequest());//user request
            b.AddData(GetRequestType()); //requestType
            // The last slot is always written as an empty string, so the raw field text stored by
            // AssignValue is not echoed back.
            String tempData = "";
            b.AddData(tempData);
            return b.ToString();
        }

        private void ParseField(String raw)
        {
            try
            {
                field = new TSStockDataRequestField();
            }
            catch (Exception ex)
            {

            }
        }
    }
}
