/*
 * Parses an account-position response into a ClientAccountPositionRespondField and derives two
 * percentage ratios from it. AssignValue hands the row to the inherited header parser, stores
 * element 4 as the request type and element 5 as the raw body, and ParseField turns numbered tags
 * in that body into typed properties through StringUtil conversions. RatioLq and RatioMp compare
 * the cash end balance with LqValue or MpValue each time they are read, so they always reflect the
 * current property values.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class ClientAccountPositionRespondField
    {
        public string ClientID { get; set; }
        public string ClientAccID { get; set; }
        public string ClientAccName { get; set; }
        public string OfficeID { get; set; }
        public double CashEndBalance { get; set; }          //5

        public double LqValue { get; set; }
        public double MpValue { get; set; }
        public string ClientName { get; set; }
        public double MarginRatio { get; set; }
        public double TopupRatio { get; set; }

        public double ForcedSellRatio { get; set; }

        /// <summary>
        /// Cash shortfall as a percentage of LqValue: a balance of zero or more gives 0, otherwise
        /// |CashEndBalance / LqValue * 100|. Example: balance -250 with LqValue 1000 gives 25. A
        /// LqValue of 0 is used as 1 to avoid dividing by zero, so balance -5 then gives 500.
        /// </summary>
        public double RatioLq
        {
            get
            {
                double lqValue = LqValue;
                if (lqValue == 0)
                {
                    lqValue = 1;
                }

                if (CashEndBalance >= 0)
                {
                    return 0;
                }

                double result = Math.Abs(CashEndBalance / lqValue * 100);

                return result;
            }
        }

        /// <summary>
        /// Same calculation against MpValue: balance -300 with MpValue 1500 gives 20, and an
        /// MpValue of 0 is used as 1 in the division.
        /// </summary>
        public double RatioMp
        {
            get
            {
                double mpValue = MpValue;
                if (mpValue == 0)
                {
                    mpValue = 1;
                }

                if (CashEndBalance >= 0)
                {
                    return 0;
                }

                double result = Math.Abs(CashEndBalance / mpValue * 100);

                return result;
            }
        }
    }

    public class ClientAccountPositionRespond : TransactionMessage
    {
        #region Member Variables
        private string requestType;
        private string msgFieldRaw;
        /// <summary>
        /// Replaced by a new instance at each ParseField call.
        /// </summary>
        private ClientAccountPositionRespondField field;
        #endregion

        #region constructor
        public ClientAccountPositionRespond()
            : base()
        {
            field = new ClientAccountPositionRespondField();
        }
        #endregion

        #region override
        public void SetRequestType(string reqType)
        {
            requestType = reqType;
        }

        public void SetMsgFieldRaw(string raw)
        {
            msgFieldRaw = raw;
        }

        public new string GetRequestType()
        {
            return requestType;
        }

        public new string GetMsgFieldRaw()
        {
            return msgFieldRaw;
        }

        public ClientAccountPositionRespondField GetFieldData()
        {
            return field;
        }

        public void SetFieldData(ClientAccountPositionRespondField _field)
        {
            field = _field;
        }

        /// <summary>
        /// Elements 4 and 5 are indexed directly, so rows shorter than six entries throw out of
        /// this method; a completed call always returns true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            this.AssignHeaderValue(arrData);

            this.SetRequestType(arrData[4]);

            this.SetMsgFieldRaw(arrData[5]);

            ParseField(this.GetMsgFieldRaw());

            return true;
        }

        /// <summary>
        /// Returns an empty string whatever the parsed content.
        /// </summary>
        public string MsgToString()
        {
            string strMessage = "";

            return strMessage;
        }
        #endregion

        private void ParseField(string raw)
        {
            try
            {
                // Created before splitting, so a null raw, caught below, leaves an empty record
                // rather than old data.
                field = new ClientAccountPositionRespondField();

                string[] tags = raw.Split((char)4);
                foreach (string tag in tags)
                {
                    string[] arrCol = tag.Split((char)3);
                    if (arrCol.Length > 1)
                    {
                        try
                        {
                            switch (arrCol[0])
                            {
                                case "0":
                                    field.ClientID = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "1":
                                    field.ClientAccID = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "2":
                                    field.ClientAccName = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "3":
                                    field.OfficeID = StringUtil.CastToString(arrCol[1]);
                                    break;
                                case "4":
                                    field.CashEndBalance = StringUtil.ToDouble(arrCol[1]);
                                    break;
                                case "5":
                                    field.LqValue = StringUtil.ToDouble(arrCol[1]);
                                    break;
                                case "6":
                                    field.MpValue = StringUtil.ToDouble(arrCol[1]);
                                    break;
                                case "7":
                                    field.ClientName = arrCol[1];
                                    break;
                                case "8":
                                    field.MarginRatio = StringUtil.ToDouble(arrCol[1]);
                                    break;
                                case "9":
                                    field.TopupRatio = StringUtil.ToDouble(arrCol[1]);
                                    break;
                                case "10":
                                    field.ForcedSellRatio = StringUtil.ToDouble(arrCol[1]);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // If handling one tag throws, the message is printed and the remaining
                            // tags are still parsed.
                            Console.WriteLine(ex.Message);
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
