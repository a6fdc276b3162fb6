/*
 * Holds one executed trade as private fields, each with a get/set method pair. Most values are
 * text as received; price is a double, share quantities are long, and side and order type are
 * ints. Two getters reshape the exchange numbers. GetJatsTradeNo returns a trimmed copy, while
 * GetJatsOrderNo trims and writes the result back into the field, so its effect lasts for every
 * later read.
 */
using System;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    /// <summary>
    /// Setters store whatever they receive, null included, with no validation.
    /// </summary>
    public class TradeListRespondField
    {
        private string fTradeID;
        private string fTradeDate;
        private string fTradeTime;
        private string fJatsTradeTime;
        private string fTradeStatus;
        private string fJatsTradeNo;
        private string fJatsOrderNo;
        private string fRefBrokerCode;
        private double fPrice;
        /// <summary>
        /// Quantities are long, so large share counts do not overflow as they would in an int.
        /// </summary>
        private long fQtyShares;
        private long fQtyLeaves;
        private string fOrderID;
        private string fCustomerID;
        /// <summary>
        /// Side and order type are plain ints; this class attaches no meaning to their values.
        /// </summary>
        private int fSide;
        private string fBoardCode;
        private string fInputBy;
        private string fCustomerIDName;
        private string fInputByName;
        private string fStock;
        private int fOrderType;
        private string fUserExecutor;
        private string fUserExecName;
        private string fClientAccName;
        private string fClientAccType;

        public string GetTradeID()
        {
            return fTradeID;
        }

        public void SetTradeID(string fTradeID)
        {
            this.fTradeID = fTradeID;
        }

        public string GetTradeDate()
        {
            return fTradeDate;
        }

        public void SetTradeDate(string fTradeDate)
        {
            this.fTradeDate = fTradeDate;
        }

        public string GetTradeTime()
        {
            return fTradeTime;
        }

        public void SetTradeTime(string fTradeTime)
        {
            this.fTradeTime = fTradeTime;
        }

        public string GetJatsTradeTime()
        {
            return fJatsTradeTime;
        }

        public void SetJatsTradeTime(string fJatsTradeTime)
        {
            this.fJatsTradeTime = fJatsTradeTime;
        }

        public string GetTradeStatus()
        {
            return fTradeStatus;
        }

        public void SetTradeStatus(string fTradeStatus)
        {
            this.fTradeStatus = fTradeStatus;
        }

        /// <summary>
        /// Only values of 18 or more characters are reshaped: the first 8 characters are dropped
        /// and the rest is parsed as a 64-bit number, which removes leading zeros. For example,
        /// "123456780000012345" has the tail "0000012345" and returns "12345". Null, empty or
        /// shorter values come back unchanged. A non-numeric tail, or one too large for Int64,
        /// makes Convert throw out of the getter. The stored field is never changed here.
        /// </summary>
        public string GetJatsTradeNo()
        {
            if (!string.IsNullOrEmpty(this.fJatsTradeNo) && this.fJatsTradeNo.Length >= 18)
            {
                return Convert.ToInt64(this.fJatsTradeNo.Substring(8)).ToString();
            }
            return this.fJatsTradeNo;
        }

        public void SetJatsTradeNo(string fJatsTradeNo)
        {
            this.fJatsTradeNo = fJatsTradeNo;
        }

        public string GetJatsOrderNo()
        {
            if (!string.IsNullOrEmpty(this.fJatsOrderNo) && this.fJatsOrderNo.Length >= 18)
            {
                // The same 18-character threshold applies. For example, a tail of "0001234567" is
                // 1234567, above 999999, so the field becomes "1234567". A tail of "0000001234" is
                // 1234, so the field becomes the last six characters, "001234", keeping its
                // leading zeros.
                if (Convert.ToInt64(this.fJatsOrderNo.Substring(8)) > 999999)
                {
                    // Both branches overwrite the field, so later calls see the short form. From
                    // an 18-character original that is at most 10 characters, which is then
                    // returned as is.
                    this.fJatsOrderNo = Convert.ToInt64(this.fJatsOrderNo.Substring(8)).ToString();
                }
                else
                {
                    this.fJatsOrderNo = this.fJatsOrderNo.Substring(12).ToString();
                }
            }
            return this.fJatsOrderNo;
        }

        /// <summary>
        /// Setting a new value restores an untrimmed form until the next GetJatsOrderNo call.
        /// </summary>
        public void SetJatsOrderNo(string fJatsOrderNo)
        {
            this.fJatsOrderNo = fJatsOrderNo;
        }

        public string GetRefBrokerCode()
        {
            return fRefBrokerCode;
        }

        public void SetRefBrokerCode(string fRefBrokerCode)
        {
            this.fRefBrokerCode = fRefBrokerCode;
        }

        public double GetPrice()
        {
            return fPrice;
        }

        public void SetPrice(double fPrice)
        {
            this.fPrice = fPrice;
        }

        public long GetQtyShares()
        {
            return fQtyShares;
        }

        public void SetQtyShares(long fQtyShares)
        {
            this.fQtyShares = fQtyShares;
        }

        public long GetQtyLeaves()
        {
            return fQtyLeaves;
        }

        public void SetQtyLeaves(long fQtyLeaves)
        {
            this.fQtyLeaves = fQtyLeaves;
        }

        public string GetOrderID()
        {
            return fOrderID;
        }

        public void SetOrderID(string fOrderID)
        {
            this.fOrderID = fOrderID;
        }

        public string GetCustomerID()
        {
            return fCustomerID;
        }

        public void SetCustomerID(string fCustomerID)
        {
            this.fCustomerID = fCustomerID;
        }

        public int GetSide()
        {
            return fSide;
        }

        public void SetSide(int fSide)
        {
            this.fSide = fSide;
        }

        public string GetBoardCode()
        {
            return fBoardCode;
        }

        public void SetBoardCode(string fBoardCode)
        {
            this.fBoardCode = fBoardCode;
        }

        public string GetInputBy()
        {
            return fInputBy;
        }

        public void SetInputBy(string fInputBy)
        {
            this.fInputBy = fInputBy;
        }

        public string GetCustomerIDName()
        {
            return fCustomerIDName;
        }

        public void SetCustomerIDName(string fCustomerIDName)
        {
            this.fCustomerIDName = fCustomerIDName;
        }

        public string GetInputByName()
        {
            return fInputByName;
        }

        public void SetInputByName(string fInputByName)
        {
            this.fInputByName = fInputByName;
        }

        public string GetStock()
        {
            return fStock;
        }

        public void SetStock(string fStock)
        {
            this.fStock = fStock;
        }

        public int GetOrderType()
        {
            return fOrderType;
        }

        public void SetOrderType(int fOrderType)
        {
            this.fOrderType = fOrderType;
        }

        public string GetUserExecutor()
        {
            return fUserExecutor;
        }

        public void SetUserExecutor(string fUserExecutor)
        {
            this.fUserExecutor = fUserExecutor;
        }

        public string GetUserExecName()
        {
            return fUserExecName;
        }

        public void SetUserExecName(string fUserExecName)
        {
            this.fUserExecName = fUserExecName;
        }

        public string GetClientAccName()
        {
            return fClientAccName;
        }

        public void SetClientAccName(string fClientAccName)
        {
            this.fClientAccName = fClientAccName;
        }

        public string GetClientAccType()
        {
            return fClientAccType;
        }

        public void SetClientAccType(string fClientAccType)
        {
            this.fClientAccType = fClientAccType;
        }
    }
}
