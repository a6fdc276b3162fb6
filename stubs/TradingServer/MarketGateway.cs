/*
 * Stand-in for the outside trading back end: the market gateway (live data, type 1, and
 * history, type 4). Requests are ref|type|cmd|user|s/u/l|params (the parameter order of the
 * client's MarketInfoRequest); "l" gets the "list" start line (status 0), rows and the end
 * line (status 1), "s"/"u" add or drop a subscription, and history requests get rows and the
 * "hlst" end line.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TradingServer
{
    public class MarketGateway
    {
        readonly Server server;
        State St { get { return server.State; } }

        public MarketGateway(Server server)
        {
            this.server = server;
        }

        /// <summary>Server status lines after login (sent once the client's reader runs).</summary>
        public void Welcome(Session s)
        {
            s.Send(Wire.Line("0", "1", "msst", "1", "Market info server connected"));
            s.Send(Wire.Line("0", "1", "mhst", "1", "Market history server connected"));
            s.Send(St.TradingStatusLine("0"));
        }

        /// <summary>Subscription keys of a request: [key1, key2] as the pushes name them.</summary>
        static string[] Keys(string cmd, string[] p)
        {
            string a = P(p, 0), b = P(p, 1);
            switch (cmd)
            {
                case "rntd": case "nrol": case "rims": case "rius": case "rifb": case "risb":
                case "cpat": case "cppf": case "rsac": case "stnm": case "brnm": case "idxu": case "idxl": case "orth":
                    return new[] { a, "" };
                case "trsm":
                    return new[] { "", a };
                case "bdor": case "ofor":
                    return new[] { b, a };
                case "idxt": case "news": case "brnw": case "lidy": case "post":
                    return new[] { "", "" };
                default:
                    return new[] { a, b };
            }
        }

        static string P(string[] p, int i)
        {
            return i < p.Length ? p[i] : "";
        }

        public void Handle(Session s, string[] f)
        {
            string r = f[0], type = Wire.Field(f, 1), cmd = Wire.Field(f, 2).ToLowerInvariant(), user = Wire.Field(f, 3), act = Wire.Field(f, 4).ToLowerInvariant();
            string[] p = f.Length > 5 ? f.Skip(5).ToArray() : new string[0];
            if (type == "4")
            {
                History(s, r, cmd, user, p);
                return;
            }
            string[] k = Keys(cmd, p);
            if (act == "s") s.Subscribe(cmd, k[0], k[1]);
            else if (act == "u") s.Unsubscribe(cmd, k[0], k[1]);
            else if (act == "l")
            {
                s.Send(State.ListLine(r, cmd, string.Join(",", p), "0"));
                foreach (string line in List(r, cmd, user, p)) s.Send(line);
                s.Send(State.ListLine(r, cmd, string.Join(",", p), "1"));
            }
        }

        IEnumerable<Stock> StocksOf(string filter)
        {
            if (State.Any(filter)) return St.Stocks.Values.OrderBy(x => x.Code);
            Stock st;
            return St.Stocks.TryGetValue(filter, out st) ? new[] { st } : new Stock[0];
        }

        static string BoardOr(string board, string def)
        {
            return State.Any(board) ? def : board.ToUpperInvariant();
        }

        IEnumerable<string> List(string r, string cmd, string user, string[] p)
        {
            State st = St;
            string a = P(p, 0), b = P(p, 1);
            switch (cmd)
            {
                case "stsm":
                    foreach (Stock x in StocksOf(a))
                    {
                        if (State.Any(b)) { foreach (string board in x.Boards.Keys.Union(new[] { "RG" }).OrderBy(y => y)) yield return st.StockSummaryLine(r, x, board); }
                        else yield return st.StockSummaryLine(r, x, b.ToUpperInvariant());
                    }
                    break;
                case "bdof":
                    foreach (Stock x in StocksOf(a))
                    {
                        string board = BoardOr(b, "RG");
                        Dictionary<string, long[]> levels = st.Levels(x.Code, board);
                        foreach (KeyValuePair<string, long[]> kv in levels.OrderBy(e => e.Key[0]).ThenByDescending(e => Wire.ToDouble(e.Key.Substring(2))))
                        {
                            string[] key = kv.Key.Split('|');
                            yield return State.BidOfferLine(r, x.Code, board, key[0] == "B" ? 1 : 2, "I", Wire.ToDouble(key[1]), kv.Value[0], kv.Value[1]);
                        }
                    }
                    break;
                case "rntd":
                    foreach (Trade t in st.Trades.Where(t => State.Is(a, t.Stock)).Reverse().Take(100).Reverse())
                        yield return st.TradeLine(r, "rntd", t);
                    break;
                case "trdn":
                    foreach (Stock x in StocksOf(a))
                    {
                        string board = BoardOr(b, "RG");
                        foreach (KeyValuePair<double, double[]> kv in st.TradeDone(x.Code, board).Reverse())
                            yield return st.TradeDoneLine(r, x.Code, board, kv.Key, kv.Value);
                    }
                    break;
                case "tdbs":
                    {
                        long after = Wire.ToLong(P(p, 3));
                        int rows = Wire.ToInt(P(p, 4));
                        string time = P(p, 2);
                        IEnumerable<Trade> list = st.Trades.Where(t => State.Is(a, t.Stock) && State.Is(b, t.Board) && t.No > after
                            && (string.IsNullOrEmpty(time) || time == "0" || string.CompareOrdinal(t.Time, time) >= 0));
                        if (rows > 0) list = list.Reverse().Take(rows).Reverse();
                        foreach (Trade t in list) yield return st.TradeLine(r, "tdbs", t);
                    }
                    break;
                case "brsm":
                    foreach (string broker in Brokers(a)) yield return st.BrokerSummaryLine(r, broker, BoardOr(b, "ALL"));
                    break;
                case "stta":
                    foreach (Stock x in StocksOf(a))
                        foreach (string broker in st.TradedBrokers(x.Code, b))
                            yield return st.StockTransLine(r, x.Code, BoardOr(b, "ALL"), broker, st.BrokerAgg(broker, x.Code, b));
                    break;
                case "brta":
                    foreach (string broker in Brokers(a))
                        foreach (string stock in st.TradedStocks(broker, b))
                            yield return st.BrokerTransLine(r, broker, BoardOr(b, "ALL"), stock, st.BrokerAgg(broker, stock, b));
                    break;
                case "strk":
                    foreach (Stock x in StocksOf(a)) yield return st.StockRankLine(r, x, BoardOr(b, "RG"));
                    break;
                case "brrk":
                case "brra":
                    foreach (string broker in Brokers(a)) yield return st.BrokerRankLine(r, cmd, broker, BoardOr(b, "ALL"));
                    break;
                case "tobs":
                    {
                        int rows = Wire.ToInt(P(p, 4));
                        IEnumerable<Order> list = st.Orders.Values.Where(o => State.Is(a, o.Stock) && State.Is(b, o.Board) && o.JatsNo != "").OrderBy(o => o.Seq);
                        if (rows > 0) list = list.Reverse().Take(rows).Reverse();
                        foreach (Order o in list) yield return st.TimeOrderLine(r, "tobs", o, "");
                    }
                    break;
                case "tobp":
                case "toop":
                    {
                        double price = Wire.ToDouble(P(p, 2));
                        int side = cmd == "tobp" ? 1 : 2;
                        foreach (Order o in st.Orders.Values.Where(o => State.Is(a, o.Stock) && State.Is(b, o.Board) && o.Side == side && o.JatsNo != "" && (price <= 0 || o.Price == price)).OrderBy(o => o.Seq))
                            yield return st.TimeOrderLine(r, cmd, o, "");
                    }
                    break;
                case "bdor":
                case "ofor":
                    foreach (Stock x in StocksOf(b))
                        foreach (Order o in st.BookOrders(x.Code, BoardOr(a, "RG"), cmd == "bdor" ? 1 : 2))
                            yield return st.QueueLine(r, o);
                    break;
                case "nrol":
                    foreach (Order o in st.Orders.Values.Where(o => o.Board != "RG" && o.Open && State.Is(a, o.Stock)).OrderBy(o => o.Seq))
                        yield return st.NonRegularLine(r, o);
                    break;
                case "orth":
                    // The client asks by the full number: the date and the exchange number padded to 10 digits.
                    foreach (Order o in st.Orders.Values.Where(o => o.JatsNo != "" && (o.JatsNo == a || st.Today + o.JatsNo.PadLeft(10, '0') == a)))
                        yield return st.OrderTrackingLine(r, user, o);
                    break;
                case "idxt":
                    yield return st.IndexTickerLine(r);
                    break;
                case "trsm":
                    foreach (string board in new[] { "RG", "TN", "NG" }.Where(x => State.Is(a, x))) yield return st.TradingSummaryLine(r, board);
                    break;
                case "idxu":
                    foreach (IndexDef ix in st.Indices.Where(i => State.Is(a, i.Code))) yield return st.SectorIndexLine(r, ix);
                    break;
                case "idxl":
                    foreach (IndexDef ix in st.Indices.Where(i => State.Is(a, i.Code)))
                        foreach (Stock x in st.IndexStocks(ix).OrderBy(y => y.Code)) yield return st.FixedListLine(r, ix, x);
                    break;
                case "rims":
                case "rius":
                case "rifb":
                case "risb":
                    foreach (Stock x in StocksOf(a))
                    {
                        bool yes = cmd == "rims" ? x.Marginable : cmd == "rius" ? !x.Marginable : cmd == "rifb" ? !x.SecondBoard : x.SecondBoard;
                        if (yes) yield return Wire.Line(r, "1", cmd, x.Code, "1");
                    }
                    break;
                case "cpat":
                case "cppf":
                case "rsac":
                    foreach (CorpAction c in st.CorpActions.Where(c => c.Kind == cmd && State.Is(a, c.Stock)))
                        yield return Wire.Line(r, "1", cmd, c.Id, c.Stock, c.Type, c.Amount, c.Ratio1, c.Ratio2, c.CumDate, c.ExDate, c.RecDate, c.DistDate, c.ExpiredDate);
                    break;
                case "news":
                    foreach (NewsItem n in st.News) yield return State.NewsLine(r, n);
                    break;
                case "brnw":
                    foreach (NewsItem n in st.BrokerNews.Where(n => State.Is(a, n.Type))) yield return State.BrokerNewsLine(r, n);
                    break;
                case "stnm":
                    foreach (Stock x in StocksOf(a)) yield return State.StockNameLine(r, x);
                    break;
                case "brnm":
                    foreach (Broker x in st.Brokers.Values.Where(x => State.Is(a, x.Code)).OrderBy(x => x.Code)) yield return State.BrokerNameLine(r, x);
                    break;
                case "post":
                    yield return st.TradingStatusLine(r);
                    break;
            }
        }

        IEnumerable<string> Brokers(string filter)
        {
            if (!State.Any(filter)) return new[] { filter.ToUpperInvariant() };
            return St.Brokers.Keys.Union(St.Trades.SelectMany(t => new[] { t.BuyBroker, t.SellBroker })).Distinct().OrderBy(x => x);
        }

        #region history

        void History(Session s, string r, string cmd, string user, string[] p)
        {
            foreach (string line in HistRows(r, cmd, user, p)) s.Send(line);
            s.Send(State.HistEnd(r, cmd, user, string.Join(",", p)));
        }

        static bool InRange(string date, string from, string to)
        {
            if (!string.IsNullOrEmpty(from) && string.CompareOrdinal(date, from) < 0) return false;
            if (!string.IsNullOrEmpty(to) && string.CompareOrdinal(date, to) > 0) return false;
            return true;
        }

        /// <summary>Daily rows of a stock from the data file, and today's from the live state.</summary>
        IEnumerable<DayStock> StockDays(string stock, string board)
        {
            foreach (DayStock d in St.HistStocks.Where(d => State.Is(stock, d.Code) && State.Is(board, d.Board)))
                yield return d;
            foreach (Stock x in St.Stocks.Values.Where(x => State.Is(stock, x.Code)))
            {
                string bd = State.Any(board) ? "RG" : board.ToUpperInvariant();
                BoardStat b = x.Board(bd);
                if (b.Freq == 0) continue;
                yield return new DayStock { Date = St.Today, Code = x.Code, Board = bd, Prev = x.Prev, Open = b.Open, High = b.High, Low = b.Low, Close = b.Last, Volume = b.Volume, Value = b.Value, Freq = b.Freq };
            }
        }

        IEnumerable<DayIndex> IndexDays(string index)
        {
            foreach (DayIndex d in St.HistIndices.Where(d => State.Is(index, d.Code)))
                yield return d;
            foreach (IndexDef ix in St.Indices.Where(i => State.Is(index, i.Code)))
            {
                double[] tot = St.IndexTotals(ix);
                if (tot[0] == 0) continue;
                yield return new DayIndex { Date = St.Today, Code = ix.Code, Prev = ix.Prev, Open = ix.Open, High = ix.High, Low = ix.Low, Close = St.IndexValue(ix), Freq = (long)tot[0], Volume = (long)tot[1], Value = tot[2] };
            }
        }

        /// <summary>Broker rows per day from the data file, and today's from the live trades.</summary>
        IEnumerable<DayBroker> BrokerDays(string broker, string stock, string board)
        {
            foreach (DayBroker d in St.HistBrokers.Where(d => State.Is(broker, d.Broker) && State.Is(stock, d.Stock) && State.Is(board, d.Board)))
                yield return d;
            foreach (string br in St.Trades.SelectMany(t => new[] { t.BuyBroker, t.SellBroker }).Distinct().Where(x => State.Is(broker, x)))
            {
                foreach (string stk in St.TradedStocks(br, board).Where(x => State.Is(stock, x)))
                {
                    Agg a = St.BrokerAgg(br, stk, board);
                    yield return new DayBroker { Date = St.Today, Broker = br, Stock = stk, Board = State.Any(board) ? "RG" : board, BuyLot = a.BuyLot, BuyValue = a.BuyVal, BuyFreq = a.BuyFreq, SellLot = a.SellLot, SellValue = a.SellVal, SellFreq = a.SellFreq };
                }
            }
        }

        static Agg ToAgg(DayBroker d)
        {
            return new Agg { BuyLot = d.BuyLot, BuyVal = d.BuyValue, BuyFreq = d.BuyFreq, SellLot = d.SellLot, SellVal = d.SellValue, SellFreq = d.SellFreq };
        }

        static object[] Ana(Agg a, int lot)
        {
            long nLot = a.BuyLot - a.SellLot;
            double nVal = a.BuyVal - a.SellVal;
            Func<double, long, double> avg = (v, l) => l != 0 ? Math.Round(v / (l * (double)lot), 2) : 0;
            return new object[] { a.BuyFreq, a.BuyLot, a.BuyVal, avg(a.BuyVal, a.BuyLot), a.SellFreq, a.SellLot, a.SellVal, avg(a.SellVal, a.SellLot),
                nLot, nVal, avg(nVal, nLot), a.TotalLot, a.TotalVal, a.TotalFreq };
        }

        static double Pct(double chg, double prev)
        {
            return prev > 0 ? Math.Round(chg * 100.0 / prev, 2) : 0;
        }

        string NameOf(string stock)
        {
            Stock x;
            return St.Stocks.TryGetValue(stock ?? "", out x) ? x.Name : "";
        }

        string BrokerName(string code)
        {
            Broker b;
            return St.Brokers.TryGetValue(code ?? "", out b) ? b.Name : "";
        }

        int Lot(string stock)
        {
            Stock x;
            return St.Stocks.TryGetValue(stock ?? "", out x) ? x.Lot : 100;
        }

        /// <summary>The chart replies (hsfc, hifc) carry the day as yyyy-MM-dd.</summary>
        static string ChartDate(string yyyyMMdd)
        {
            return yyyyMMdd.Substring(0, 4) + "-" + yyyyMMdd.Substring(4, 2) + "-" + yyyyMMdd.Substring(6, 2);
        }

        /// <summary>hsfc, hsta and hbta hold the past days only: their screens add today's part themselves
        /// (the stock summary's bar, the live stta/brta rows).</summary>
        IEnumerable<string> HistRows(string r, string cmd, string user, string[] p)
        {
            string a = P(p, 0), b = P(p, 1), c = P(p, 2), d = P(p, 3);
            switch (cmd)
            {
                case "hstd":
                    foreach (DayStock x in StockDays(a, b).Where(x => InRange(x.Date, c, d)).OrderBy(x => x.Date))
                        yield return Wire.Line(r, "4", cmd, x.Date, user, x.Code, x.Board, x.Prev, x.Open, x.High, x.Low, x.Close, x.Close - x.Prev, Pct(x.Close - x.Prev, x.Prev), x.Freq, x.Volume, x.Value);
                    break;
                case "hsfc":
                    foreach (DayStock x in StockDays(a, b).Where(x => x.Date != St.Today && InRange(x.Date, c, null)).OrderBy(x => x.Date))
                        yield return Wire.Line(r, "4", cmd, ChartDate(x.Date), user, x.Code, x.Board, x.Prev, x.Open, x.High, x.Low, x.Close, x.Close - x.Prev, Pct(x.Close - x.Prev, x.Prev), x.Freq, x.Volume, x.Value);
                    break;
                case "hsrk":
                    foreach (DayStock x in StockDays(a, b).Where(x => x.Date == c).OrderByDescending(x => x.Value))
                        yield return Wire.Line(r, "4", cmd, x.Date, user, x.Code, x.Board, NameOf(x.Code), x.Prev, x.Open, x.High, x.Low, x.Close, x.Close - x.Prev, Pct(x.Close - x.Prev, x.Prev), x.Freq, x.Volume, x.Value);
                    break;
                case "hsts":
                    foreach (DayStock x in StockDays(a, b).Where(x => x.Date == c))
                        yield return Wire.Line(r, "4", cmd, x.Date, user, x.Code, x.Board, NameOf(x.Code), x.Open, x.Close, x.High, x.Low, x.Prev);
                    break;
                case "hidx":
                    foreach (DayIndex x in IndexDays(a).Where(x => InRange(x.Date, b, c)).OrderBy(x => x.Date))
                        yield return Wire.Line(r, "4", cmd, x.Date, user, x.Code, x.Open, x.High, x.Low, x.Close, Math.Round(x.Close - x.Prev, 3), x.Volume, x.Value);
                    break;
                case "hifc":
                    foreach (DayIndex x in IndexDays(a).Where(x => InRange(x.Date, b, null)).OrderBy(x => x.Date))
                        yield return Wire.Line(r, "4", cmd, ChartDate(x.Date), user, x.Code, x.Prev, x.Open, x.High, x.Low, x.Close, Math.Round(x.Close - x.Prev, 3), x.Freq, x.Volume, x.Value);
                    break;
                case "hsta":
                    foreach (IGrouping<string, DayBroker> g in BrokerDays("*", a, b).Where(x => x.Date != St.Today && InRange(x.Date, c, d)).GroupBy(x => x.Broker).OrderBy(x => x.Key))
                    {
                        Agg sum = new Agg();
                        foreach (DayBroker x in g) sum.Add(ToAgg(x));
                        yield return Wire.Line(new object[] { r, "4", cmd, c, user, a, BoardOr(b, "RG"), g.Key }.Concat(Ana(sum, Lot(a))).ToArray());
                    }
                    break;
                case "hbta":
                    foreach (IGrouping<string, DayBroker> g in BrokerDays(a, "*", b).Where(x => x.Date != St.Today && InRange(x.Date, c, d)).GroupBy(x => x.Stock).OrderBy(x => x.Key))
                    {
                        Agg sum = new Agg();
                        foreach (DayBroker x in g) sum.Add(ToAgg(x));
                        yield return Wire.Line(new object[] { r, "4", cmd, c, user, a, BoardOr(b, "RG"), g.Key, NameOf(g.Key) }.Concat(Ana(sum, Lot(g.Key))).ToArray());
                    }
                    break;
                case "hbrk":
                case "hbrs":
                    foreach (IGrouping<string, DayBroker> g in BrokerDays(a, "*", b).Where(x => x.Date == c).GroupBy(x => x.Broker).OrderBy(x => x.Key))
                    {
                        Agg s = new Agg();
                        foreach (DayBroker x in g) s.Add(ToAgg(x));
                        if (cmd == "hbrk")
                            yield return Wire.Line(r, "4", cmd, c, user, g.Key, BoardOr(b, "ALL"), BrokerName(g.Key), s.TotalFreq, s.TotalLot, s.TotalVal, s.BuyLot, s.BuyVal, s.SellLot, s.SellVal, s.BuyFreq, s.SellFreq, s.BuyVal - s.SellVal);
                        else
                            yield return Wire.Line(r, "4", cmd, c, user, g.Key, BoardOr(b, "ALL"), BrokerName(g.Key), s.BuyLot, s.SellLot, s.TotalLot, s.BuyFreq, s.SellFreq, s.TotalFreq, s.BuyVal, s.SellVal, s.BuyVal - s.SellVal);
                    }
                    break;
                case "hord":
                    if (c == St.Today)
                        foreach (Order o in St.Orders.Values.Where(o => State.Is(a, o.Stock) && State.Is(b, o.Board) && o.JatsNo != "").OrderBy(o => o.Seq))
                        {
                            Stock x = St.Stocks[o.Stock];
                            yield return Wire.Line(r, "4", cmd, c, user, o.Stock, o.Time, o.Board, o.JatsNo, o.Side, o.Investor, o.Price, o.Price > x.Prev ? "+" : o.Price < x.Prev ? "-" : "", o.Shares / x.Lot, o.Status, o.Broker);
                        }
                    break;
                case "htrd":
                    if (c == St.Today)
                        foreach (Trade t in St.Trades.Where(t => State.Is(a, t.Stock) && State.Is(b, t.Board)))
                            yield return Wire.Line(r, "4", cmd, c, user, t.Stock, t.Board, t.Time, t.No, t.Price, t.Change, t.Change > 0 ? "+" : t.Change < 0 ? "-" : "", t.Lots, t.BuyerType, t.BuyBroker, t.SellBroker, t.SellerType);
                    break;
            }
        }

        #endregion
    }
}
