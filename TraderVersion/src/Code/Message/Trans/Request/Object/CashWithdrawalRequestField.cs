/*
 * Holds the values of a cash withdrawal request as private fields with paired getters and setters,
 * plus one auto-property.
 */
using System;
using TraderVersion.Message.Util;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Message.Trans.Request.Object
{
    /// <summary>
    /// No parsing or serialization is defined here; every accessor just reads or stores its field.
    /// </summary>
    public class CashWithdrawalRequestField
    {
        /// <summary>
        /// Held apart from executeDate; both are plain strings with no format check here.
        /// </summary>
        private string withdrawDate;
        private string clientID;
        private string accountID;
        /// <summary>
        /// Amount is the only double; the other values are strings.
        /// </summary>
        private double amount;
        private string bankInfo;
        private string refNo;
        private string executeDate;
        private string remark;
        public string GetWithdrawDate() { return withdrawDate; }
        public void SetWithdrawDate(string withdrawDate) { this.withdrawDate = withdrawDate; }
        public string GetClientID() { return clientID; }
        public void SetClientID(string clientID) { this.clientID = clientID; }
        public string GetAccountID() { return accountID; }
        public void SetAccountID(string accountID) { this.accountID = accountID; }
        public double GetAmount() { return amount; }
        public void SetAmount(double amount) { this.amount = amount; }
        public string GetBankInfo() { return bankInfo; }
        public void SetBankInfo(string bankInfo) { this.bankInfo = bankInfo; }
        public string GetRefNo() { return refNo; }
        public void SetRefNo(string refNo) { this.refNo = refNo; }
        public string GetExecuteDate() { return executeDate; }
        public void SetExecuteDate(string executeDate) { this.executeDate = executeDate; }
        public string GetRemark() { return remark; }
        public void SetRemark(string remark) { this.remark = remark; }

        /// <summary>
        /// An auto-property, unlike the explicit getter and setter pairs above, so it can be set
        /// with object initializer syntax.
        /// </summary>
        public string Password2 { get; set; }
    }
}
