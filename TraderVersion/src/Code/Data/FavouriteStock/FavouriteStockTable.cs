/*
 * Keeps favourite-stock groups in one shared, lazily created instance, keyed by the upper-cased
 * group name so that adds, lookups and removals ignore case. Callers add, fetch or remove a group
 * by name, or take a shallow copy of the whole map. For pickers it also builds a two-column
 * DataTable of group names and stock lists, sorted by name.
 */
using System;
using System.Collections;
using System.Data;

namespace TraderVersion.Code.Data.FavouriteStock {
    public class FavouriteStockTable {
        public static FavouriteStockTable cls;
        /// <summary>
        /// Creates the instance on first read and returns the same one after that, so every caller
        /// shares one map.
        /// </summary>
        public static FavouriteStockTable Instance {
            get {
                if (cls == null) {
                    cls = new FavouriteStockTable();
                }
                return cls;
            }
        }
        private Hashtable FavStockList = new Hashtable();

        private FavouriteStockTable() {
        }
        /**
     * <li>Purpose: Add data FavStockList</li>
     * <li>Description: -</li>
     * @param GroupName
     * @param data
     */
        public void AddFavStock(String GroupName, FavouriteStockData data) {
            // Upper-casing the key makes "Tech" and "TECH" the same group, so adding again under
            // either spelling replaces the earlier data.
            this.FavStockList[GroupName.ToUpper()] = data;
        }
        /**
         * <li>Purpose: get favourite stock group data</li>
         * <li>Description: -</li>
         * @param GroupName
         * @return
         */
        public FavouriteStockData GetFavStock(String GroupName) {
            object obj = this.FavStockList[GroupName.ToUpper()];
            if (obj != null) {
                return (FavouriteStockData)obj;
            } else {
                return null;
            }
        }
        /**
         * <li>Purpose: remove group from FavStockList</li>
         * <li>Description: -</li>
         * @param GroupName
         */
        public void RemoveFavStock(String GroupName) {
            this.FavStockList.Remove(GroupName.ToUpper());
        }
        /**
         * <li>Purpose: clear all data from FavStockList</li>
         * <li>Description: -</li>
         */
        public void ClearTable() {
            this.FavStockList.Clear();
        }
        /**
         * <li>Purpose: get FavStockList</li>
         * <li>Description: get list of favourite stock groups</li>
         * @return
         */
        public System.Collections.Hashtable GetFavStockList() {
            // The clone is shallow. Callers can add or remove entries in it without touching this
            // table, but the group objects inside are shared with it.
            return (Hashtable)FavStockList.Clone();
        }

        public DataTable GetFavStockDataTable() {
            DataTable dt = new DataTable();
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("StockList", typeof(string));
            try {
                foreach (FavouriteStockData data in this.FavStockList.Values) {
                    String groupName = data.GetGroupName();
                    String stockList = data.GetStockList();
                    // Rows are matched case-insensitively by the group name stored in the data,
                    // not by the map key. When two entries share a name, the one met first in the
                    // Hashtable's order is kept.
                    bool isFound = false;
                    foreach (DataRow row in dt.Rows) {
                        if (row != null && row["Name"].ToString().Equals(groupName, StringComparison.InvariantCultureIgnoreCase)) {
                            isFound = true;
                            break;
                        }
                    }
                    if (!isFound) {
                        DataRow workRow = dt.NewRow();
                        workRow["Name"] = groupName;
                        workRow["StockList"] = stockList;
                        dt.Rows.Add(workRow);
                    }
                }
                // Sorting through the default view and copying it with ToTable yields a new table
                // with its rows in ascending name order.
                DataView dv = dt.DefaultView;
                dv.Sort = "Name ASC";
                dt = dv.ToTable();
            } catch (Exception ex) {
            }
            return dt;
        }

    }
}
