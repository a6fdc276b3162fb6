/*
 * Plain holder for one favourite stock group: four strings set and read through get/set pairs,
 * with no parsing, so the stock list stays one unsplit string.
 */
using System;

namespace TraderVersion.Code.Message.Trans.Response.Object
{
    public class FavouriteStockRespondField
    {
        /// <summary>
        /// All four start null, and FavouriteStockRespond's parser leaves a field null when its tag
        /// is missing from the row.
        /// </summary>
        private string fFavID;
        private string fUserID;
        private string fGroupName;
        private string fStockList;

        public string GetFavID()
        {
            return fFavID;
        }

        public void SetFavID(string fFavID)
        {
            this.fFavID = fFavID;
        }

        public string GetUserID()
        {
            return fUserID;
        }

        public void SetUserID(string fUserID)
        {
            this.fUserID = fUserID;
        }

        public string GetGroupName()
        {
            return fGroupName;
        }

        public void SetGroupName(string groupName)
        {
            this.fGroupName = groupName;
        }

        public string GetStockList()
        {
            return fStockList;
        }

        public void SetStockList(string stockList)
        {
            this.fStockList = stockList;
        }
    }
}
