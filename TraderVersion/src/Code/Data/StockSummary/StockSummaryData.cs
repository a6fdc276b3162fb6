/*
 * Holds one stock's price summary on one board. It covers the previous, open, last, high, low and
 * average prices, frequency, volume, value, change and change percent, and the best bid and offer
 * prices and volumes. The constructor copies every field from a stock summary response, and the
 * setters let single fields be changed afterwards.
 */
using System;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.Code.Data.StockSummary
{
	public class StockSummaryData
	{
		private String stockCode;
		/// <summary>
		/// The board string decides which of the summary table's three board maps the entry goes
		/// into. A board other than RG, TN or NG is not stored there.
		/// </summary>
		private String board;
		/// <summary>
		/// The previous price is the fallback the summary table's best-price lookup uses when the
		/// best bid or offer is 0.
		/// </summary>
		private Double prevPrice;
		private Double open;
		private Double last;
		private Double high;
		private Double low;
		private Double avg;
		private Double freq;
		private Double vol;
		private Double val;
		private Double Chg;
		/// <summary>
		/// ChgPercent is kept in percent units. The marquee divides it by 100 before formatting, so
		/// 2.5 shows as 2.50 with a percent sign.
		/// </summary>
		private Double ChgPercent;
		/// <summary>
		/// The best-price lookup treats a best bid or offer price of 0 as no quote and falls back
		/// to the previous price.
		/// </summary>
		private Double bestBidPrice;
		private Double bestOfferPrice;
		private Double bestBidVolume;
		private Double bestOfferVolume;

		public StockSummaryData(StockSummaryRespond stockSumRes)
		{
			// Every field is read from the response here, so the response must not be null.
			stockCode = stockSumRes.GetStock();
			board = stockSumRes.Getboard();
			prevPrice = stockSumRes.GetPrev();
			open = stockSumRes.GetOpen();
			last = stockSumRes.GetLast();
			high = stockSumRes.GetHigh();
			low = stockSumRes.GetLow();
			avg = stockSumRes.GetAvg();
			freq = stockSumRes.GetFreq();
			vol = stockSumRes.GetVol();
			val = stockSumRes.GetVal();
			Chg = stockSumRes.GetChg();
			ChgPercent = stockSumRes.GetChgPercent();
			bestBidPrice = stockSumRes.GetBestBidPrice();
			bestOfferPrice = stockSumRes.GetBestOfferPrice();
			bestBidVolume = stockSumRes.GetBestBidVolume();
			bestOfferVolume = stockSumRes.GetBestOfferVolume();
		}

		public String GetStockCode()
		{
			return stockCode;
		}

		public void SetStockCode(String stockCode)
		{
			this.stockCode = stockCode;
		}

		public String GetBoard()
		{
			return board;
		}

		public void SetBoard(String board)
		{
			this.board = board;
		}

		public Double GetPrevPrice()
		{
			return prevPrice;
		}

		public void SetPrevPrice(Double prevPrice)
		{
			this.prevPrice = prevPrice;
		}

		public Double GetOpen()
		{
			return open;
		}

		public void SetOpen(Double open)
		{
			this.open = open;
		}


		public Double GetHigh()
		{
			return high;
		}

		public void SetHigh(Double high)
		{
			this.high = high;
		}

		public Double GetLow()
		{
			return low;
		}

		public void SetLow(Double low)
		{

			this.low = low;
		}

		public Double GetLast()
		{
			return last;
		}

		public void SetLast(Double last)
		{
			this.last = last;
		}

		public Double GetFreq()
		{
			return freq;
		}

		public void SetFreq(Double freq)
		{
			this.freq = freq;
		}

		public Double GetVol()
		{
			return vol;
		}

		public void SetVol(Double vol)
		{
			this.vol = vol;
		}

		public Double GetVal()
		{
			return val;
		}

		public void SetVal(Double val)
		{
			this.val = val;
		}

		public Double GetChg()
		{
			return Chg;
		}

		public void SetChg(Double Chg)
		{
			this.Chg = Chg;
		}

		public Double GetChgPercent()
		{
			return ChgPercent;
		}

		public void SetChgPercent(Double ChgPercent)
		{
			this.ChgPercent = ChgPercent;
		}

		public Double GetAvg()
		{
			return avg;
		}

		public void SetAvg(Double avg)
		{
			this.avg = avg;
		}

		public Double GetBestBidPrice()
		{
			return bestBidPrice;
		}

		public void SetBestBidPrice(Double bestBidPrice)
		{
			this.bestBidPrice = bestBidPrice;
		}

		public Double GetBestOfferPrice()
		{
			return bestOfferPrice;
		}

		public void SetBestOfferPrice(Double bestOfferPrice)
		{
			this.bestOfferPrice = bestOfferPrice;
		}

		public Double GetBestBidVolume()
		{
			return bestBidVolume;
		}

		public void SetBestBidVolume(Double bestBidVolume)
		{
			this.bestBidVolume = bestBidVolume;
		}

		public Double GetBestOfferVolume()
		{
			return bestOfferVolume;
		}

		public void SetBestOfferVolume(Double bestOfferVolume)
		{
			this.bestOfferVolume = bestOfferVolume;
		}
	}
}
