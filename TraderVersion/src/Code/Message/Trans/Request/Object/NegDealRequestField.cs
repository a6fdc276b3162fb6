/*
 * Holds the data of one negotiated-deal order. This covers the order flag and code, the side,
 * quantity and price, and the user and accounts on this side. It also covers the counterparty's
 * user ID, jatsCounterPart and account, the settlement date and a free-text instruction. It is a
 * plain set of getters and setters and builds no message of its own.
 */
using System;
using TraderVersion.Message.Util;


namespace TraderVersion.Code.Message.Trans.Request.Object
{
	public class NegDealRequestField
	{
		private string orderFlag;
		private string orderCode;
		/// <summary>
		/// Side is kept as an int and quantity as a long. Both start at 0 until set, as does the
		/// price.
		/// </summary>
		private int orderSide;
		private long orderQuantity;
		/// <summary>
		/// Price is a double, so a value such as 0.1 is stored as the nearest binary fraction
		/// rather than exactly.
		/// </summary>
		private double orderPrice;
		private string userID;
		private string userAccount;
		private string account;
		/// <summary>
		/// The counterparty values are separate strings that stay null until set. Nothing here
		/// checks that they are filled before use.
		/// </summary>
		private string counterPartyUserID;
		private string jatsCounterPart;
		private string counterPartAcc;
		private string settleDate;
		private string instruction;

		public string GetOrderFlag() {
			return this.orderFlag;
		}

		public void SetOrderFlag(string orderFlag) {
			this.orderFlag = orderFlag;
		}

		public string GetOrderCode() {
			return this.orderCode;
		}

		public void SetOrderCode(string orderCode) {
			this.orderCode = orderCode;
		}

		public int GetOrderSide() {
			return this.orderSide;
		}

		public void SetOrderSide(int orderSide) {
			this.orderSide = orderSide;
		}

		public long GetOrderQuantity() {
			return this.orderQuantity;
		}

		public void SetOrderQuantity(long orderQuantity) {
			this.orderQuantity = orderQuantity;
		}

		public double GetOrderPrice() {
			return this.orderPrice;
		}

		public void SetOrderPrice(double orderPrice) {
			this.orderPrice = orderPrice;
		}

		public string GetUserID() {
			return this.userID;
		}

		public void SetUserID(string userID) {
			this.userID = userID;
		}

		public string GetUserAccount() {
			return this.userAccount;
		}

		public void SetUserAccount(string userAccount) {
			this.userAccount = userAccount;
		}

		public string GetAccount() {
			return this.account;
		}

		public void SetAccount(string account) {
			this.account = account;
		}

		public string GetCounterPartyUserID() {
			return this.counterPartyUserID;
		}

		public void SetCounterPartyUserID(string counterPartyUserID) {
			this.counterPartyUserID = counterPartyUserID;
		}

		public string GetJATSCounterPart() {
			return this.jatsCounterPart;
		}

		public void SetJATSCounterPart(string jatsCounterPart) {
			this.jatsCounterPart = jatsCounterPart;
		}

		public string GetCounterPartAcc() {
			return this.counterPartAcc;
		}

		public void SetCounterPartAcc(string counterPartAcc) {
			this.counterPartAcc = counterPartAcc;
		}

		public string GetSettleDate() {
			return this.settleDate;
		}

		public void SetSettleDate(string settleDate) {
			this.settleDate = settleDate;
		}

		public string GetInstruction() {
			return this.instruction;
		}

		public void SetInstruction(string instruction) {
			this.instruction = instruction;
		}
	}
}
