/*
 * Tracks one stock on one board. It keeps a price-to-volume book each for bids and offers, filled
 * from bid/offer messages, plus last, open, high, low and volume, seeded from the stock summary
 * table and refreshed by summary messages. The request methods send list, subscribe and
 * unsubscribe requests through the market info connection. The update methods apply only messages
 * whose stock and board match, ignoring case. Both books are SortedLists in ascending price order,
 * so the best offer is the first entry and the best bid is the last.
 */
using System.Collections.Generic;
using System.Linq;
using TraderVersion.Code.Connectivity.MarketInfo;
using TraderVersion.Code.Data.Stock;
using TraderVersion.Code.Data.StockSummary;
using TraderVersion.Code.Message.Market.Wrapper;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.Code.Data.BestBidOffer
{
    public class BestBidOffer
    {

        private string stock;
        public string Stock
        {
            set { this.stock = value; }
            get { return this.stock; }
        }

        private string board;
        public string Board
        {
            set { this.board = value; }
            get { return this.board; }
        }

        public double OfferPrice
        {
            get
            {
                lock (offerPriceVolume)
                {
                    // FirstOrDefault returns the lowest offer price. On an empty book it returns a
                    // default pair, so the price reads 0.
                    return offerPriceVolume.FirstOrDefault().Key;
                }
            }
        }

        public double OfferVol
        {
            get
            {
                lock (offerPriceVolume)
                {
                    // The volume is stored as a long and widened to double here; an empty book
                    // gives 0.
                    return offerPriceVolume.FirstOrDefault().Value;
                }
            }
        }

        public double BidPrice
        {
            get
            {
                lock (bidPriceVolume)
                {
                    // LastOrDefault returns the highest bid. For example, bids at 1000 and 1005
                    // give 1005; an empty book gives 0.
                    return bidPriceVolume.LastOrDefault().Key;
                }
            }
        }

        public double BidVol
        {
            get
            {
                lock (bidPriceVolume)
                {
                    return bidPriceVolume.LastOrDefault().Value;
                }
            }
        }

        private double last;
        public double Last
        {
            get { return last; }
            set { last = value; }
        }

        private double open;
        public double Open
        {
            get { return this.open; }
            set { this.open = value; }
        }

        private double high;
        public double High
        {
            get { return this.high; }
            set { this.high = value; }
        }

        private double low;
        public double Low
        {
            get { return this.low; }
            set { this.low = value; }
        }
        
        private double volume;
        public double Volume
        {
            get
            {
                int sharePerLot = StockTable.Instance.GetSharePerLotFromStock(Stock);
                // The getter divides the stored volume by the stock's share-per-lot count, so
                // 25000 at 100 per lot reads 250. Dividing a double by an int 0 gives Infinity, or
                // NaN when the volume is also 0.
                return volume / sharePerLot;
            }
            set { this.volume = value; }
        }

        /// <summary>
        /// Each book maps price to volume and also serves as its own lock object, so reads and
        /// writes on one book never interleave.
        /// </summary>
        private SortedList<double, long> bidPriceVolume = new SortedList<double, long>();
        private SortedList<double, long> offerPriceVolume = new SortedList<double, long>();

        #region Constructor

        public BestBidOffer(string stock, string board)
        {
            this.stock = stock;
            this.board = board;
            // Summary fields are filled only when a summary for this stock and board exists;
            // otherwise they stay 0 until the first summary update. The books always start empty.
            if (StockSummaryTable.Instance.GetStockSummary(stock, board) != null)
            {
                StockSummaryData stockSummaryData = StockSummaryTable.Instance.GetStockSummary(stock, board);
                this.last = stockSummaryData.GetLast();
                this.high = stockSummaryData.GetHigh();
                this.low = stockSummaryData.GetLow();
                this.open = stockSummaryData.GetOpen();
                this.volume = stockSummaryData.GetVol();
            }
        }

        #endregion

        #region Data / Message

        public void BidOfferRequestList(out string lastMsgRef)
        {
            // lastMsgRef starts empty and goes to the wrapper by ref, so whatever the wrapper
            // writes into it reaches the caller through the out parameter.
            lastMsgRef = "";
            string request = MarketMessageWrapper.GetRequestMsgBidOffer("l", Stock, Board, ref lastMsgRef);
            MarketInfoConnection.Instance.WriteSocketData(request);
        }

        public void BidOfferRequestSubscribe()
        {
            // The list, subscribe and unsubscribe requests differ only in the code passed to the
            // wrapper.
            string request = MarketMessageWrapper.GetRequestMsgBidOffer("s", Stock, Board);
            MarketInfoConnection.Instance.WriteSocketData(request);
        }

        public void BidOfferRequestUnSubscribe()
        {
            string request = MarketMessageWrapper.GetRequestMsgBidOffer("u", Stock, Board);
            MarketInfoConnection.Instance.WriteSocketData(request);
        } 

        #endregion

        public void UpdateBestBidOfferByBidOffer(BidOfferRespond bidOfferRes)
        {
            if (bidOfferRes.GetStock().Equals(Stock, System.StringComparison.InvariantCultureIgnoreCase) && bidOfferRes.GetBoard().Equals(Board, System.StringComparison.InvariantCultureIgnoreCase))
            {
                // Any flag other than "D" adds the price level or overwrites its volume. For
                // example, a "BD" update at 1005 with volume 300 replaces an earlier 1005 entry.
                // "D" removes the level, and removing a price that is absent changes nothing.
                if (bidOfferRes.GetFlag() != "D")
                {
                    // Only the type "BD" goes to the bid book; every other type string updates the
                    // offer book.
                    if (bidOfferRes.GetBidOfferType() == "BD")
                    {
                        lock (bidPriceVolume)
                        {
                            bidPriceVolume[bidOfferRes.GetPrice()] = bidOfferRes.GetVol();
                        }
                    }
                    else
                    {
                        lock (offerPriceVolume)
                        {
                            offerPriceVolume[bidOfferRes.GetPrice()] = bidOfferRes.GetVol();
                        }
                    }
                }
                else
                {
                    if (bidOfferRes.GetBidOfferType() == "BD")
                    {
                        lock (bidPriceVolume)
                        {
                            bidPriceVolume.Remove(bidOfferRes.GetPrice());
                        }
                    }
                    else
                    {
                        lock (offerPriceVolume)
                        {
                            offerPriceVolume.Remove(bidOfferRes.GetPrice());
                        }
                    }
                }
            }
        }

        public void UpdateBestBidOfferByStockSummary(StockSummaryRespond stockSumRes)
        {
            if (stockSumRes.GetStock().Equals(Stock, System.StringComparison.InvariantCultureIgnoreCase) && stockSumRes.Getboard().Equals(Board, System.StringComparison.InvariantCultureIgnoreCase))
            {
                // These fields are written without a lock. Volume goes through its setter, which
                // stores the raw value; the per-lot division happens only when Volume is read.
                this.last = stockSumRes.GetLast();
                this.open = stockSumRes.GetOpen();
                this.high = stockSumRes.GetHigh();
                this.low = stockSumRes.GetLow();
                this.Volume = stockSumRes.GetVol();
            }
        }

    }
}
