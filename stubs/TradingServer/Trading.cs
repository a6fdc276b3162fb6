/*
 * Stand-in for the outside trading back end: orders, the order book and matching.
 * Orders meet the other side's best price with price-time priority; a trade updates both
 * orders, the stock's day figures, the accounts' cash and positions, and is pushed to the
 * subscribers of the market side and to the owners' transaction sessions.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TradingServer
{
    public class OrderInput
    {
        public string Stock, Board = "RG", AccountId, ClientId, Investor = "i", SendTime = "", Rule = "", RuleExp = "", Source = "";
        public int Side, OrderType, Split, SendTo;
        public long Lots, SplitStart, SplitStop, PartnerId;
        public double Price;
    }

    public partial class State
    {
        public void SeedOrder(Order o)
        {
            o.Id = nextOrderId++;
            o.JatsNo = (nextJats++).ToString();
            o.Date = Today;
            o.Seq = nextSeq++;
            o.Status = "0";
            o.LastUpdate = o.Time;
            Orders[o.Id] = o;
        }

        /// <summary>A resting order of another broker from the data file; seeds that cross trade at once,
        /// at the order's time of the data file (inside the day's session, whatever the hour the stand-in starts).</summary>
        public void EnterSeed(Order o)
        {
            SeedOrder(o);
            Match(o, o.Time);
        }

        static string BoardOf(int code)
        {
            return code == 1 ? "TN" : code == 2 ? "NG" : "RG";
        }

        public static string BoardOf(string code)
        {
            if (code == "0" || code == "1" || code == "2") return BoardOf(int.Parse(code));
            return string.IsNullOrEmpty(code) ? "RG" : code.ToUpperInvariant();
        }

        Order NewUserOrder(User requester, Account acc, Stock st, OrderInput inp)
        {
            Order o = new Order
            {
                Id = nextOrderId++, Stock = st != null ? st.Code : (inp.Stock ?? "").ToUpperInvariant(), Board = inp.Board, Side = inp.Side,
                Price = inp.Price, Shares = inp.Lots * (st != null ? st.Lot : 100), Broker = OwnBroker,
                Investor = inp.Investor == "a" ? "F" : "D", Date = Today, Time = Now, Account = acc,
                ClientId = acc != null ? acc.Owner.Id : inp.ClientId, InputBy = requester.Id, OrderType = inp.OrderType,
                PartnerId = inp.PartnerId, SplitQty = inp.Split
            };
            o.LastUpdate = o.Time;
            o.SendTime = o.Time;
            return o;
        }

        /// <summary>Checks a new order; null when it may go, else the reason.</summary>
        string Check(User requester, Account acc, Stock st, OrderInput inp, long extraShares = 0, double extraValue = 0)
        {
            if (st == null) return "Stock " + inp.Stock + " not found";
            if (st.Suspended) return "Stock " + st.Code + " is suspended";
            if (acc == null) return "Account " + inp.AccountId + " not allowed for " + requester.Id;
            if (inp.Side != 1 && inp.Side != 2) return "Invalid side";
            if (inp.Lots <= 0) return "Invalid quantity";
            if (inp.Board != "RG" && inp.Board != "TN" && inp.Board != "NG") return "Invalid board";
            if (inp.SendTo != 1 && !MarketOpen) return "Orders are not accepted now (trading status " + TradingStatus + ")";
            string p = CheckPrice(st, inp.Board, inp.Price);
            if (p != null) return p;
            long shares = inp.Lots * st.Lot;
            if (inp.Side == 1)
            {
                double need = shares * inp.Price * (1 + acc.CommissionBuy) - extraValue;
                double power = BuyingPower(acc);
                if (need > power + 1e-6) return "Insufficient trading limit (need " + Wire.Num(Math.Round(need)) + ", available " + Wire.Num(Math.Floor(power)) + ")";
            }
            else
            {
                long have = acc.Pos(st.Code).Balance - OpenSellShares(acc, st.Code) + extraShares;
                if (shares > have) return "Insufficient stock balance (" + (have / st.Lot) + " lot available)";
            }
            return null;
        }

        /// <summary>New regular order (odrr). Returns the orders made (rejected ones too) and the reason for a reject.</summary>
        public List<Order> NewOrder(User requester, OrderInput inp, out string error)
        {
            List<Order> made = new List<Order>();
            Stock st;
            Stocks.TryGetValue(inp.Stock ?? "", out st);
            Account acc = AccountFor(requester, inp.AccountId);
            error = Check(requester, acc, st, inp);
            if (error == null && inp.Board == "NG") error = "Negotiated board orders go through the negotiated deal entry";

            if (error == null && !string.IsNullOrEmpty(inp.Rule) && inp.Rule != "0")
            {
                error = NewRuleOrder(requester, acc, st, inp);
                return made;
            }

            if (error != null && error.StartsWith("Insufficient trading limit") && acc.CreditLimit > 0 && inp.SendTo != 1)
            {
                // Over the limit of an account with a credit line: the order waits for approval (status 10) instead of a reject.
                Order w = NewUserOrder(requester, acc, st, inp);
                w.Status = "10";
                w.Message = error;
                Orders[w.Id] = w;
                made.Add(w);
                PublishOrder(w, "i");
                PublishApproval(w, "i");
                error = null;
                return made;
            }

            if (error != null)
            {
                if (acc != null)
                {
                    Order r = NewUserOrder(requester, acc, st, inp);
                    r.Status = "8";
                    r.Message = error;
                    Orders[r.Id] = r;
                    made.Add(r);
                    PublishOrder(r, "i");
                }
                return made;
            }

            foreach (long lots in SplitLots(inp))
            {
                OrderInput piece = inp;
                Order o = NewUserOrder(requester, acc, st, inp);
                o.Shares = lots * st.Lot;
                o.Seq = nextSeq++;
                if (inp.SendTo == 1)
                {
                    o.Status = "16";
                    o.InBasket = true;
                    o.SendTime = inp.SendTime;
                    Orders[o.Id] = o;
                    PublishOrder(o, "i");
                }
                else
                {
                    Enter(o);
                }
                made.Add(o);
            }
            return made;
        }

        IEnumerable<long> SplitLots(OrderInput inp)
        {
            if (inp.Split <= 1 || inp.Lots < inp.Split)
            {
                yield return inp.Lots;
                yield break;
            }
            long left = inp.Lots;
            Random rnd = new Random((int)(inp.Lots * 31 + inp.Split));
            for (int i = inp.Split; i > 0 && left > 0; i--)
            {
                long piece;
                if (i == 1) piece = left;
                else if (inp.SplitStart > 0 && inp.SplitStop >= inp.SplitStart)
                    piece = Math.Min(left - (i - 1), Math.Max(1, rnd.Next((int)inp.SplitStart, (int)inp.SplitStop + 1)));
                else
                    piece = left / i;
                if (piece <= 0) piece = 1;
                left -= piece;
                yield return piece;
            }
        }

        /// <summary>Puts an accepted order on the market: JATS number, book, matching.</summary>
        void Enter(Order o, string flag = "i")
        {
            Dictionary<string, long[]> before = Levels(o.Stock, o.Board);
            o.JatsNo = (nextJats++).ToString();
            o.Status = "0";
            o.Time = Now;
            o.LastUpdate = o.Time;
            if (o.Seq == 0) o.Seq = nextSeq++;
            Orders[o.Id] = o;
            if (o.IsUsers) PublishOrder(o, flag);
            PublishOrderEvent(o, "+");
            Match(o);
            PublishBookDiff(o.Stock, o.Board, before);
            PublishQuote(o.Stock, o.Board);
        }

        void Match(Order o, string time = null)
        {
            while (o.Remaining > 0 && o.Open)
            {
                Order best = Orders.Values
                    .Where(x => x != o && x.Open && x.Remaining > 0 && x.Side != o.Side && x.Board == o.Board
                        && string.Equals(x.Stock, o.Stock, StringComparison.OrdinalIgnoreCase)
                        && (o.Side == 1 ? x.Price <= o.Price : x.Price >= o.Price))
                    .OrderBy(x => o.Side == 1 ? x.Price : -x.Price).ThenBy(x => x.Seq)
                    .FirstOrDefault();
                if (best == null) break;
                long qty = Math.Min(o.Remaining, best.Remaining);
                if (o.Side == 1) Execute(o, best, qty, best.Price, "B", time);
                else Execute(best, o, qty, best.Price, "S", time);
            }
        }

        void Execute(Order buy, Order sell, long shares, double price, string aggressor, string time = null)
        {
            Stock st = Stocks[buy.Stock];
            time = time ?? Now;
            Trade t = new Trade
            {
                No = nextTrade++, Time = time, Stock = st.Code, Board = buy.Board, Price = price, Shares = shares, Lots = shares / st.Lot,
                Buy = buy, Sell = sell, BuyBroker = buy.Broker, SellBroker = sell.Broker, BuyerType = buy.Investor, SellerType = sell.Investor,
                Aggressor = aggressor, Change = price - st.Prev
            };
            Trades.Add(t);

            foreach (Order o in new[] { buy, sell })
            {
                o.PriceMatch = (o.PriceMatch * o.Matched + price * shares) / (o.Matched + shares);
                o.Matched += shares;
                o.Status = o.Remaining == 0 ? "2" : "1";
                o.LastMatchTime = time;
                o.LastUpdate = time;
            }

            t.BuyLeaves = buy.Remaining;
            t.SellLeaves = sell.Remaining;

            BoardStat b = st.Board(buy.Board);
            if (b.Freq == 0) b.Open = price;
            b.High = Math.Max(b.High, price);
            b.Low = b.Low == 0 ? price : Math.Min(b.Low, price);
            b.Last = price;
            b.Freq++;
            b.Volume += t.Lots;
            b.Value += price * shares;

            double value = price * shares;
            if (buy.Account != null)
            {
                Position p = buy.Account.Pos(st.Code);
                long bal = p.Balance;
                p.AvgPrice = bal + shares > 0 ? (p.AvgPrice * Math.Max(bal, 0) + value) / (Math.Max(bal, 0) + shares) : price;
                p.BuyShares += shares;
                buy.Account.Cash -= value * (1 + buy.Account.CommissionBuy);
            }
            if (sell.Account != null)
            {
                Position p = sell.Account.Pos(st.Code);
                p.SellShares += shares;
                sell.Account.Cash += value * (1 - sell.Account.CommissionSell);
            }

            PublishTrade(t);
            foreach (Order o in new[] { buy, sell })
            {
                PublishOrderEvent(o, o.Remaining == 0 ? "D" : "P");
                if (o.IsUsers)
                {
                    PublishOrder(o, "u");
                    PublishUserTrade(o.Account.Owner, t, o);
                    PublishLimit(o.Account.Owner);
                }
            }
            UpdateIndices(st);
            CheckRules(st.Code);
        }

        public Order OwnOrder(User u, long id)
        {
            Order o;
            if (!Orders.TryGetValue(id, out o) || o.Account == null) return null;
            if (o.Account.Owner != u && u.Type != "U") return null;
            return o;
        }

        /// <summary>Answer to an order waiting for approval (odap): "1"/"a" puts it on the market, "0"/"r" rejects it.</summary>
        public string Approve(User u, long id, string action)
        {
            Order o = OwnOrder(u, id);
            if (o == null || o.Status != "10") return "Order " + id + " is not waiting for approval";
            PublishApproval(o, "d");
            if (action == "1" || action == "a")
            {
                o.Message = "Approved by " + u.Login;
                Enter(o, "u");
                return null;
            }
            o.Status = "8";
            o.Message = "Rejected by " + u.Login;
            o.LastUpdate = Now;
            PublishOrder(o, "u");
            return null;
        }

        /// <summary>Withdraw (odrw): the rest of the order leaves the book.</summary>
        public string Withdraw(User u, long id)
        {
            Order o = OwnOrder(u, id);
            if (o == null) return "Order " + id + " not found";
            if (o.Status == "16" || o.Status == "13")
            {
                o.Status = "17";
                o.WithdrawTime = Now;
                o.LastUpdate = o.WithdrawTime;
                PublishOrder(o, "u");
                PublishLimit(u);
                return null;
            }
            if (!o.Open) return "Order " + id + " can not be withdrawn (status " + o.Status + ")";
            Dictionary<string, long[]> before = Levels(o.Stock, o.Board);
            o.Status = "4";
            o.WithdrawTime = Now;
            o.LastUpdate = o.WithdrawTime;
            PublishOrder(o, "u");
            PublishOrderEvent(o, "C");
            PublishBookDiff(o.Stock, o.Board, before);
            PublishQuote(o.Stock, o.Board);
            PublishLimit(u);
            return null;
        }

        /// <summary>Amend (odra): the order is closed as amended and a new order takes its place with the new price and quantity.</summary>
        public string Amend(User u, long id, long lots, double price, out Order next)
        {
            next = null;
            Order o = OwnOrder(u, id);
            if (o == null) return "Order " + id + " not found";
            bool basket = o.Status == "16";
            if (!o.Open && !basket) return "Order " + id + " can not be amended (status " + o.Status + ")";
            Stock st = Stocks[o.Stock];
            long shares = lots * st.Lot;
            if (shares <= o.Matched) return "New quantity must be above the matched quantity (" + (o.Matched / st.Lot) + " lot)";
            string p = CheckPrice(st, o.Board, price);
            if (p != null) return p;
            OrderInput inp = new OrderInput { Stock = o.Stock, Board = o.Board, Side = o.Side, Lots = (shares - o.Matched) / st.Lot, Price = price, AccountId = o.Account.Id, Investor = o.Investor == "F" ? "a" : "i", SendTo = basket ? 1 : 0 };
            string c = Check(u, o.Account, st, inp, o.Side == 2 ? o.Remaining : 0, o.Side == 1 ? o.Remaining * o.Price * (1 + o.Account.CommissionBuy) : 0);
            if (c != null) return c;

            Dictionary<string, long[]> before = Levels(o.Stock, o.Board);
            next = new Order
            {
                Id = nextOrderId++, Stock = o.Stock, Board = o.Board, Side = o.Side, Price = price, Shares = shares, Matched = o.Matched,
                PriceMatch = o.PriceMatch, Broker = o.Broker, Investor = o.Investor, Date = Today, Time = Now, Account = o.Account,
                ClientId = o.ClientId, InputBy = u.Id, OrderType = o.OrderType, PrevId = o.Id, InBasket = o.InBasket, SplitQty = o.SplitQty
            };
            o.Status = "5";
            o.NextId = next.Id;
            o.AmendTime = next.Time;
            o.LastUpdate = next.Time;
            PublishOrder(o, "u");
            PublishOrderEvent(o, "C");
            PublishBookDiff(o.Stock, o.Board, before);
            next.Seq = nextSeq++;
            if (basket)
            {
                next.Status = "16";
                Orders[next.Id] = next;
                PublishOrder(next, "i");
            }
            else
            {
                Enter(next);
            }
            PublishLimit(u);
            return null;
        }

        /// <summary>Send a basket order to the market (odrs).</summary>
        public string SendBasket(User u, long id)
        {
            Order o = OwnOrder(u, id);
            if (o == null) return "Order " + id + " not found";
            if (o.Status != "16") return "Order " + id + " is not in the basket";
            if (!MarketOpen) return "Orders are not accepted now (trading status " + TradingStatus + ")";
            Stock st = Stocks[o.Stock];
            string p = CheckPrice(st, o.Board, o.Price);
            if (p != null) return p;
            o.InBasket = false;
            Enter(o, "u");
            PublishLimit(u);
            return null;
        }

        #region book

        /// <summary>Price levels of one stock and board: key "B|price" / "S|price" -> [lots, orders].</summary>
        public Dictionary<string, long[]> Levels(string stock, string board)
        {
            Dictionary<string, long[]> d = new Dictionary<string, long[]>();
            Stock st;
            if (!Stocks.TryGetValue(stock, out st)) return d;
            foreach (Order o in Orders.Values)
            {
                if (!o.Open || o.Remaining <= 0 || o.Board != board || !string.Equals(o.Stock, stock, StringComparison.OrdinalIgnoreCase)) continue;
                string k = (o.Side == 1 ? "B|" : "S|") + Wire.Num(o.Price);
                long[] v;
                if (!d.TryGetValue(k, out v)) { v = new long[2]; d[k] = v; }
                v[0] += o.Remaining / st.Lot;
                v[1]++;
            }
            return d;
        }

        public IEnumerable<Order> BookOrders(string stock, string board, int side)
        {
            return Orders.Values.Where(o => o.Open && o.Remaining > 0 && o.Side == side && o.Board == board && string.Equals(o.Stock, stock, StringComparison.OrdinalIgnoreCase))
                .OrderBy(o => side == 1 ? -o.Price : o.Price).ThenBy(o => o.Seq);
        }

        public double[] Best(string stock, string board)
        {
            Order b = BookOrders(stock, board, 1).FirstOrDefault();
            Order s = BookOrders(stock, board, 2).FirstOrDefault();
            Stock st = Stocks[stock];
            double bp = b != null ? b.Price : 0, sp = s != null ? s.Price : 0;
            double bv = b != null ? BookOrders(stock, board, 1).Where(x => x.Price == bp).Sum(x => x.Remaining) / st.Lot : 0;
            double sv = s != null ? BookOrders(stock, board, 2).Where(x => x.Price == sp).Sum(x => x.Remaining) / st.Lot : 0;
            return new[] { bp, sp, bv, sv };
        }

        #endregion

        #region rule orders

        string NewRuleOrder(User u, Account acc, Stock st, OrderInput inp)
        {
            if (ParseRule(inp.Rule) == null) return "Invalid order rule " + inp.Rule;
            RuleOrder r = new RuleOrder
            {
                Id = nextRule++, Stock = st.Code, Board = inp.Board, PriceRule = inp.Rule, RuleDate = TradingDate.ToString("yyyy-MM-dd") + " " + Now,
                ExpDate = string.IsNullOrEmpty(inp.RuleExp) ? TradingDate.ToString("yyyy-MM-dd") : inp.RuleExp, Side = inp.Side, Session = inp.OrderType,
                SplitQty = inp.Split, Lots = inp.Lots, Price = inp.Price, Account = acc, InputBy = u.Id
            };
            RuleOrders.Add(r);
            PublishRule(r, "i");
            CheckRules(st.Code);
            return null;
        }

        /// <summary>"&gt;= 1500" style or "1450~1500": returns [op, a, b] or null.</summary>
        static object[] ParseRule(string rule)
        {
            rule = (rule ?? "").Trim();
            if (rule.Contains("~"))
            {
                string[] p = rule.Split('~');
                double lo = Wire.ToDouble(p[0]), hi = Wire.ToDouble(p[1]);
                if (lo <= 0 || hi < lo) return null;
                return new object[] { "~", lo, hi };
            }
            foreach (string op in new[] { ">=", "<=", "=", ">", "<" })
            {
                if (rule.StartsWith(op))
                {
                    double v = Wire.ToDouble(rule.Substring(op.Length));
                    if (v <= 0) return null;
                    return new object[] { op, v, v };
                }
            }
            return null;
        }

        static bool RuleHolds(object[] r, double last)
        {
            double a = (double)r[1], b = (double)r[2];
            switch ((string)r[0])
            {
                case "~": return last >= a && last <= b;
                case ">=": return last >= a;
                case "<=": return last <= a;
                case ">": return last > a;
                case "<": return last < a;
                default: return last == a;
            }
        }

        /// <summary>Fires the active rule orders of a stock whose condition the last price meets.</summary>
        public void CheckRules(string stock)
        {
            Stock st;
            if (!Stocks.TryGetValue(stock, out st)) return;
            BoardStat rg;
            if (!st.Boards.TryGetValue("RG", out rg) || rg.Last <= 0) return;
            foreach (RuleOrder r in RuleOrders.Where(x => x.Stock == st.Code && x.MatchTime == "" && x.WithdrawTime == "").ToList())
            {
                if (string.CompareOrdinal(r.ExpDate.Replace("-", ""), Today) < 0) continue;
                object[] rule = ParseRule(r.PriceRule);
                if (rule == null || !RuleHolds(rule, rg.Last)) continue;
                r.MatchTime = Now;
                OrderInput inp = new OrderInput { Stock = r.Stock, Board = r.Board, Side = r.Side, Lots = r.Lots, Price = r.Price, AccountId = r.Account.Id, OrderType = r.Session, Split = r.SplitQty };
                string error;
                List<Order> made = NewOrder(r.Account.Owner, inp, out error);
                foreach (Order o in made) { o.RuleId = r.Id.ToString(); r.OrderIds.Add(o.Id); }
                if (made.Count > 0) r.NextOrderId = made[0].Id;
                PublishRule(r, "u");
            }
        }

        public string WithdrawRule(User u, long id)
        {
            RuleOrder r = RuleOrders.FirstOrDefault(x => x.Id == id && (x.Account.Owner == u || u.Type == "U"));
            if (r == null) return "Rule order " + id + " not found";
            if (r.MatchTime != "" || r.WithdrawTime != "") return "Rule order " + id + " is no longer active";
            r.WithdrawTime = Now;
            PublishRule(r, "u");
            return null;
        }

        public string AmendRule(User u, long id, double price, long lots, string rule, string exp)
        {
            RuleOrder r = RuleOrders.FirstOrDefault(x => x.Id == id && (x.Account.Owner == u || u.Type == "U"));
            if (r == null) return "Rule order " + id + " not found";
            if (r.MatchTime != "" || r.WithdrawTime != "") return "Rule order " + id + " is no longer active";
            if (!string.IsNullOrEmpty(rule) && ParseRule(rule) == null) return "Invalid order rule " + rule;
            if (lots <= 0) return "Invalid quantity";
            string p = CheckPrice(Stocks[r.Stock], r.Board, price);
            if (p != null) return p;
            r.Price = price;
            r.Lots = lots;
            if (!string.IsNullOrEmpty(rule)) r.PriceRule = rule;
            if (!string.IsNullOrEmpty(exp)) r.ExpDate = exp;
            r.AmendTime = Now;
            PublishRule(r, "u");
            CheckRules(r.Stock);
            return null;
        }

        #endregion

        #region negotiated deals

        /// <summary>
        /// Negotiated deal entry (odnr). Flag 0 offers a deal to a counterparty; when the
        /// counterparty is one of this broker's users, it appears in their negotiation list.
        /// Flag 1 confirms a deal offered to this user (by JATS deal number), which trades on NG.
        /// </summary>
        public string NegDealInput(User u, Dictionary<string, string> f, out NegDeal deal)
        {
            deal = null;
            string flag = Wire.Get(f, "0");
            Stock st;
            Stocks.TryGetValue(Wire.Get(f, "1"), out st);
            int side = Wire.ToInt(Wire.Get(f, "2"));
            // The deal tickets send the quantity in shares.
            long lots = Wire.ToLong(Wire.Get(f, "3")) / (st != null && st.Lot > 0 ? st.Lot : 1);
            double price = Wire.ToDouble(Wire.Get(f, "4"));
            Account acc = AccountFor(u, Wire.Get(f, "6"));
            OrderInput inp = new OrderInput { Stock = Wire.Get(f, "1"), Board = "NG", Side = side, Lots = lots, Price = price, AccountId = Wire.Get(f, "6"), Investor = Wire.Get(f, "7") };

            if (flag == "1")
            {
                NegDeal offered = NegDeals.FirstOrDefault(d => d.JatsDealNo == Wire.Get(f, "9") && d.Status == "0");
                if (offered == null) return "Negotiated deal " + Wire.Get(f, "9") + " not found";
                Order own;
                Orders.TryGetValue(offered.OrderId, out own);
                if (own != null && own.Account != null && own.Account.Owner == u) return "A deal can not be confirmed by its own side";
                // The confirmation names only the deal: its stock, side, price and quantity are the deal's.
                Stocks.TryGetValue(offered.Stock, out st);
                inp.Stock = offered.Stock;
                inp.Side = offered.Side == "B" ? 2 : 1;
                inp.Lots = offered.Shares / st.Lot;
                inp.Price = offered.Price;
                string c = Check(u, acc, st, inp);
                if (c != null) return c;
                Order mine = NewUserOrder(u, acc, st, inp);
                mine.Board = "NG";
                mine.JatsNo = (nextJats++).ToString();
                mine.Seq = nextSeq++;
                mine.ContraBroker = own != null ? own.Broker : offered.ContraBroker;
                Orders[mine.Id] = mine;
                PublishOrder(mine, "i");
                Order other = own ?? SeedContra(offered, st);
                offered.Status = "1";
                offered.Text = "Matched";
                if (inp.Side == 1) Execute(mine, other, mine.Shares, offered.Price, "B");
                else Execute(other, mine, mine.Shares, offered.Price, "S");
                PublishDeal(offered, "u");
                deal = offered;
                return null;
            }

            string check = Check(u, acc, st, inp);
            if (check != null) return check;
            string contraUser = Wire.Get(f, "8");
            string contraBroker = Wire.Get(f, "9");
            if (string.IsNullOrEmpty(contraBroker)) contraBroker = OwnBroker;
            Order o = NewUserOrder(u, acc, st, inp);
            o.Board = "NG";
            o.JatsNo = (nextJats++).ToString();
            o.Seq = nextSeq++;
            o.ContraBroker = contraBroker;
            o.Status = "0";
            Orders[o.Id] = o;
            PublishOrder(o, "i");
            deal = new NegDeal
            {
                Id = nextDeal++, OrderId = o.Id, Time = Now, JatsDealNo = "N" + o.JatsNo, ContraBroker = OwnBroker, ContraTrader = u.Id,
                Stock = st.Code, Side = side == 1 ? "B" : "S", Price = price, Shares = o.Shares, Account = Wire.Get(f, "10"), Status = "0",
                Text = "Waiting for confirmation", Customer = contraUser, SettleDate = Wire.Get(f, "11"), Instruction = Wire.Get(f, "12")
            };
            NegDeals.Add(deal);
            PublishDeal(deal, "i");
            return null;
        }

        Order SeedContra(NegDeal d, Stock st)
        {
            Order o = new Order { Broker = d.ContraBroker, Side = d.Side == "B" ? 1 : 2, Stock = st.Code, Board = "NG", Price = d.Price, Shares = d.Shares, Time = Now };
            SeedOrder(o);
            return o;
        }

        public IEnumerable<NegDeal> DealsFor(User u)
        {
            return NegDeals.Where(d =>
            {
                Order o;
                bool own = Orders.TryGetValue(d.OrderId, out o) && o.Account != null && o.Account.Owner == u;
                return own || string.Equals(d.Customer, u.Id, StringComparison.OrdinalIgnoreCase) || string.Equals(d.Customer, u.Login, StringComparison.OrdinalIgnoreCase) || u.Type == "U";
            });
        }

        #endregion

        #region advertising

        /// <summary>Advertising order (odar): shown on the NG board, it never matches by itself.</summary>
        public Order Advertise(User u, Dictionary<string, string> f, out string error)
        {
            Stock st;
            Stocks.TryGetValue(Wire.Get(f, "0"), out st);
            // The advertising ticket sends its quantity in shares.
            OrderInput inp = new OrderInput { Stock = Wire.Get(f, "0"), Board = "NG", Side = Wire.ToInt(Wire.Get(f, "1")), Lots = Wire.ToLong(Wire.Get(f, "2")) / (st != null && st.Lot > 0 ? st.Lot : 1), OrderType = Wire.ToInt(Wire.Get(f, "3")), Price = Wire.ToDouble(Wire.Get(f, "4")), AccountId = Wire.Get(f, "7"), Investor = Wire.Get(f, "6") };
            Account acc = AccountFor(u, inp.AccountId);
            error = Check(u, acc, st, inp);
            if (error != null) return null;
            Order o = NewUserOrder(u, acc, st, inp);
            o.Board = "NG";
            o.HandlInst = "2";
            o.JatsNo = (nextJats++).ToString();
            o.Seq = nextSeq++;
            o.Status = "0";
            Orders[o.Id] = o;
            PublishOrder(o, "i");
            PublishOrderEvent(o, "+");
            return o;
        }

        #endregion

        #region order split

        public string SplitOrder(User u, Dictionary<string, string> f)
        {
            long id = Wire.ToLong(Wire.Get(f, "1"));
            Order o = OwnOrder(u, id);
            if (o == null) return "Order " + id + " not found";
            if (Wire.Get(f, "0") == "1" || Wire.Get(f, "0").ToUpperInvariant() == "D")
            {
                int n = Splits.RemoveAll(s => s.OrderId == id);
                if (n > 0) PublishOrder(o, "u");
                return n == 0 ? "Order " + id + " has no split" : null;
            }
            long done = o.Matched - Splits.Where(s => s.OrderId == id).Sum(s => s.Shares);
            List<OrderSplit> add = new List<OrderSplit>();
            for (int i = 0; i < 3; i++)
            {
                string accId = Wire.Get(f, (2 + i).ToString());
                long shares = Wire.ToLong(Wire.Get(f, (5 + i).ToString()));
                if (string.IsNullOrEmpty(accId) || shares <= 0) continue;
                Account a = AccountFor(u, accId);
                if (a == null) return "Account " + accId + " not allowed";
                add.Add(new OrderSplit { Id = NewId(), Date = Today, OrderId = id, OrderShares = o.Shares, DoneShares = o.Matched, Shares = shares, Account = a, By = u });
            }
            if (add.Count == 0) return "Nothing to split";
            if (add.Sum(s => s.Shares) > done) return "Split quantity is above the matched quantity left (" + done + " shares)";
            foreach (OrderSplit s in add) s.Count = add.Count;
            Splits.AddRange(add);
            PublishOrder(o, "u");
            return null;
        }

        #endregion
    }
}
