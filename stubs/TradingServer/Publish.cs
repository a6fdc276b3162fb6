/*
 * Stand-in for the outside trading back end: what a change in the state pushes to subscribers.
 * Pushes carry the reference "0"; replies to list/request messages echo the request's reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TradingServer
{
    public partial class State
    {
        const string Push = "0";

        void M(string cmd, string stock, string board, string line)
        {
            if (Publisher != null && line != null) Publisher.Market(cmd, stock, board, line);
        }

        void T(User u, string cmd, string line, bool needSub)
        {
            if (Publisher != null && u != null && line != null) Publisher.Trans(u, cmd, line, needSub);
        }

        /// <summary>Order list row to its owner (and dealers) as insert or update; the owner's limit follows, open orders count in it.</summary>
        public void PublishOrder(Order o, string flag)
        {
            if (o.Account == null) return;
            foreach (User u in Users.Where(x => x == o.Account.Owner || x.Type == "U"))
                T(u, "odlr", OrderListLine(Push, u.Id, flag, o), true);
            PublishLimit(o.Account.Owner);
        }

        /// <summary>Approval list row (odal, the order list's keys) to the order's owner and dealers: "i" waiting, "d" answered.</summary>
        void PublishApproval(Order o, string flag)
        {
            foreach (User u in Users.Where(x => x == o.Account.Owner || x.Type == "U"))
                T(u, "odal", OrderListLine(Push, u.Id, flag, o).Replace("|odlr|", "|odal|"), true);
        }

        public void PublishLimit(User u)
        {
            T(u, "btlm", TradingLimitLine(Push, u), false);
        }

        public void PublishUserTrade(User owner, Trade t, Order o)
        {
            foreach (User u in Users.Where(x => x == owner || x.Type == "U"))
                T(u, "tdlr", TradeListLine(Push, u.Id, "i", t, o), true);
        }

        public void PublishRule(RuleOrder r, string flag)
        {
            foreach (User u in Users.Where(x => x == r.Account.Owner || x.Type == "U"))
                T(u, "rolr", RuleLine(Push, u.Id, flag, r), true);
        }

        public void PublishDeal(NegDeal d, string flag)
        {
            foreach (User u in Users)
            {
                if (DealsFor(u).Contains(d)) T(u, "nglr", DealLine(Push, u.Id, flag, d), true);
            }
        }

        /// <summary>Order events for the time-and-order and queue screens.</summary>
        void PublishOrderEvent(Order o, string change)
        {
            M("tobs", o.Stock, o.Board, TimeOrderLine(Push, "tobs", o, change));
            M(o.Side == 1 ? "tobp" : "toop", o.Stock, o.Board, TimeOrderLine(Push, o.Side == 1 ? "tobp" : "toop", o, change));
            if (o.Board == "RG") M(o.Side == 1 ? "bdor" : "ofor", o.Stock, o.Board, QueueLine(Push, o));
            else M("nrol", o.Stock, o.Board, NonRegularLine(Push, o));
        }

        /// <summary>Bid/offer level changes since a snapshot: I new level, U changed, D gone.</summary>
        void PublishBookDiff(string stock, string board, Dictionary<string, long[]> before)
        {
            Dictionary<string, long[]> after = Levels(stock, board);
            foreach (KeyValuePair<string, long[]> kv in after)
            {
                long[] old;
                string flag = before.TryGetValue(kv.Key, out old) ? (old[0] == kv.Value[0] && old[1] == kv.Value[1] ? null : "U") : "I";
                if (flag == null) continue;
                string[] k = kv.Key.Split('|');
                M("bdof", stock, board, BidOfferLine(Push, Stocks[stock].Code, board, k[0] == "B" ? 1 : 2, flag, Wire.ToDouble(k[1]), kv.Value[0], kv.Value[1]));
            }
            foreach (KeyValuePair<string, long[]> kv in before)
            {
                if (after.ContainsKey(kv.Key)) continue;
                string[] k = kv.Key.Split('|');
                M("bdof", stock, board, BidOfferLine(Push, Stocks[stock].Code, board, k[0] == "B" ? 1 : 2, "D", Wire.ToDouble(k[1]), 0, 0));
            }
        }

        void PublishQuote(string stock, string board)
        {
            Stock st = Stocks[stock];
            M("stsm", st.Code, board, StockSummaryLine(Push, st, board));
        }

        void PublishTrade(Trade t)
        {
            Stock st = Stocks[t.Stock];
            M("rntd", t.Stock, t.Board, TradeLine(Push, "rntd", t));
            M("tdbs", t.Stock, t.Board, TradeLine(Push, "tdbs", t));
            double[] v;
            if (TradeDone(t.Stock, t.Board).TryGetValue(t.Price, out v)) M("trdn", t.Stock, t.Board, TradeDoneLine(Push, st.Code, t.Board, t.Price, v));
            M("stsm", t.Stock, t.Board, StockSummaryLine(Push, st, t.Board));
            M("strk", t.Stock, t.Board, StockRankLine(Push, st, t.Board));
            M("trsm", "*", t.Board, TradingSummaryLine(Push, t.Board));
            foreach (string broker in new[] { t.BuyBroker, t.SellBroker }.Distinct())
            {
                M("brsm", broker, t.Board, BrokerSummaryLine(Push, broker, t.Board));
                M("stta", t.Stock, t.Board, StockTransLine(Push, st.Code, t.Board, broker, BrokerAgg(broker, t.Stock, t.Board)));
                M("brta", broker, t.Board, BrokerTransLine(Push, broker, t.Board, st.Code, BrokerAgg(broker, t.Stock, t.Board)));
                M("brrk", broker, t.Board, BrokerRankLine(Push, "brrk", broker, t.Board));
                M("brra", broker, "ALL", BrokerRankLine(Push, "brra", broker, "ALL"));
            }
        }

        /// <summary>Opening values of the indices before any trade.</summary>
        public void OpenIndices()
        {
            foreach (IndexDef ix in Indices)
            {
                double v = IndexValue(ix);
                ix.Open = ix.High = ix.Low = v;
            }
        }

        void UpdateIndices(Stock traded)
        {
            foreach (IndexDef ix in Indices)
            {
                if (!IndexStocks(ix).Contains(traded)) continue;
                double v = IndexValue(ix);
                ix.High = Math.Max(ix.High, v);
                ix.Low = Math.Min(ix.Low, v);
                M("idxu", ix.Code, "", SectorIndexLine(Push, ix));
                M("idxl", ix.Code, traded.Code, FixedListLine(Push, ix, traded));
            }
            M("idxt", "", "", IndexTickerLine(Push));
        }
    }
}
