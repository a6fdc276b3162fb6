/*
 * Keeps an in-memory order book for one stock and board pair, with bid levels and offer levels
 * each held in a price-sorted list. Updates arrive one at a time or in batches. An update is
 * ignored unless its stock and board match this book case-insensitively; otherwise it sets the
 * level at its price or, when flagged "D", removes it. Readers never hold the sorted lists; they
 * copy the values under the same lock the writers use, and reversal and volume sums then work on
 * that copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TraderVersion.Message.Market.Response.Object;

namespace TraderVersion.Code.Data.BidOffer
{
    public class BidOffer
    {
        private String stock;

        public String Stock
        {
            get { return stock; }
            set { stock = value; }
        }
        private String board;

        public String Board
        {
            get { return board; }
            set { board = value; }
        }

        /// <summary>
        /// One entry per price: SortedList keeps keys ascending, so a later respond at an existing
        /// price replaces the earlier one instead of adding a second level. Each list is also its
        /// own lock object.
        /// </summary>
        private SortedList<Double, BidOfferRespond> bidRespond = new SortedList<Double, BidOfferRespond>();
        private SortedList<Double, BidOfferRespond> offerRespond = new SortedList<Double, BidOfferRespond>();

        public BidOffer(String stock, String board)
        {
            this.stock = stock;
            this.board = board;
        }

        /// <summary>
        /// Copies the bids under the lock and reverses outside it, giving best bid first: bids at
        /// 100, 105 and 110 are stored as 100, 105, 110 and returned as 110, 105, 100. An empty
        /// book gives an empty list.
        /// </summary>
        public List<BidOfferRespond> GetListBidDesc()
        {
            List<BidOfferRespond> ret = new List<BidOfferRespond>();
            lock (bidRespond)
            {
                ret = new List<BidOfferRespond>(bidRespond.Values);
            }

            ret.Reverse();

            return ret;
        }

        /// <summary>
        /// Offers are already stored lowest price first, so the copy is returned as it is, with the
        /// best offer first.
        /// </summary>
        public List<BidOfferRespond> GetListOfferAsc()
        {
            List<BidOfferRespond> ret = new List<BidOfferRespond>();
            lock (offerRespond)
            {
                ret = new List<BidOfferRespond>(offerRespond.Values);
            }

            return ret;
        }

        /// <summary>
        /// Sums every bid level's volume from a fresh snapshot, so a concurrent update cannot
        /// change the list mid-loop; an empty side gives 0.
        /// </summary>
        public Int64 GetTotalBidVol()
        {
            Int64 totalVol = 0;
            List<BidOfferRespond> lstBidOffer = GetListBidDesc();

            for (int i = 0; i < lstBidOffer.Count; i++)
            {
                totalVol += lstBidOffer[i].GetVol();
            }

            return totalVol;
        }

        /// <summary>
        /// Same summation over the offer snapshot.
        /// </summary>
        public Int64 GetTotalOfferVol()
        {
            Int64 totalVol = 0;
            List<BidOfferRespond> lstBidOffer = GetListOfferAsc();

            for (int i = 0; i < lstBidOffer.Count; i++)
            {
                totalVol += lstBidOffer[i].GetVol();
            }

            return totalVol;
        }

        /// <summary>
        /// Applies a batch in list order, so of two entries at the same price the later one wins,
        /// and a delete after an insert at that price leaves no level. Entries for other stocks or
        /// boards are skipped without error.
        /// </summary>
        public void UpdateBestBidOfferByBidOfferByList(List<BidOfferRespond> lstBidOfferRes, bool bClearExisting = false)
        {
            if (lstBidOfferRes == null)
            {
                return;
            }


            // Clearing happens only when the batch has entries, so an empty batch with
            // bClearExisting set leaves the current book untouched.
            if (lstBidOfferRes.Count > 0)
            {
                if (bClearExisting)
                {
                    lock (bidRespond)
                    {
                        bidRespond.Clear();
                    }
                    lock (offerRespond)
                    {
                        offerRespond.Clear();
                    }
                }
            }

            int i = 0;
            BidOfferRespond respond;
            for (i = 0; i < lstBidOfferRes.Count; i++)
            {
                respond = lstBidOfferRes[i];
                // Only "BD" selects the bid side and every other type goes to the offers; any flag
                // other than "D" means insert or replace.
                if (respond.GetStock().Equals(Stock, StringComparison.InvariantCultureIgnoreCase) && respond.GetBoard().Equals(Board, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (respond.GetFlag() != "D")
                    {
                        if (respond.GetBidOfferType() == "BD")
                        {
                            lock (bidRespond)
                            {
                                bidRespond[respond.GetPrice()] = respond;
                            }
                        }
                        else
                        {
                            lock (offerRespond)
                            {
                                offerRespond[respond.GetPrice()] = respond;
                            }
                        }
                    }
                    else //DELETE
                    {
                        if (respond.GetBidOfferType() == "BD")
                        {
                            lock (bidRespond)
                            {
                                // Deleting a price that is not present does nothing.
                                if (bidRespond.ContainsKey(respond.GetPrice()))
                                {
                                    bidRespond.Remove(respond.GetPrice());
                                }
                            }
                        }
                        else
                        {
                            lock (offerRespond)
                            {
                                if (offerRespond.ContainsKey(respond.GetPrice()))
                                {
                                    offerRespond.Remove(respond.GetPrice());
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Empties both sides before applying the single respond, so afterwards the book holds at
        /// most that one level. If the respond is a delete or is for another stock or board, the
        /// book is left empty.
        /// </summary>
        public void UpdateBidOfferWithClearPrevData(BidOfferRespond bidOfferRes)
        {
            // Implement for Bid offer snap
            lock (bidRespond)
            {
                bidRespond.Clear();
            }

            lock (offerRespond)
            {
                offerRespond.Clear();
            }
            UpdateBestBidOfferByBidOffer(bidOfferRes);
        }


        /// <summary>
        /// Single-message form of the batch update, with the same matching, side choice and delete
        /// rules.
        /// </summary>
        public void UpdateBestBidOfferByBidOffer(BidOfferRespond bidOfferRes)
        {
            if (bidOfferRes.GetStock().Equals(Stock, StringComparison.InvariantCultureIgnoreCase) && bidOfferRes.GetBoard().Equals(Board, StringComparison.InvariantCultureIgnoreCase))
            {
                if (bidOfferRes.GetFlag() != "D")
                {
                    if (bidOfferRes.GetBidOfferType() == "BD")
                    {
                        lock (bidRespond)
                        {
                            bidRespond[bidOfferRes.GetPrice()] = bidOfferRes;
                        }
                    }
                    else
                    {
                        lock (offerRespond)
                        {
                            offerRespond[bidOfferRes.GetPrice()] = bidOfferRes;
                        }
                    }
                }
                else //DELETE
                {
                    if (bidOfferRes.GetBidOfferType() == "BD")
                    {
                        lock (bidRespond)
                        {
                            if (bidRespond.ContainsKey(bidOfferRes.GetPrice()))
                            {
                                bidRespond.Remove(bidOfferRes.GetPrice());
                            }
                        }
                    }
                    else
                    {
                        lock (offerRespond)
                        {
                            if (offerRespond.ContainsKey(bidOfferRes.GetPrice()))
                            {
                                offerRespond.Remove(bidOfferRes.GetPrice());
                            }
                        }
                    }
                }
            }
        }
    }
}
