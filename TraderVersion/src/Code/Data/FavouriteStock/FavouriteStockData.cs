/*
 * Holds one favourite-stock group: its id, owner user id, group name and stock list, each a string
 * read and set through plain getter and setter pairs.
 */
using System;
namespace TraderVersion.Code.Data.FavouriteStock {
	public class FavouriteStockData {
		private String favID;
		private String userID;
		private String groupName;
		/// <summary>
		/// The group's stocks are kept as one string. Nothing here splits or checks it, so it holds
		/// whatever the setter was given.
		/// </summary>
		private String stockList;

		public String GetFavID() {
			return favID;
		}

		public void SetFavID(String fFavID) {
			this.favID = fFavID;
		}

		public String GetUserID() {
			return userID;
		}

		public void SetUserID(String fUserID) {
			this.userID = fUserID;
		}
		/**
		 * @return the groupName
		 */
		public String GetGroupName() {
			return groupName;
		}
		/**
		 * @param groupName the groupName to set
		 */
		public void SetGroupName(String groupName) {
			this.groupName = groupName;
		}
		/**
		 * @return the stockList
		 */
		public String GetStockList() {
			return stockList;
		}
		/**
		 * @param stockList the stockList to set
		 */
		public void SetStockList(String stockList) {
			this.stockList = stockList;
		}
	}
}
