/*
 * Keeps two separate maps of stock records in one shared, lazily created instance: StockData
 * entries and TSStockData entries, each keyed by the stock code passed in. Each map has add, get,
 * remove, clear and shallow-copy calls. Board and notation questions are answered from the
 * StockData map, after a trailing -W is stripped where noted. Lot sizes and names come from the
 * TSStockData map, and both maps feed sorted code-and-name DataTables for pickers.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;

namespace TraderVersion.Code.Data.Stock {
    public class StockTable {
        public static StockTable cls;

        public static StockTable Instance {
            get {
                if (cls == null) {
                    cls = new StockTable();
                }
                return cls;
            }
        }
        /// <summary>
        /// Hashtable keys compare exactly, so "abc" and "ABC" are separate entries. Values are
        /// StockData here and TSStockData in tsstockList, and the casts in the getters rely on
        /// that.
        /// </summary>
        private Hashtable stockList = new Hashtable();
        private Hashtable tsstockList = new Hashtable();

        private StockTable() { }

        public void AddStock(string StockCode, StockData data) {
            // Adding under an existing code replaces the earlier record.
            this.stockList[StockCode] = data;
        }
        /**
     * <li>Purpose: Add data spread stockList</li>
     * <li>Description: -</li>
     * @param StockCode
     * @param data
     */
        public void AddTSStock(string StockCode, TSStockData data) {
            this.tsstockList[StockCode] = data;
        }

        /**
         * <li>Purpose: get stock data</li>
         * <li>Description: -</li>
         * @param stockCode
         * @return
         */
        public StockData GetStock(string StockCode) {
            // The Hashtable indexer returns null for a code it does not hold, and this method
            // passes that null on.
            object obj = stockList[StockCode];
            if (obj != null) {
                return (StockData)obj;
            } else {
                return null;
            }
        }

        public string GetMainStock(string szStockCode) {
            // Get -W Stock
            string szMainStock = szStockCode;
            // Strips a trailing -W in any case, so "ABC-W" gives "ABC" and "abc-w" gives "abc". A
            // code without it, or a null or empty one, is returned as given.
            if (!String.IsNullOrEmpty(szStockCode) && szStockCode.ToUpper().EndsWith("-W")) {
                szMainStock = szStockCode.Substring(0, szStockCode.Length - 2);
            }
            return szMainStock;
        }

        public List<StockData> GetListStockNotation() {
            List<StockData> ls = new List<StockData>();

            // Returns every StockData whose notation is neither null nor empty, in the Hashtable's
            // unspecified order.
            foreach (StockData stockdata in this.stockList.Values) {
                if (!String.IsNullOrEmpty(stockdata.GetNotation())) {
                    ls.Add(stockdata);
                }
            }

            return ls;
        }

        public List<StockData> GetListStockAccel() {
            List<StockData> ls = new List<StockData>();

            foreach (StockData stockdata in this.stockList.Values) {
                // Collects, in the Hashtable's order, the stocks whose security type is ACCEL in
                // any case.
                if (stockdata != null && stockdata.GetSecurityType() != null && stockdata.GetSecurityType().Equals("ACCEL", StringComparison.InvariantCultureIgnoreCase)) {
                    ls.Add(stockdata);
                }
            }
            return ls;
        }

        /// <summary>
        /// Looks up the code with any trailing -W removed, so "ABC-W" is checked against ABC's
        /// security type. A stock that is not stored gives false.
        /// </summary>
        public bool IsStockInAccelBoard(string szStockCode) {
            //Remove -w
            StockData stockData = this.GetStock(this.GetMainStock(szStockCode));

            try {
                if (stockData != null && stockData.GetSecurityType() != null &&
                    stockData.GetSecurityType().Equals("ACCEL", StringComparison.InvariantCultureIgnoreCase)) {
                    return true;
                }
            } catch (Exception ex) { }
            return false;
        }

        public bool IsStockInCABoard(string szStockCode) {
            StockData stockData = this.GetStock(szStockCode);

            // Unlike the ACCEL check, this looks up the code exactly as given, without removing
            // -W. It is true for any security type containing _CALL, matched case-sensitively.
            if (stockData != null && stockData.GetSecurityType() != null && stockData.GetSecurityType().Contains("_CALL")) {
                return true;
            }

            return false;
        }

        public string GetNotation(string szStock) {
            //Remove -w
            szStock = this.GetMainStock(szStock);
            // For a stock that is not stored, reading its notation throws inside the try, and the
            // catch returns the empty string. A stored notation has its commas removed, so "A,B"
            // gives "AB".
            string szNotation = string.Empty;

            try {
                StockData stockData = StockTable.Instance.GetStock(szStock);
                string notation = stockData.GetNotation();
                stockData.GetNotationDesc();
                if (!String.IsNullOrEmpty(notation)) {
                    szNotation = notation.Replace(",", "");
                }
            } catch (Exception ex) { }
            return szNotation;
        }

        /**
         * <li>Purpose: get spread stock data</li>
         * <li>Description: -</li>
         * @param StockCode
         * @return
         */
        public TSStockData GetTSStock(string StockCode) {
            // Returns null when the code is not in the TS stock map.
            object obj = tsstockList[StockCode];
            if (obj != null) {
                return (TSStockData)obj;
            } else {
                return null;
            }
        }

        /**
         * <li>Purpose: remove stock from StockList</li>
         * <li>Description: -</li>
         * @param stockCode
         */
        public void RemoveStock(string StockCode) {
            // Removes only from the StockData map. TS stocks are removed with RemoveTSStock.
            this.stockList.Remove(StockCode);
        }

        /**
         * <li>Purpose: remove stock from spread stockList</li>
         * <li>Description: -</li>
         * @param stockCode
         */
        public void RemoveTSStock(string StockCode) {
            this.tsstockList.Remove(StockCode);
        }

        /**
         * <li>Purpose: clear all data from stockList</li>
         * <li>Description: -</li>
         */
        public void ClearTable() {
            // Clears only the StockData map. ClearTSStock clears the other one.
            this.stockList.Clear();
        }

        /**
         * <li>Purpose: clear all data from spread stockList</li>
         * <li>Description: -</li>
         */
        public void ClearTSStock() {
            this.tsstockList.Clear();
        }

        /**
         * <li>Purpose: get stockList</li>
         * <li>Description: get list of stock</li>
         * @return
         */
        public System.Collections.Hashtable GetStockList() {
            // Returns a shallow copy: the map can be changed freely, but the StockData objects in
            // it are shared with this table.
            return (Hashtable)this.stockList.Clone();
        }

        /**
         * <li>Purpose: get spread stockList</li>
         * <li>Description: get list of stock spread</li>
         * @return
         */
        public System.Collections.Hashtable GetTSStockList() {
            return (Hashtable)this.tsstockList.Clone();
        }

        public DataTable GetStockDataTable() {
            DataTable dt = new DataTable();
            dt.Columns.Add("StockCode", typeof(string));
            dt.Columns.Add("StockName", typeof(string));

            try {
                foreach (StockData data in this.stockList.Values) {
                    string stockCode = data.GetStockCode();
                    string stockName = data.GetStockName();
                    bool isFound = false;
                    // Rows are deduplicated by the record's own code, ignoring case. The first
                    // record met in Hashtable order keeps its name.
                    foreach (DataRow row in dt.Rows) {
                        if (row != null && row["StockCode"].ToString().Equals(stockCode, StringComparison.InvariantCultureIgnoreCase)) {
                            isFound = true;
                            break;
                        }
                    }
                    if (!isFound) {
                        DataRow workRow = dt.NewRow();
                        workRow["StockCode"] = stockCode;
                        workRow["StockName"] = stockName;
                        dt.Rows.Add(workRow);
                    }
                }

                foreach (TSStockData data in this.tsstockList.Values) {
                    // A TS stock is added only when its code is not already a key of the StockData
                    // map, so a stock held in both shows the StockData name. This key test is
                    // exact, and the row scan below also catches codes that differ only in case.
                    if (!this.stockList.ContainsKey(data.GetStockCode())) {
                        string stockCode = data.GetStockCode();
                        string stockName = data.GetStockName();
                        bool isFound = false;
                        foreach (DataRow row in dt.Rows) {
                            if (row != null && row["StockCode"].ToString().Equals(stockCode, StringComparison.InvariantCultureIgnoreCase)) {
                                isFound = true;
                                break;
                            }
                        }
                        if (!isFound) {
                            DataRow workRow = dt.NewRow();
                            workRow["StockCode"] = stockCode;
                            workRow["StockName"] = stockName;
                            dt.Rows.Add(workRow);
                        }
                    }
                }
                // The DataView sort and ToTable return a new table ordered by code. An exception
                // anywhere in the try returns the table as built so far, unsorted.
                DataView dv = dt.DefaultView;
                dv.Sort = "StockCode ASC";
                dt = dv.ToTable();
            } catch (Exception ex) {
            }
            return dt;
        }

        public DataTable GetTSStockDataTable() {
            DataTable dt = new DataTable();
            dt.Columns.Add("StockCode", typeof(string));
            dt.Columns.Add("StockName", typeof(string));
            try {
                // Builds the same kind of table as GetStockDataTable, but from the TS stock map
                // alone.
                foreach (TSStockData data in this.tsstockList.Values) {
                    string stockCode = data.GetStockCode();
                    string stockName = data.GetStockName();
                    bool isFound = false;
                    foreach (DataRow row in dt.Rows) {
                        if (row != null && row["StockCode"].ToString().Equals(stockCode, StringComparison.InvariantCultureIgnoreCase)) {
                            isFound = true;
                            break;
                        }
                    }
                    if (!isFound) {
                        DataRow workRow = dt.NewRow();
                        workRow["StockCode"] = stockCode;
                        workRow["StockName"] = stockName;
                        dt.Rows.Add(workRow);
                    }
                }
                DataView dv = dt.DefaultView;
                dv.Sort = "StockCode ASC";
                dt = dv.ToTable();
            } catch (Exception ex) {
            }
            return dt;
        }
        public int GetSharePerLotFromStock(String stock) {

            // Lot size comes only from the TS stock map. A stock not stored there gives 100, and a
            // stored 0 becomes 1. A stored per-lot value of 500 returns 500.
            int lotSize = 100;

            TSStockData stockData = StockTable.Instance.GetTSStock(stock);
            if (stockData == null) {
                lotSize = 100;
            } else {
                lotSize = stockData.GetSharePerLot();
            }

            //prevent divided by zero
            if (lotSize == 0) {
                lotSize = 1;
            }

            return lotSize;
        }
        public String GetTSStockNameFromStockCode(String stock) {

            // Returns the TS stock's name, or an empty string when the code is not in the TS map.
            String strStockName = "";

            TSStockData stockData = StockTable.Instance.GetTSStock(stock);
            if (stockData != null) {
                strStockName = stockData.GetStockName();
            }

            return strStockName;
        }

    }
}
