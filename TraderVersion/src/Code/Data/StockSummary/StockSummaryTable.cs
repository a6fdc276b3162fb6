/*
 * Keeps stock summaries in three maps, one per board (RG, TN, NG), inside one shared, lazily
 * created instance. Adding routes an entry by its board, lookups take a stock code and a board,
 * and removal or clearing covers all three maps. It also picks a default order price from the best
 * bid or offer. It builds a marquee line of RG-board price changes, sorted by stock code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;

namespace TraderVersion.Code.Data.StockSummary
{
    public class StockSummaryTable
    {
        public static StockSummaryTable cls;

        public static StockSummaryTable Instance
        {
            get
            {
                if (cls == null)
                {
                    cls = new StockSummaryTable();
                }

                return cls;
            }
        }
		
        /// <summary>
        /// Each map is keyed by stock code, so the same code can have one summary per board.
        /// </summary>
        private Dictionary<String, StockSummaryData> stocksumRGList = new Dictionary<String, StockSummaryData>();
        private Dictionary<String, StockSummaryData> stocksumTNList = new Dictionary<String, StockSummaryData>();
        private Dictionary<String, StockSummaryData> stocksumNGList = new Dictionary<String, StockSummaryData>();

        private StockSummaryTable()
        {
        }

        /**
     * <li>Purpose: Add data to the list of its board</li>
     * <li>Description: -</li>
     * @param StockCode
     * @param StockSummaryData
     */
		public void AddStockSum(String StockCode, StockSummaryData data)
		{

			if (data != null)
			{
				// The board match ignores case. The entry is keyed by the given StockCode, not by
				// the code inside the data, and an entry for any other board is dropped.
				if (data.GetBoard().Equals("RG", StringComparison.InvariantCultureIgnoreCase))
				{
					this.stocksumRGList[StockCode] = data;

				}
				else if (data.GetBoard().Equals("TN", StringComparison.InvariantCultureIgnoreCase))
				{
					this.stocksumTNList[StockCode] = data;


				}
				else if (data.GetBoard().Equals("NG", StringComparison.InvariantCultureIgnoreCase))
				{
					this.stocksumNGList[StockCode] = data;
				}
			}
		}


		/**
		 * <li>Purpose: get stocksum data</li>
		 * <li>Description: -</li>
		 * @param stockCode
		 * @param board
		 * @return
		 */
		public StockSummaryData GetStockSummary(String stockCode, String board)
		{
            StockSummaryData summaryData = null;
			// An unknown board, or a code not in that board's map, leaves the result null.
			if (board.Equals("RG",StringComparison.InvariantCultureIgnoreCase))
			{
				this.stocksumRGList.TryGetValue(stockCode, out summaryData);
			}
			else if (board.Equals("TN", StringComparison.InvariantCultureIgnoreCase))
			{
				this.stocksumTNList.TryGetValue(stockCode, out summaryData);
			}
			else if (board.Equals("NG", StringComparison.InvariantCultureIgnoreCase))
			{
				this.stocksumNGList.TryGetValue(stockCode, out summaryData);
			}

			return summaryData;
		}

		/**
		 * <li>Purpose: remove stock from all board lists</li>
		 * <li>Description: -</li>
		 * @param stockCode
		 */
		public void RemoveStock(String StockCode)
		{
			this.stocksumRGList.Remove(StockCode);
			this.stocksumTNList.Remove(StockCode);
			this.stocksumNGList.Remove(StockCode);
		}

		/**
		 * <li>Purpose: clear all data from all board lists</li>
		 * <li>Description: -</li>
		 */
		public void ClearTable()
		{
			this.stocksumRGList.Clear();
			this.stocksumTNList.Clear();
			this.stocksumNGList.Clear();
		}

		/**
		 * <li>Purpose: get stocksumRGList</li>
		 * <li>Description: get list of stock summary</li>
		 */
		public Dictionary<String, StockSummaryData> GetStockRGList()
		{
			// Returns a copy, so callers can enumerate it while the table changes. The summary
			// objects inside are shared with the table.
			return new Dictionary<String, StockSummaryData>(this.stocksumRGList);
		}

		/**
		 * <li>Purpose: get stocksumTNList</li>
		 * <li>Description: get list of stock summary</li>
		 * @return
		 */
		public Dictionary<String, StockSummaryData> GetStockTNList()
		{
			return new Dictionary<String, StockSummaryData>(this.stocksumTNList);
		}

		/**
		 * <li>Purpose: get stocksumNGList</li>
		 * <li>Description: get list of stock summary</li>
		 * @return
		 */
		public Dictionary<String, StockSummaryData> GetStockNGList()
		{
			return new Dictionary<String, StockSummaryData>(this.stocksumNGList);
		}

		/**
		 * <li>Purpose: chg sign get the price</li>
		 * <li>Description: -</li>
		 * @param stock
		 * @param board
		 * @param orderSide
		 * @return 
		 */
        public Double GetBestPrice(String stock, String board, int orderSide)
		{
			StockSummaryData stocksummaryData = StockSummaryTable.Instance.GetStockSummary(stock, board);

			Double dBestPrice = 0.0;

			if (stocksummaryData != null)
			{
				// Order side 2 takes the best offer and side 1 the best bid, each falling back to
				// the previous price when it is 0. For example, an offer of 0 and a previous price
				// of 1500 give 1500. Any other side, or no summary, returns 0.
				if (orderSide == 2)//sell
				{
					if (stocksummaryData.GetBestOfferPrice() != 0)
					{
						dBestPrice = stocksummaryData.GetBestOfferPrice();
					}
					else
					{
						dBestPrice = stocksummaryData.GetPrevPrice();
					}
				}
				else if (orderSide == 1)//buy
				{
					if (stocksummaryData.GetBestBidPrice() != 0)
					{
						dBestPrice = stocksummaryData.GetBestBidPrice();
					}
					else
					{
						dBestPrice = stocksummaryData.GetPrevPrice();
					}
				}
			}

			return dBestPrice;
		}

		public String GetMarqueeStockText()
		{
			StringBuilder sb = new StringBuilder();

			var list = GetStockRGList();

            //sort by stock code
			var sortedDict = from entry in list orderby entry.Key ascending select entry;

			foreach (KeyValuePair<String, StockSummaryData> kvp in sortedDict)
			{
				// Chg uses the default number format. ChgPercent is divided by 100 because P2
				// multiplies by 100 again: 2.5 becomes 0.025, shown with two decimals as 2.50 plus
				// the current culture's percent sign.
				sb.Append(kvp.Key + " " +
					kvp.Value.GetChg() + " (" +
					(kvp.Value.GetChgPercent() / 100).ToString("P2") + ") |"
				);
			}

			return sb.ToString();
		}
    }
}
