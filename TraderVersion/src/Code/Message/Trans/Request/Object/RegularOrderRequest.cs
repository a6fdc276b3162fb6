/*
 * Builds the request that places a regular order, command "odrr". It carries eighteen values, from
 * order code and side through split range, send time, rule data and accounts. MsgToString writes
 * them under keys "0" to "17" in the last slot, after the header values and the request type.
 * AssignValue takes the request type and raw block from slots 4 and 5. ParseField then rebuilds a
 * new RegularOrderField, converting numeric keys with the StringUtil helpers and copying text keys
 * as they are. The numbering in MsgToString and in the ParseField switch must stay identical for a
 * line to read back into the same values.
 */
using System;
using System.Xml.Serialization;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// Regular Order Request
    /// </summary>
    public class RegularOrderField
    {
        /// <summary>
        /// Numeric values default to 0 and text values to null, except orderSource. These defaults
        /// are what a parsed message keeps for any key missing from its block.
        /// </summary>
        private string orderCode;
        private int orderBoard;
        private int orderSide;
        private long orderQuantity;
        private int orderType;
        private double orderPrice;
        private string userID;
        private int split;
        private long splitStart;
        private long splitStop;
        private int sendTo;
        private string sendToTime;
        private string orderRule;
        private string orderRuleExprDate;
        private string account;
        private string userAccount;
        /// <summary>
        /// This default is set again whenever ParseField creates a new instance. A block without
        /// key "16" therefore reads back as "DESKTOP", not null.
        /// </summary>
        private string orderSource = "DESKTOP";
        private long orderIDPartner;

        public string GetOrderCode()
        {
            return orderCode;
        }
        public void SetOrderCode(string orderCode)
        {
            this.orderCode = orderCode;
        }
        public int GetOrderBoard()
        {
            return orderBoard;
        }
        public void SetOrderBoard(int orderBoard)
        {
            this.orderBoard = orderBoard;
        }
        public int GetOrderSide()
        {
            return orderSide;
        }
        public void SetOrderSide(int orderSide)
        {
            this.orderSide = orderSide;
        }
        public long GetOrderQuantity()
        {
            return orderQuantity;
        }
        public void SetOrderQuantity(long orderQuantity)
        {
            this.orderQuantity = orderQuantity;
        }
        public int GetOrderType()
        {
            return orderType;
        }
        public void SetOrderType(int orderType)
        {
            this.orderType = orderType;
        }
        public double GetOrderPrice()
        {
            return orderPrice;
        }
        public void SetOrderPrice(double orderPrice)
        {
            this.orderPrice = orderPrice;
        }
        public string GetUserID()
        {
            return userID;
        }
        public void SetUserID(string userID)
        {
            this.userID = userID;
        }
        public int GetSplit()
        {
            return split;
        }
        public void SetSplit(int split)
        {
            this.split = split;
        }
        public long GetSplitStart()
        {
            return splitStart;
        }
        public void SetSplitStart(long splitStart)
        {
            this.splitStart = splitStart;
        }
        public long GetSplitStop()
        {
            return splitStop;
        }
        public void SetSplitStop(long splitStop)
        {
            this.splitStop = splitStop;
        }
        public int GetSendTo()
        {
            return sendTo;
        }
        public void SetSendTo(int sendTo)
        {
            this.sendTo = sendTo;
        }
        public string GetSendToTime()
        {
            return sendToTime;
        }
        public void SetSendToTime(string sendToTime)
        {
            this.sendToTime = sendToTime;
        }
        public string GetOrderRule()
        {
            return orderRule;
        }
        public void SetOrderRule(string orderRule)
        {
            this.orderRule = orderRule;
        }
        public string GetOrderRuleExprDate()
        {
            return orderRuleExprDate;
        }
        public void SetOrderRuleExprDate(string orderRuleExprDate)
        {
            this.orderRuleExprDate = orderRuleExprDate;
        }
        public string GetAccount()
        {
            return account;
        }
        public void SetAccount(string account)
        {
            this.account = account;
        }
        public string GetUserAccount()
        {
            return userAccount;
        }
        public void SetUserAccount(string userAccount)
        {
            this.userAccount = userAccount;
        }
        public string GetOrderSource()
        {
            return orderSource;
        }
        public void SetOrderSource(string orderSource)
        {
            this.orderSource = orderSource;
        }
        public long GetOrderIDPartner()
        {
            return orderIDPartner;
        }
        public void SetOrderIDPartner(long orderIDPartner)
        {
            this.orderIDPartner = orderIDPartner;
        }
    }
    public class RegularOrderRequest : TransactionMessage
    {
        string requestType;
        string msgFieldRaw;
        private RegularOrderField field;

        public RegularOrderRequest()
        {
            // The command code is fixed per instance and goes out third on the line, after the
            // reference and the type.
            SetMsgCommand("odrr");
            field = new RegularOrderField();
        }

        public void SetRequestType(string reqType)
        {
            this.requestType = reqType;
        }
        public void SetMsgFieldRaw(string raw)
        {
            this.msgFieldRaw = raw;
        }

        public string GetRequestType()
        {
            return requestType;
        }
        public string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public RegularOrderField GetFieldData()
        {
            return field;
        }
        public void SetFieldData(RegularOrderField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Slot 4 becomes the request type and slot 5 the raw block, which replaces the field
        /// object through ParseField. A split array shorter than six entries throws on indexing.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);

            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);
            ParseField(GetMsgFieldRaw());

            return true;
        }
        public string MsgToString()
        {
            MsgBuilder builder = new MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());
            string field = "";
            MsgFieldBuilder x = new MsgFieldBuilder('\u0004'.ToString(), '\u0003'.ToString());
            // Keys run from "0" to "17" in the order of the fields below. Adding a value means
            // adding a new key here and a matching case in ParseField.
            x.AddData("0", GetFieldData().GetOrderCode());
            x.AddData("1", GetFieldData().GetOrderBoard());
            x.AddData("2", GetFieldData().GetOrderSide());
            x.AddData("3", GetFieldData().GetOrderQuantity());
            x.AddData("4", GetFieldData().GetOrderType());
            x.AddData("5", GetFieldData().GetOrderPrice());
            x.AddData("6", GetFieldData().GetUserID());
            x.AddData("7", GetFieldData().GetSplit());
            x.AddData("8", GetFieldData().GetSplitStart());
            x.AddData("9", GetFieldData().GetSplitStop());
            x.AddData("10", GetFieldData().GetSendTo());
            x.AddData("11", GetFieldData().GetSendToTime());
            x.AddData("12", GetFieldData().GetOrderRule());
            x.AddData("13", GetFieldData().GetOrderRuleExprDate());
            x.AddData("14", GetFieldData().GetAccount());
            x.AddData("15", GetFieldData().GetUserAccount());
            x.AddData("16", GetFieldData().GetOrderSource());
            x.AddData("17", GetFieldData().GetOrderIDPartner());
            field = x.ToString();

            builder.AddData(field);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // A new instance means nothing from an earlier parse or an earlier SetFieldData
                // survives, and it restores the orderSource default.
                field = new RegularOrderField();
                string[] fields = raw.Split('\u0004');
                foreach (string it in fields)
                {
                    string[] data = it.Split('\u0003');
                    if (data.Length > 1)
                    {
                        // A repeated key is applied each time it appears, so its last value wins.
                        // Keys outside "0" to "17" are ignored.
                        switch (data[0])
                        {
                            case "0":
                                // Text keys are stored exactly as received, with no trimming or
                                // conversion.
                                field.SetOrderCode(data[1]);
                                break;
                            case "1":
                                field.SetOrderBoard(StringUtil.ToInt(data[1]));
                                break;
                            case "2":
                                field.SetOrderSide(StringUtil.ToInt(data[1]));
                                break;
                            case "3":
                                field.SetOrderQuantity(StringUtil.ToLong(data[1]));
                                break;
                            case "4":
                                field.SetOrderType(StringUtil.ToInt(data[1]));
                                break;
                            case "5":
                                field.SetOrderPrice(StringUtil.ToDouble(data[1]));
                                break;
                            case "6":
                                field.SetUserID(data[1]);
                                break;
                            case "7":
                                field.SetSplit(StringUtil.ToInt(data[1]));
                                break;
                            case "8":
                                field.SetSplitStart(StringUtil.ToLong(data[1]));
                                break;
                            case "9":
                                field.SetSplitStop(StringUtil.ToLong(data[1]));
                                break;
                            case "10":
                                field.SetSendTo(StringUtil.ToInt(data[1]));
                                break;
                            case "11":
                                field.SetSendToTime(data[1]);
                                break;
                            case "12":
                                field.SetOrderRule(data[1]);
                                break;
                            case "13":
                                field.SetOrderRuleExprDate(data[1]);
                                break;
                            case "14":
                                field.SetAccount(data[1]);
                                break;
                            case "15":
                                field.SetUserAccount(data[1]);
                                break;
                            case "16":
                                field.SetOrderSource(data[1]);
                                break;
                            case "17":
                                field.SetOrderIDPartner(StringUtil.ToLong(data[1]));
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
