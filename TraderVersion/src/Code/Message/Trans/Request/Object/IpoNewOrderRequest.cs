/*
 * Carries a new order request under command epno with seven values: an integer account ID, an
 * integer volume, a double price, three integers Q1, Q2 and Q3, and a text stock code. MsgToString
 * writes the header values and the request type, then a field block with keys "0" to "6" in that
 * order: account, volume, price, Q1, Q2, stock code, Q3. AssignValue lets the base class read the
 * header and stores the request type and the raw block from indexes 4 and 5. ParseField only
 * installs a new field object, so every value is back at its default after reading.
 */
namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// 建立新的 IPO 訂單
    /// MsgCommand = epno
    /// </summary>
    public class IpoNewOrderRequestField
    {
        /// <summary>
        /// Held as an int, unlike the text account IDs in the other requests here, and sent under
        /// key "0".
        /// </summary>
        private int accountID;
        private int volume;
        private double price;
        private int q1;
        private int q2;
        private string stockCode;
        private int q3;

        public int GetAccountID()
        {
            return accountID;
        }

        public void SetAccountID(int accountID)
        {
            this.accountID = accountID;
        }

        public int GetVolume()
        {
            return volume;
        }

        public void SetVolume(int volume)
        {
            this.volume = volume;
        }

        public double GetPrice()
        {
            return price;
        }

        public void SetPrice(double price)
        {
            this.price = price;
        }

        public int GetQ1()
        {
            return q1;
        }

        public void SetQ1(int q1)
        {
            this.q1 = q1;
        }

        public int GetQ2()
        {
            return q2;
        }

        public void SetQ2(int q2)
        {
            this.q2 = q2;
        }

        public string GetStockCode()
        {
            return stockCode;
        }

        public void SetStockCode(string stockCode)
        {
            this.stockCode = stockCode;
        }

        public int GetQ3()
        {
            return q3;
        }

        public void SetQ3(int q3)
        {
            this.q3 = q3;
        }

    }

    /// <summary>
    /// The constructor sets command epno and starts with a field object whose numbers are 0 and
    /// whose stock code is null.
    /// </summary>
    public class IpoNewOrderRequest : TransactionMessage
    {
        private string requestType;
        private string msgFieldRaw;
        private IpoNewOrderRequestField field;

        public IpoNewOrderRequest()
        {
            SetMsgCommand("epno");
            field = new IpoNewOrderRequestField();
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
            return this.requestType;
        }

        public string GetMsgFieldRaw()
        {
            return this.msgFieldRaw;
        }

        public IpoNewOrderRequestField GetFieldData()
        {
            return this.field;
        }

        /// <summary>
        /// Stores the given reference itself. A null makes MsgToString throw on its first getter
        /// call.
        /// </summary>
        public void SetFieldData(IpoNewOrderRequestField _field)
        {
            this.field = _field;
        }

        /// <summary>
        /// Needs at least six entries: index 4 is the request type and index 5 is the raw block. A
        /// shorter array throws IndexOutOfRangeException. Otherwise the method returns true.
        /// </summary>
        public bool AssignValue(string[] arrData)
        {
            AssignHeaderValue(arrData);
            SetRequestType(arrData[4]);
            SetMsgFieldRaw(arrData[5]);
            ParseField(this.GetMsgFieldRaw());
            return true;
        }

        public string MsgToString()
        {
            TraderVersion.Message.Util.MsgBuilder builder = new TraderVersion.Message.Util.MsgBuilder("|");
            builder.AddData(GetMsgRef());
            builder.AddData(GetMsgType());
            builder.AddData(GetMsgCommand());
            builder.AddData(GetUserRequest());
            builder.AddData(GetRequestType());

            string msgField = "";
            // (char)4 separates pairs and (char)3 separates key from value. Int, double and string
            // values are all passed to AddData as they are.
            TraderVersion.Message.Util.MsgFieldBuilder fieldBuilder = new TraderVersion.Message.Util.MsgFieldBuilder(((char)4).ToString(), ((char)3).ToString());
            fieldBuilder.AddData("0", GetFieldData().GetAccountID());
            fieldBuilder.AddData("1", GetFieldData().GetVolume());
            fieldBuilder.AddData("2", GetFieldData().GetPrice());
            fieldBuilder.AddData("3", GetFieldData().GetQ1());
            fieldBuilder.AddData("4", GetFieldData().GetQ2());
            // The stock code sits at key "5", between Q2 at "4" and Q3 at "6". Keys follow the
            // order of the calls rather than the order of the fields.
            fieldBuilder.AddData("5", GetFieldData().GetStockCode());
            fieldBuilder.AddData("6", GetFieldData().GetQ3());
            msgField = fieldBuilder.ToString();

            // The finished block is the sixth item added, matching index 5 in AssignValue.
            builder.AddData(msgField);
            return builder.ToString();
        }

        private void ParseField(string raw)
        {
            try
            {
                // The raw text is not read. All seven values reset to defaults: 0, 0.0 for the
                // price, and null for the stock code.
                this.field = new IpoNewOrderRequestField();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

}
