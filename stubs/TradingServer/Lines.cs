/*
 * Stand-in for the outside trading back end: the reply and push lines, built from the state in
 * the field order the client's respond classes read them (AssignValue / ParseField).
 * Market lines: ref|type|cmd|fields...; transaction lines: ref|2|cmd|user|flag|key(3)value(4)...
 * Market volumes are in lots, transaction quantities in shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TradingServer
{
    public class Agg
    {
        public long BuyLot, SellLot, BuyFreq, SellFreq;
        public double BuyVal, SellVal;
        public long TotalLot { get { return BuyLot + SellLot; } }
        public long TotalFreq { get { return BuyFreq + SellFreq; } }
        public double TotalVal { get { return BuyVal + SellVal; } }

        public void Add(Agg a)
        {
            BuyLot += a.BuyLot; SellLot += a.SellLot; BuyFreq += a.BuyFreq; SellFreq += a.SellFreq; BuyVal += a.BuyVal; SellVal += a.SellVal;
        }
    }

    public partial class State
    {
        public static bool Any(string filter)
        {
            return string.IsNullOrEmpty(filter) || filter == "*" || filter.Equals("ALL", StringComparison.OrdinalIgnoreCase);
        }

        public static bool Is(string filter, string value)
        {
            return Any(filter) || string.Equals(filter, value, StringComparison.OrdinalIgnoreCase);
        }

        static double Pct(double chg, double prev)
        {
            return prev > 0 ? Math.Round(chg * 100.0 / prev, 2) : 0;
        }

        static double Avg(double value, long lots, int lot)
        {
            return lots != 0 ? Math.Round(value / (lots * (double)lot), 2) : 0;
        }

        int LotOf(string stock)
        {
            Stock st;
            return Stocks.TryGetValue(stock ?? "", out st) ? st.Lot : 100;
        }

        #region market

        public string StockSummaryLine(string r, Stock st, string board)
        {
            BoardStat b = st.Board(board);
            double last = b.Freq > 0 ? b.Last : st.Prev;
            double chg = b.Freq > 0 ? b.Last - st.Prev : 0;
            double[] best = Best(st.Code, board);
            long totalBid = BookOrders(st.Code, board, 1).Sum(o => o.Remaining) / st.Lot;
            long totalOffer = BookOrders(st.Code, board, 2).Sum(o => o.Remaining) / st.Lot;
            double avg = b.Volume > 0 ? Math.Round(b.Value / (b.Volume * (double)st.Lot), 2) : 0;
            return Wire.Line(r, "1", "stsm", st.Code, board, st.Prev, b.Open, last, b.High, b.Low, avg, b.Freq, b.Volume, b.Value,
                chg, Pct(chg, st.Prev), best[0], best[1], best[2], best[3], 0, 0, totalBid, totalOffer, 0, 0, 0, 0);
        }

        public static string BidOfferLine(string r, string stock, string board, int side, string flag, double price, long lots, long freq)
        {
            if (flag == "D") return Wire.Line(r, "1", "bdof", stock, board, side == 1 ? "BD" : "OF", flag, price);
            return Wire.Line(r, "1", "bdof", stock, board, side == 1 ? "BD" : "OF", flag, price, lots, freq);
        }

        public string TradeLine(string r, string cmd, Trade t)
        {
            return Wire.Line(r, "1", cmd, t.Time, t.No, t.Stock, t.Price, (long)t.Change, t.Lots, t.BuyerType, t.BuyBroker, t.SellBroker, t.SellerType, t.Aggressor, t.Board);
        }

        /// <summary>Trades of the day for one stock and board, by price: [buyFreq, buyLot, sellFreq, sellLot, value].</summary>
        public SortedDictionary<double, double[]> TradeDone(string stock, string board)
        {
            SortedDictionary<double, double[]> d = new SortedDictionary<double, double[]>();
            foreach (Trade t in Trades.Where(x => string.Equals(x.Stock, stock, StringComparison.OrdinalIgnoreCase) && Is(board, x.Board)))
            {
                double[] v;
                if (!d.TryGetValue(t.Price, out v)) { v = new double[5]; d[t.Price] = v; }
                if (t.Aggressor == "B") { v[0]++; v[1] += t.Lots; } else { v[2]++; v[3] += t.Lots; }
                v[4] += t.Price * t.Shares;
            }
            return d;
        }

        public string TradeDoneLine(string r, string stock, string board, double price, double[] v)
        {
            return Wire.Line(r, "1", "trdn", stock, board, price, (long)v[0], (long)v[1], (long)v[2], (long)v[3], (long)(v[1] + v[3]), v[4]);
        }

        public double IndexValue(IndexDef ix)
        {
            double now = 0, before = 0;
            foreach (Stock st in IndexStocks(ix))
            {
                now += st.LastOrPrev * st.ListedShares;
                before += st.Prev * st.ListedShares;
            }
            return before > 0 ? Math.Round(ix.Prev * now / before, 3) : ix.Prev;
        }

        public IEnumerable<Stock> IndexStocks(IndexDef ix)
        {
            if (ix.AllStocks) return Stocks.Values;
            return ix.Stocks.Select(c => { Stock s; return Stocks.TryGetValue(c, out s) ? s : null; }).Where(s => s != null);
        }

        public long[] UpDown(IndexDef ix)
        {
            long up = 0, down = 0, same = 0;
            foreach (Stock st in IndexStocks(ix))
            {
                double last = st.LastOrPrev;
                if (last > st.Prev) up++; else if (last < st.Prev) down++; else same++;
            }
            return new[] { up, down, same };
        }

        public double[] IndexTotals(IndexDef ix)
        {
            double freq = 0, vol = 0, val = 0;
            foreach (Stock st in IndexStocks(ix))
            {
                BoardStat b;
                if (!st.Boards.TryGetValue("RG", out b)) continue;
                freq += b.Freq; vol += b.Volume; val += b.Value;
            }
            return new[] { freq, vol, val };
        }

        public IndexDef Composite
        {
            get { return Indices.FirstOrDefault(i => i.AllStocks) ?? Indices.FirstOrDefault(); }
        }

        public string IndexTickerLine(string r)
        {
            IndexDef ix = Composite;
            if (ix == null) return null;
            double v = IndexValue(ix);
            long[] ud = UpDown(ix);
            double[] tot = IndexTotals(ix);
            return Wire.Line(r, "1", "idxt", v, v - ix.Prev, Pct(v - ix.Prev, ix.Prev), ix.Open, ix.High, ix.Low, ix.Prev, (long)tot[0], (long)tot[1], tot[2], ud[0], ud[1], ud[2]);
        }

        public string SectorIndexLine(string r, IndexDef ix)
        {
            double v = IndexValue(ix);
            long[] ud = UpDown(ix);
            double[] tot = IndexTotals(ix);
            return Wire.Line(r, "1", "idxu", ix.Code, v, v - ix.Prev, Pct(v - ix.Prev, ix.Prev), ix.Open, ix.High, ix.Low, ix.Prev, (long)tot[0], (long)tot[1], tot[2], ud[1], ud[0], ud[2]);
        }

        public string FixedListLine(string r, IndexDef ix, Stock st)
        {
            BoardStat b = st.Board("RG");
            double last = b.Freq > 0 ? b.Last : st.Prev;
            double chg = b.Freq > 0 ? b.Last - st.Prev : 0;
            return Wire.Line(r, "1", "idxl", ix.Code, st.Code, st.Name, st.Prev, b.Open, last, b.High, b.Low, b.Freq, b.Volume, b.Value, Pct(chg, st.Prev), chg);
        }

        /// <summary>Today's trades of one broker in one stock (either may be "*"), on a board ("*"/"ALL" = every board).</summary>
        public Agg BrokerAgg(string broker, string stock, string board)
        {
            Agg a = new Agg();
            foreach (Trade t in Trades)
            {
                if (!Is(board, t.Board) || !Is(stock, t.Stock)) continue;
                if (Is(broker, t.BuyBroker)) { a.BuyLot += t.Lots; a.BuyFreq++; a.BuyVal += t.Price * t.Shares; }
                if (Is(broker, t.SellBroker)) { a.SellLot += t.Lots; a.SellFreq++; a.SellVal += t.Price * t.Shares; }
            }
            return a;
        }

        public IEnumerable<string> TradedBrokers(string stock, string board)
        {
            return Trades.Where(t => Is(stock, t.Stock) && Is(board, t.Board)).SelectMany(t => new[] { t.BuyBroker, t.SellBroker }).Distinct().OrderBy(x => x);
        }

        public IEnumerable<string> TradedStocks(string broker, string board)
        {
            return Trades.Where(t => Is(board, t.Board) && (Is(broker, t.BuyBroker) || Is(broker, t.SellBroker))).Select(t => t.Stock).Distinct().OrderBy(x => x);
        }

        public string BrokerSummaryLine(string r, string broker, string board)
        {
            Agg a = BrokerAgg(broker, "*", board);
            return Wire.Line(r, "1", "brsm", broker, board, a.BuyLot, a.SellLot, a.TotalLot, a.BuyFreq, a.SellFreq, a.TotalFreq, a.BuyVal, a.SellVal, a.BuyVal - a.SellVal);
        }

        static object[] AnaFields(Agg a, int lot)
        {
            long nLot = a.BuyLot - a.SellLot;
            double nVal = a.BuyVal - a.SellVal;
            return new object[] { a.BuyFreq, a.BuyLot, a.BuyVal, Avg(a.BuyVal, a.BuyLot, lot), a.SellFreq, a.SellLot, a.SellVal, Avg(a.SellVal, a.SellLot, lot),
                nLot, nVal, Avg(nVal, nLot, lot), a.TotalLot, a.TotalVal, a.TotalFreq };
        }

        public string StockTransLine(string r, string stock, string board, string broker, Agg a)
        {
            return Wire.Line(new object[] { r, "1", "stta", stock, board, broker }.Concat(AnaFields(a, LotOf(stock))).ToArray());
        }

        public string BrokerTransLine(string r, string broker, string board, string stock, Agg a)
        {
            return Wire.Line(new object[] { r, "1", "brta", broker, board, stock }.Concat(AnaFields(a, LotOf(stock))).ToArray());
        }

        public string StockRankLine(string r, Stock st, string board)
        {
            BoardStat b = st.Board(board);
            double last = b.Freq > 0 ? b.Last : st.Prev;
            double chg = b.Freq > 0 ? b.Last - st.Prev : 0;
            return Wire.Line(r, "1", "strk", st.Code, board, st.Prev, b.Open, b.High, b.Low, last, chg, Pct(chg, st.Prev), b.Freq, b.Volume, b.Value);
        }

        public string BrokerRankLine(string r, string cmd, string broker, string board)
        {
            Agg a = BrokerAgg(broker, "*", board);
            return Wire.Line(r, "1", cmd, broker, board, a.TotalFreq, a.TotalLot, a.TotalVal, a.BuyLot, a.BuyVal, a.SellLot, a.SellVal, a.BuyFreq, a.SellFreq, a.BuyVal - a.SellVal);
        }

        /// <summary>One board's totals, then the day's totals of all boards split by foreign and domestic buyers and sellers.</summary>
        public string TradingSummaryLine(string r, string board)
        {
            double bVol = 0, bVal = 0, bFreq = 0, vol = 0, val = 0, freq = 0;
            double[] frn = new double[6], dom = new double[6];
            foreach (Trade t in Trades)
            {
                double v = t.Price * t.Shares;
                if (t.Board == board) { bVol += t.Lots; bVal += v; bFreq++; }
                vol += t.Lots; val += v; freq++;
                double[] b = t.BuyerType == "F" ? frn : dom, s = t.SellerType == "F" ? frn : dom;
                b[0] += t.Lots; b[1] += v; b[2]++;
                s[3] += t.Lots; s[4] += v; s[5]++;
            }
            List<object> f = new List<object> { r, "1", "trsm", board, bVol, bVal, bFreq, vol, val, freq };
            foreach (double[] x in new[] { frn, dom })
            {
                f.AddRange(new object[] { x[0], x[1], x[2], x[3], x[4], x[5], x[0] + x[3], x[1] + x[4], x[2] + x[5], x[0] - x[3], x[1] - x[4], x[2] - x[5] });
            }
            return Wire.Line(f.ToArray());
        }

        static string OrderState(Order o)
        {
            if (o.Status == "2") return "D";
            if (o.Status == "1") return "P";
            if (o.Open) return "Q";
            return "C";
        }

        public string TimeOrderLine(string r, string cmd, Order o, string change)
        {
            Stock st = Stocks[o.Stock];
            string symbol = o.Price > st.Prev ? "+" : o.Price < st.Prev ? "-" : "";
            return Wire.Line(r, "1", cmd, o.Stock, o.Board, o.JatsNo, o.Time, o.Side == 1 ? "B" : "S", o.Investor, o.Price, symbol,
                o.Shares / st.Lot, o.Remaining / st.Lot, OrderState(o), o.Broker, o.LastUpdate);
        }

        public string QueueLine(string r, Order o)
        {
            Stock st = Stocks[o.Stock];
            long lots = o.Open ? o.Remaining / st.Lot : 0;
            return Wire.Line(r, "1", o.Side == 1 ? "bdor" : "ofor", o.Board, o.Stock, o.Time, o.JatsNo, o.Price, lots, o.Investor);
        }

        public string NonRegularLine(string r, Order o)
        {
            return Wire.Line(r, "1", "nrol", o.Board, o.Stock, o.Time, o.JatsNo, o.Investor, o.Price, o.Open ? o.Remaining : 0, o.Broker, o.Side == 1 ? "B" : "S");
        }

        public string OrderTrackingLine(string r, string user, Order o)
        {
            Stock st = Stocks[o.Stock];
            long ahead = BookOrders(o.Stock, o.Board, o.Side).Where(x => x.Price == o.Price && x.Seq < o.Seq).Count();
            string symbol = o.Price > st.Prev ? "+" : o.Price < st.Prev ? "-" : "";
            return Wire.Line(r, "1", "orth", user, o.JatsNo, o.Stock, o.Board, o.Side == 1 ? "B" : "S", o.Price, o.Shares / st.Lot,
                o.Open ? ahead + 1 : 0, o.Remaining / st.Lot, o.Matched / st.Lot, OrderState(o), symbol);
        }

        public static string StockNameLine(string r, Stock st)
        {
            return Wire.Line(r, "1", "stnm", st.Code, st.Name, st.Status, st.Type, st.Sector, st.Lot, st.Notation, st.NotationDesc);
        }

        public static string BrokerNameLine(string r, Broker b)
        {
            return Wire.Line(r, "1", "brnm", b.Code, b.Name, b.Type, b.Status, "0");
        }

        public static string NewsLine(string r, NewsItem n)
        {
            return Wire.Line(r, "1", "news", n.Id, n.Date, n.Time, "", "", Wire.Clean(n.Headline), Wire.Clean(n.Content));
        }

        public static string BrokerNewsLine(string r, NewsItem n)
        {
            return Wire.Line(r, "1", "brnw", n.Type, n.Id, n.Date, n.Time, Wire.Clean(n.Headline), Wire.Clean(n.Content));
        }

        public static string ListLine(string r, string cmd, string filter, string status)
        {
            return Wire.Line(r, "1", "list", cmd, filter, status);
        }

        public static string HistEnd(string r, string cmd, string user, string filter)
        {
            return Wire.Line(r, "4", "hlst", cmd, user, filter, "1");
        }

        #endregion

        #region transaction

        public string OrderListLine(string r, string user, string flag, Order o)
        {
            Account a = o.Account;
            Stock st;
            Stocks.TryGetValue(o.Stock ?? "", out st);
            int lot = st != null ? st.Lot : 100;
            Order prev = null, next = null;
            if (o.PrevId > 0) Orders.TryGetValue(o.PrevId, out prev);
            if (o.NextId > 0) Orders.TryGetValue(o.NextId, out next);
            // Keys 27 and 40: who split the matched shares to other accounts, and how many.
            List<OrderSplit> split = Splits.Where(x => x.OrderId == o.Id).ToList();
            string body = Wire.Body(
                "0", o.Id, "1", a != null ? a.Owner.Login : "", "2", o.Stock, "3", o.Broker, "4", "", "5", a != null ? a.Sales : "",
                "6", o.Date, "7", o.Time, "8", o.JatsNo != "" ? o.Time : "", "9", o.JatsNo, "10", o.Side, "11", o.Status,
                "12", o.OrderType, "13", o.Board, "14", o.Shares, "15", o.Price, "16", o.HandlInst, "17", "", "18", o.LastUpdate,
                "19", o.PrevId > 0 ? o.PrevId.ToString() : "", "20", o.Message, "21", o.Matched, "22", "", "23", "", "24", "",
                "25", o.AmendTime != "" ? o.InputBy : "", "26", o.WithdrawTime != "" ? o.InputBy : "", "27", split.Count > 0 ? split[0].By.Login : "",
                "28", a != null ? Math.Floor(BuyingPower(a)) : 0, "29", a != null ? a.Pos(o.Stock).Balance : 0, "30", o.PriceMatch, "31", 0,
                "32", prev != null ? prev.JatsNo : "", "33", o.PartnerId > 0 ? o.PartnerId.ToString() : "", "34", o.InBasket ? "1" : "0",
                "35", o.WithdrawTime, "36", o.WithdrawTime, "37", o.AmendTime, "38", o.AmendTime, "39", o.LastMatchTime,
                "40", split.Sum(x => x.Shares), "41", a != null ? a.Owner.Type : "", "42", next != null ? next.JatsNo : "", "43", o.NextId > 0 ? o.NextId.ToString() : "",
                "44", lot, "45", o.Board, "46", "IDR", "47", prev != null ? prev.Matched : 0, "48", st != null ? st.Liquidity : 0, "49", 0,
                "50", a != null ? a.Office : "", "51", a != null ? a.Sales : "", "52", "", "53", "", "54", o.SendTime, "55", "127.0.0.1", "56", "127.0.0.1",
                "57", "", "58", UserById(o.InputBy) != null ? UserById(o.InputBy).Login : o.InputBy, "59", "0", "60", o.Id, "61", o.Time, "62", o.ContraBroker, "63", "", "64", a != null ? a.Id : "",
                "65", o.RuleId, "66", a != null ? a.Id : "", "67", o.Investor == "F" ? "a" : "i", "68", o.Status == "8" ? "SYSTEM" : "",
                "69", o.InputBy, "70", o.ClientId, "71", o.Matched, "72", "", "73", "");
            return Wire.Line(r, "2", "odlr", user, flag, body);
        }

        public string TradeListLine(string r, string user, string flag, Trade t, Order o)
        {
            Account a = o.Account;
            bool buy = o == t.Buy;
            string body = Wire.Body(
                "0", t.No * 10 + (buy ? 1 : 2), "1", Today, "2", t.Time, "3", t.Time, "4", "0", "5", t.No, "6", o.JatsNo,
                "7", buy ? t.SellBroker : t.BuyBroker, "8", t.Price, "9", t.Shares, "10", buy ? t.BuyLeaves : t.SellLeaves, "11", o.Id,
                "12", o.ClientId, "13", o.Side, "14", t.Board, "15", o.InputBy, "16", t.Stock, "17", o.OrderType, "18", o.InputBy,
                "19", a != null ? a.Owner.Login : "", "20", o.InputBy, "21", o.InputBy, "22", a != null ? a.Name : "", "23", a != null ? a.Type : "");
            return Wire.Line(r, "2", "tdlr", user, flag, body);
        }

        public static string ListIdentity(string r, string user, string cmd, string flag)
        {
            return Wire.Line(r, "2", "lsst", user, "i", Wire.Body("0", flag, "1", cmd));
        }

        public static string TransMessage(string user, string level, string title, string text)
        {
            return Wire.Line("0", "2", "tmsg", user, "i", Wire.Body("0", level, "1", text, "2", title));
        }

        public string TradingLimitLine(string r, User u)
        {
            double open = 0, cash = 0, planned = 0, credit = 0, used = 0;
            foreach (Account a in VisibleAccounts(u))
            {
                open += a.OpenCash; cash += a.Cash; planned += a.Cash - OpenBuyValue(a); credit += a.CreditLimit; used += BuyingPower(a);
            }
            return Wire.Line(r, "2", "btlm", u.Id, "i", Wire.Body("0", OwnBroker, "1", 1, "2", "IDR", "3", "Trading limit",
                "4", open, "5", cash, "6", planned, "7", Math.Floor(used), "8", "1", "9", credit, "10", "0"));
        }

        public string PortfolioStockLine(string r, User u, Account a, string stock)
        {
            Stock st;
            Stocks.TryGetValue(stock ?? "", out st);
            Position p = a.Pos(stock);
            long bidToday = 0, offerToday = 0, bidTn = 0, offerTn = 0, buyTn = 0, sellTn = 0;
            foreach (Order o in Orders.Values.Where(x => x.Account == a && string.Equals(x.Stock, stock, StringComparison.OrdinalIgnoreCase) && x.Open))
            {
                if (o.Board == "TN") { if (o.Side == 1) bidTn += o.Remaining; else offerTn += o.Remaining; }
                else { if (o.Side == 1) bidToday += o.Remaining; else offerToday += o.Remaining; }
            }
            foreach (Trade t in Trades.Where(x => x.Board == "TN" && string.Equals(x.Stock, stock, StringComparison.OrdinalIgnoreCase)))
            {
                if (t.Buy.Account == a) buyTn += t.Shares;
                if (t.Sell.Account == a) sellTn += t.Shares;
            }
            return Wire.Line(r, "2", "prsi", u.Id, "i", Wire.Body("0", a.Owner.Id, "1", a.Id, "2", st != null ? st.Code : stock,
                "3", p.OpenShares, "4", p.BuyShares, "5", p.SellShares, "6", bidToday, "7", offerToday,
                "8", st != null ? st.LastOrPrev : 0, "9", st != null ? st.Prev : 0, "10", Math.Round(p.AvgPrice, 2),
                "11", st != null ? st.Liquidity : 0, "12", st != null ? st.Haircut : 0, "13", st != null ? st.Lot : 100, "14", p.Balance - OpenSellShares(a, stock),
                "15", bidTn, "16", offerTn, "17", buyTn, "18", sellTn, "19", a.CommissionBuy, "20", a.CommissionSell));
        }

        public string PortfolioLimitLine(string r, User u, Account a, string stock)
        {
            double sv = StockValue(a), lq = LiquidValue(a);
            double limit = Math.Floor(BuyingPower(a));
            double ratio = sv > 0 ? Math.Round(Math.Max(0, -a.Cash) / sv, 4) : 0;
            return Wire.Line(r, "2", "prtl", u.Id, "i", Wire.Body("0", a.Owner.Id, "1", a.Id, "2", a.CreditLimit > 0 ? "1" : "0",
                "3", a.Cash, "4", lq, "5", 0, "6", limit, "7", ratio, "8", a.TopupRatio, "9", a.ForcedSellRatio, "10", a.CreditLimit,
                "11", limit, "12", sv, "13", lq, "14", 0, "15", a.Cash + a.CreditLimit, "16", 0, "17", 0, "18", 0));
        }

        public string PortfolioDetailLine(string r, User u, Account a)
        {
            double bid = 0, offer = 0, buy = 0, sell = 0, bidTn = 0;
            foreach (Order o in Orders.Values.Where(x => x.Account == a && x.Open))
            {
                if (o.Side == 1) bid += o.Remaining * o.Price; else offer += o.Remaining * o.Price;
                if (o.Side == 1 && o.Board == "TN") bidTn += o.Remaining * o.Price;
            }
            foreach (Trade t in Trades)
            {
                if (t.Buy.Account == a) buy += t.Price * t.Shares;
                if (t.Sell.Account == a) sell += t.Price * t.Shares;
            }
            // Keys 7 and 8 are rates (commission; the sales levy on top of it for sells). Key 9 holds the
            // unsettled cash movements due at T0^T1^T2: the stand-in settles at once, so none.
            return Wire.Line(r, "2", "prdt", u.Id, "i", Wire.Body("0", a.Owner.Id, "1", a.Id, "2", a.OpenCash, "3", bid, "4", offer,
                "5", buy, "6", sell, "7", a.CommissionBuy, "8", a.CommissionSell - a.CommissionBuy, "9", "0^0^0", "10", a.Cash, "11", Math.Floor(a.Cash + a.CreditLimit - bidTn)));
        }

        public string ClientPositionLine(string r, User u, Account a)
        {
            double sv = StockValue(a), lq = LiquidValue(a);
            double ratio = sv > 0 ? Math.Round(Math.Max(0, -a.Cash) / sv, 4) : 0;
            return Wire.Line(r, "2", "clps", u.Id, "i", Wire.Body("0", a.Owner.Id, "1", a.Id, "2", a.Name, "3", a.Office, "4", a.Cash,
                "5", lq, "6", sv, "7", a.Owner.FullName, "8", ratio, "9", a.TopupRatio, "10", a.ForcedSellRatio));
        }

        /// <summary>
        /// Client notices (clnf) for the accounts a user sees whose debt to stock value ratio has reached the top-up ratio
        /// ("mc", margin call) or the forced-sell ratio ("fs"); sent when an account's notice changes, "d" when it ends.
        /// </summary>
        public List<string> NoticeLines(User u, Dictionary<string, string> sent)
        {
            List<string> lines = new List<string>();
            foreach (Account a in VisibleAccounts(u))
            {
                double sv = StockValue(a), lq = LiquidValue(a), debt = Math.Max(0, -a.Cash);
                double ratio = sv > 0 ? Math.Round(debt / sv, 4) : 0;
                string type = debt <= 0 ? "" : ratio >= a.ForcedSellRatio ? "fs" : ratio >= a.TopupRatio ? "mc" : "", old;
                if (!sent.TryGetValue(a.Id, out old)) old = "";
                if (type == old) continue;
                sent[a.Id] = type;
                foreach (string t in new[] { old, type }.Where(t => t != ""))
                {
                    string text = (t == "fs" ? "Forced sell: " : "Margin call: ") + "account " + a.Id + " ratio " + Wire.Num(Math.Round(ratio * 100, 2)) + "% is past "
                        + Wire.Num((t == "fs" ? a.ForcedSellRatio : a.TopupRatio) * 100) + "%" + (t == "fs" ? ", stocks will be sold" : ", please top up");
                    lines.Add(Wire.Line(Push, "2", "clnf", u.Id, t == type ? "i" : "d", Wire.Body("0", a.Owner.Id, "1", a.Owner.FullName, "2", a.Id, "3", a.Name,
                        "4", a.Type, "5", t, "6", t == "fs" ? 2 : 1, "7", text, "8", (long)a.Cash, "9", (long)sv, "10", lq, "11", lq > 0 ? Math.Round(debt * 100 / lq, 2) : 0, "12", Math.Round(ratio * 100, 2), "13", 1)));
                }
            }
            return lines;
        }

        public string RuleLine(string r, string user, string flag, RuleOrder x, string cmd = "rolr")
        {
            return Wire.Line(r, "2", cmd, user, flag, Wire.Body("0", x.Id, "1", x.Account.Owner.Login, "2", x.Stock, "3", x.InputBy,
                "4", x.Side, "5", x.Session, "6", x.Board, "7", x.Lots, "8", x.Price, "9", x.SplitQty, "10", x.PriceRule, "11", x.RuleDate,
                "12", x.ExpDate, "13", x.MatchTime, "14", x.WithdrawTime, "15", x.WithdrawTime != "" ? x.InputBy : "", "16", x.Account.Id,
                "17", x.AmendTime, "18", x.AmendTime != "" ? x.InputBy : "", "19", x.NextOrderId > 0 ? x.NextOrderId.ToString() : ""));
        }

        public string DealLine(string r, string user, string flag, NegDeal d)
        {
            return Wire.Line(r, "2", "nglr", user, flag, Wire.Body("0", d.Id, "1", d.OrderId, "2", d.Time, "3", d.JatsDealNo, "4", d.ContraBroker,
                "5", d.ContraTrader, "6", d.Price, "7", d.Shares, "8", d.Stock, "9", d.Side == "B" ? 1 : 2, "10", d.Account, "11", d.Status, "12", d.Text,
                "13", d.Customer, "14", d.SettleDate, "15", d.Instruction));
        }

        #endregion
    }
}
