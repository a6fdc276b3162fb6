/*
 * Stand-in for the outside trading back end: the transaction gateway.
 * Requests are ref|2|cmd|user|r/s/u|key(3)value(4)...; replies echo the request's reference,
 * lists end with "lsst" where the client waits for it, and order, trade and limit changes are
 * pushed to the user's sessions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TradingServer
{
    /// <summary>
    /// Turns each pipe-split request into a Req and dispatches it by its lower-cased command
    /// through the handlers table; any command in NeedsPin is refused with an error message until
    /// the session user's Pin2Ok is set, and an unknown command is only logged. List handlers send
    /// one line per item under the request reference, then an end line from End; type "u" only
    /// unsubscribes and sends nothing, while "s" subscribes before sending. Most changes are
    /// delegated to State, whose non-null error string becomes an "e" message, and results are
    /// pushed through server.Trans.
    /// </summary>
    public class TransGateway
    {
        readonly Server server;
        State St { get { return server.State; } }
        readonly Dictionary<string, Action<Session, Req>> handlers = new Dictionary<string, Action<Session, Req>>();

        public class Req
        {
            public string Ref, Cmd, User, Type;
            public Dictionary<string, string> F;
            public string this[string key] { get { return Wire.Get(F, key); } }
        }

        /// <summary>Requests that change orders or money go through only after a PIN login (pin2).</summary>
        static readonly HashSet<string> NeedsPin = new HashSet<string> { "odrr", "odra", "odrw", "odrs", "oduw", "odua", "odnr", "odar", "spmo", "cwdr", "cwdc", "epno", "epao", "epco" };

        public TransGateway(Server server)
        {
            this.server = server;
            handlers["odlr"] = OrderList;
            handlers["tdlr"] = TradeList;
            handlers["odrr"] = NewOrder;
            handlers["odra"] = Amend;
            handlers["odrw"] = Withdraw;
            handlers["odrs"] = SendBasket;
            handlers["odal"] = ApprovalList;
            handlers["odap"] = ApprovalConfirm;
            handlers["rolr"] = RuleList;
            handlers["oduw"] = RuleWithdraw;
            handlers["odua"] = RuleAmend;
            handlers["nglr"] = DealList;
            handlers["odnr"] = DealInput;
            handlers["odar"] = Advertise;
            handlers["spmo"] = SplitOrder;
            handlers["osls"] = SplitList;
            handlers["tstk"] = StockData;
            handlers["stkg"] = Favourites;
            handlers["prtl"] = PortfolioLimit;
            handlers["prsi"] = PortfolioStock;
            handlers["prdt"] = PortfolioDetail;
            handlers["clps"] = ClientPosition;
            handlers["caid"] = AccountInfo;
            handlers["pin2"] = Pin2;
            handlers["chp1"] = ChangePassword;
            handlers["chp2"] = ChangePassword;
            handlers["horu"] = HistRules;
            handlers["horl"] = HistRuleOrders;
            handlers["hols"] = HolidayList;
            handlers["urdt"] = LinkList;
            handlers["cwdr"] = CashWithdraw;
            handlers["cwls"] = CashWithdrawList;
            handlers["cwdc"] = CashWithdrawCancel;
            handlers["dpsc"] = DepositConfirm;
            handlers["epls"] = IpoList;
            handlers["epdt"] = IpoDetail;
            handlers["epno"] = IpoNewOrder;
            handlers["epao"] = IpoAmend;
            handlers["epco"] = IpoCancel;
            handlers["epol"] = IpoOrderList;
            handlers["epcp"] = IpoConfirm;
            handlers["rptf"] = Report;
        }

        public void Handle(Session s, string[] f)
        {
            Req q = new Req { Ref = f[0], Cmd = Wire.Field(f, 2).ToLowerInvariant(), User = Wire.Field(f, 3), Type = Wire.Field(f, 4).ToLowerInvariant(), F = Wire.ParseBody(Wire.Field(f, 5)) };
            Action<Session, Req> h;
            if (NeedsPin.Contains(q.Cmd) && !s.User.Pin2Ok)
            {
                Error(s, "PIN", "PIN not yet authenticated - transaction not allowed");
                return;
            }
            if (handlers.TryGetValue(q.Cmd, out h)) h(s, q);
            else server.Log("tg " + s.Peer + " no handler for " + q.Cmd);
        }

        string Uid(Session s) { return s.User.Id; }

        /// <summary>Log form of a request with its PIN and passwords hidden.</summary>
        public static string Mask(string line)
        {
            string[] f = line.Split('|');
            string cmd = Wire.Field(f, 2).ToLowerInvariant();
            string[] keys = cmd == "pin2" ? new[] { "1" } : cmd == "chp1" || cmd == "chp2" ? new[] { "1", "2" } : cmd == "cwdr" ? new[] { "8" } : null;
            if (keys == null || f.Length < 6) return line;
            Dictionary<string, string> d = Wire.ParseBody(f[5]);
            foreach (string k in keys) if (d.ContainsKey(k)) d[k] = "***";
            f[5] = Wire.Body(d.SelectMany(kv => new object[] { kv.Key, kv.Value }).ToArray());
            return string.Join("|", f);
        }

        void Error(Session s, string title, string text)
        {
            s.Send(St.TransMessageLine(s.User, "e", title, text));
        }

        void End(Session s, Req q, string cmd)
        {
            s.Send(State.ListIdentity(q.Ref, Uid(s), cmd, "1"));
        }

        public static string TimeLine(User u)
        {
            return Wire.Line("0", "2", "tm", u != null ? u.Id : "", "i", Wire.Body("0", "TS", "1", State.Now));
        }

        static string Status(string user, string server, string status, string text)
        {
            return Wire.Line("0", "2", "tsst", user, "i", Wire.Body("0", server, "1", status, "2", text));
        }

        /// <summary>What a user gets after the gateway login: members, parameters, access, links, texts, limit, then the server statuses.</summary>
        public void Welcome(Session s)
        {
            User u = s.User;
            State st = St;
            foreach (Account a in st.VisibleAccounts(u))
                s.Send(Wire.Line("0", "2", "mlst", u.Id, "i", Wire.Body("0", a.Id, "1", a.Owner.Id, "2", u.Type == "U" ? u.Id : "", "3", a.Owner.Login,
                    "4", a.Owner.FullName, "5", a.Type.ToLowerInvariant(), "6", a.Owner.Type, "7", a.Owner.Level, "8", "A", "9", "1", "10", a.Investor,
                    "11", a.Name, "12", a.Owner.Login, "13", a.Office, "14", "Head Office")));
            s.Send(Wire.Line("0", "2", "cupi", u.Id, "i", Wire.Body("0", u.Id, "1", u.AllowMock ? 1 : 0, "2", u.SessionMinutes, "3", 0, "4", 1, "5", 1,
                "6", 10, "7", 1, "8", 50000000, "9", 5000000, "10", 1, "11", 1, "12", 1, "13", 5)));
            foreach (Account a in u.Accounts)
                s.Send(Wire.Line("0", "2", "cudi", u.Id, "i", Wire.Body("0", u.Id, "1", a.Id, "2", u.Email,
                    "3", a.BankName, "4", a.BankAccount, "5", a.BankHolder, "6", "", "7", "", "8", "")));
            foreach (AccessRule r in st.Access)
                s.Send(Wire.Line("0", "2", "uacl", u.Id, "i", Wire.Body("0", r.Id, "1", r.Level, "2", r.Form, "3", r.Control, "4", r.ControlType, "5", r.SubMember, "6", r.Allow, "7", r.App)));
            foreach (LinkItem l in st.Links)
                s.Send(LinkLine("0", u.Id, l));
            foreach (BankItem b in st.Banks)
                s.Send(Wire.Line("0", "2", "brbl", u.Id, "i", Wire.Body("0", b.Id, "1", b.Code, "2", b.Name, "3", b.AccountNo, "4", b.AccountName)));
            foreach (TextItem t in st.RunningText)
                s.Send(Wire.Line("0", "2", "rnte", u.Id, "i", Wire.Body("0", t.Type, "1", t.Time, "2", t.Content, "3", t.Expired, "4", t.Status)));
            foreach (TextItem t in st.DailyAlerts)
                s.Send(Wire.Line("0", "2", "dalr", u.Id, "i", Wire.Body("0", t.Type, "1", t.Time, "2", t.Content, "3", t.To, "4", t.Status)));
            foreach (NewsItem n in st.Notifications)
                s.Send(Wire.Line("0", "2", "dtnf", u.Id, "i", Wire.Body("0", n.Type, "1", n.Content)));
            s.Send(st.TradingLimitLine("0", u));
            s.Send(TimeLine(u));
            s.Send(Status(u.Id, "JT", "1", "JATS connected"));
            s.Send(Status(u.Id, "MI", "1", "Market info connected"));
            s.Send(Status(u.Id, "TD", st.TradingStatus, "Trading status"));
            s.Send(Status(u.Id, "TS", "1", "Trading server online"));
        }

        string LinkLine(string r, string user, LinkItem l)
        {
            return Wire.Line(r, "2", "urdt", user, "i", Wire.Body("0", l.Type, "1", l.Name, "2", l.Url));
        }

        #region orders

        void OrderList(Session s, Req q)
        {
            if (q.Type == "u") { s.Unsubscribe("odlr", "", ""); return; }
            if (q.Type == "s") s.Subscribe("odlr", "", "");
            foreach (Order o in St.VisibleOrders(s.User)) s.Send(St.OrderListLine(q.Ref, Uid(s), "i", o));
            End(s, q, "odlr");
        }

        void TradeList(Session s, Req q)
        {
            if (q.Type == "u") { s.Unsubscribe("tdlr", "", ""); return; }
            if (q.Type == "s") s.Subscribe("tdlr", "", "");
            string order = q["0"];
            foreach (Trade t in St.Trades)
            {
                foreach (Order o in new[] { t.Buy, t.Sell })
                {
                    if (o.Account == null || (o.Account.Owner != s.User && s.User.Type != "U")) continue;
                    if (!State.Any(order) && o.Id.ToString() != order) continue;
                    s.Send(St.TradeListLine(q.Ref, Uid(s), "i", t, o));
                }
            }
            End(s, q, "tdlr");
        }

        void NewOrder(Session s, Req q)
        {
            OrderInput inp = new OrderInput
            {
                Stock = q["0"].Trim().ToUpperInvariant(), Board = State.BoardOf(q["1"]), Side = Wire.ToInt(q["2"]), Lots = Wire.ToLong(q["3"]),
                OrderType = Wire.ToInt(q["4"]), Price = Wire.ToDouble(q["5"]), ClientId = q["6"], Split = Wire.ToInt(q["7"]),
                SplitStart = Wire.ToLong(q["8"]), SplitStop = Wire.ToLong(q["9"]), SendTo = Wire.ToInt(q["10"]), SendTime = q["11"],
                Rule = q["12"].Trim(), RuleExp = q["13"], Investor = q["14"], AccountId = q["15"], Source = q["16"], PartnerId = Wire.ToLong(q["17"])
            };
            string error;
            List<Order> made = St.NewOrder(s.User, inp, out error);
            Order first = made.FirstOrDefault();
            s.Send(Wire.Line(q.Ref, "2", "odrr", Uid(s), "i", Wire.Body("0", first != null ? first.Id.ToString() : "", "1", error == null ? (first != null && first.Status == "10" ? "10" : "0") : "8", "2", error ?? (first != null && first.Status == "10" ? "Order waits for approval: " + first.Message : inp.Rule != "" && inp.Rule != "0" ? "Rule order received" : "Order received"))));
            if (error != null) Error(s, "Order Rejected", error);
        }

        void Amend(Session s, Req q)
        {
            Order next;
            string error = St.Amend(s.User, Wire.ToLong(q["0"]), Wire.ToLong(q["1"]), Wire.ToDouble(q["2"]), out next);
            s.Send(Wire.Line(q.Ref, "2", "odra", Uid(s), "i", Wire.Body("0", q["0"], "1", next != null ? next.Id.ToString() : "", "2", error ?? "Amend accepted")));
            if (error != null) Error(s, "Amend Rejected", error);
        }

        void Withdraw(Session s, Req q)
        {
            string error = St.Withdraw(s.User, Wire.ToLong(q["0"]));
            if (error != null) Error(s, "Withdraw Rejected", error);
        }

        void SendBasket(Session s, Req q)
        {
            string error = St.SendBasket(s.User, Wire.ToLong(q["0"]));
            if (error != null) Error(s, "Send Order Rejected", error);
        }

        /// <summary>Orders waiting for approval (status 10) that the user sees, then the end line.</summary>
        void ApprovalList(Session s, Req q)
        {
            if (q.Type == "u") { s.Unsubscribe("odal", "", ""); return; }
            if (q.Type == "s") s.Subscribe("odal", "", "");
            foreach (Order o in St.VisibleOrders(s.User).Where(o => o.Status == "10"))
                s.Send(St.OrderListLine(q.Ref, Uid(s), "i", o).Replace("|odlr|", "|odal|"));
            End(s, q, "odal");
        }

        void ApprovalConfirm(Session s, Req q)
        {
            string error = St.Approve(s.User, Wire.ToLong(q["0"]), q["1"]);
            if (error != null) Error(s, "Order Approval", error);
        }

        void RuleList(Session s, Req q)
        {
            if (q.Type == "u") { s.Unsubscribe("rolr", "", ""); return; }
            if (q.Type == "s") s.Subscribe("rolr", "", "");
            foreach (RuleOrder r in St.RuleOrders.Where(x => x.Account.Owner == s.User || s.User.Type == "U"))
                s.Send(St.RuleLine(q.Ref, Uid(s), "i", r));
            End(s, q, "rolr");
        }

        void RuleWithdraw(Session s, Req q)
        {
            string error = St.WithdrawRule(s.User, Wire.ToLong(q["0"]));
            if (error != null) Error(s, "Rule Order Withdraw", error);
        }

        void RuleAmend(Session s, Req q)
        {
            string error = St.AmendRule(s.User, Wire.ToLong(q["0"]), Wire.ToDouble(q["1"]), Wire.ToLong(q["2"]), q["3"], q["4"]);
            if (error != null) Error(s, "Rule Order Amend", error);
        }

        void DealList(Session s, Req q)
        {
            if (q.Type == "u") { s.Unsubscribe("nglr", "", ""); return; }
            if (q.Type == "s") s.Subscribe("nglr", "", "");
            foreach (NegDeal d in St.DealsFor(s.User)) s.Send(St.DealLine(q.Ref, Uid(s), "i", d));
            End(s, q, "nglr");
        }

        void DealInput(Session s, Req q)
        {
            NegDeal d;
            string error = St.NegDealInput(s.User, q.F, out d);
            if (error != null) Error(s, "Negotiated Deal Rejected", error);
        }

        void Advertise(Session s, Req q)
        {
            string error;
            Order o = St.Advertise(s.User, q.F, out error);
            s.Send(Wire.Line(q.Ref, "2", "odar", Uid(s), "i", Wire.Body("0", o != null ? o.Id.ToString() : "", "1", error == null ? "0" : "8", "2", error ?? "Advertising order received")));
            if (error != null) Error(s, "Advertising Order Rejected", error);
        }

        void SplitOrder(Session s, Req q)
        {
            string error = St.SplitOrder(s.User, q.F);
            if (error != null) Error(s, "Order Split", error);
            else s.Send(St.TransMessageLine(s.User, "i", "Order Split", "Order " + q["1"] + " split saved"));
        }

        void SplitList(Session s, Req q)
        {
            string order = q["1"];
            foreach (OrderSplit x in St.Splits.Where(x => (x.Account.Owner == s.User || s.User.Type == "U" || x.By == s.User) && (State.Any(order) || x.OrderId.ToString() == order)))
                s.Send(Wire.Line(q.Ref, "2", "osls", Uid(s), "i", Wire.Body("0", x.Id, "1", x.OrderId, "2", x.OrderShares, "3", x.DoneShares, "4", x.Shares,
                    "5", x.Account.Owner.FullName, "6", x.Account.Name, "7", x.By.Id, "8", x.Count, "9", x.Date)));
            End(s, q, "osls");
        }

        #endregion

        #region data

        void StockData(Session s, Req q)
        {
            if (q.Type == "s") s.Subscribe("tstk", "", "");
            foreach (Stock x in St.Stocks.Values.OrderBy(x => x.Code))
                s.Send(Wire.Line(q.Ref, "2", "tstk", Uid(s), "i", Wire.Body("0", x.Code, "1", x.Name, "2", x.Status, "3", x.Type, "4", x.Sector, "5", x.Lot,
                    "6", "1", "7", "1", "8", "1", "9", x.Haircut, "10", x.Liquidity)));
            End(s, q, "tstk");
        }

        string FavLine(string r, User u, string flag, Favourite f)
        {
            return Wire.Line(r, "2", "stkg", u.Id, flag, Wire.Body("0", f.Id, "1", u.Id, "2", f.Group, "3", f.Stocks));
        }

        void Favourites(Session s, Req q)
        {
            User u = s.User;
            string op = q["2"].ToLowerInvariant(), group = q["0"].Trim().ToUpperInvariant();
            if (q.Type == "s" || q.Type == "l" || op == "")
            {
                if (q.Type == "s") s.Subscribe("stkg", "", "");
                foreach (Favourite f in u.Favourites) s.Send(FavLine(q.Ref, u, "i", f));
                End(s, q, "stkg");
                return;
            }
            Favourite fav = u.Favourites.FirstOrDefault(f => string.Equals(f.Group, group, StringComparison.OrdinalIgnoreCase));
            string stocks = string.Join(",", q["1"].Split(',').Select(x => x.Trim().ToUpperInvariant()).Where(x => x.Length > 0 && St.Stocks.ContainsKey(x)).Distinct());
            if (op == "i")
            {
                if (group.Length == 0) { Error(s, "Favourite Stock", "Group name is empty"); return; }
                if (fav != null) { Error(s, "Favourite Stock", "Group " + group + " already exists"); return; }
                fav = new Favourite { Id = St.NewId(), Group = group, Stocks = stocks };
                u.Favourites.Add(fav);
                server.Trans(u, "stkg", FavLine("0", u, "i", fav), false);
            }
            else if (op == "u")
            {
                if (fav == null) { Error(s, "Favourite Stock", "Group " + group + " not found"); return; }
                fav.Stocks = stocks;
                server.Trans(u, "stkg", FavLine("0", u, "u", fav), false);
            }
            else if (op == "d")
            {
                if (fav == null) { Error(s, "Favourite Stock", "Group " + group + " not found"); return; }
                u.Favourites.Remove(fav);
                server.Trans(u, "stkg", FavLine("0", u, "d", fav), false);
            }
        }

        Account AccountOf(Session s, Req q, string key)
        {
            Account a = St.AccountFor(s.User, q[key]);
            if (a == null && State.Any(q[key])) a = St.VisibleAccounts(s.User).FirstOrDefault();
            return a;
        }

        void PortfolioLimit(Session s, Req q)
        {
            Account a = AccountOf(s, q, "1");
            if (a == null) { Error(s, "Portfolio", "Account " + q["1"] + " not found"); return; }
            s.Send(St.PortfolioLimitLine(q.Ref, s.User, a, q["2"]));
        }

        void PortfolioStock(Session s, Req q)
        {
            Account a = AccountOf(s, q, "1");
            if (a == null) { Error(s, "Portfolio", "Account " + q["1"] + " not found"); return; }
            if (State.Any(q["2"]))
            {
                foreach (Position p in a.Positions.Values.Where(p => p.Balance != 0 || p.BuyShares != 0 || p.SellShares != 0).OrderBy(p => p.Stock))
                    s.Send(St.PortfolioStockLine(q.Ref, s.User, a, p.Stock));
                End(s, q, "prsi");
            }
            else s.Send(St.PortfolioStockLine(q.Ref, s.User, a, q["2"].ToUpperInvariant()));
        }

        void PortfolioDetail(Session s, Req q)
        {
            Account a = AccountOf(s, q, "1");
            if (a == null) { Error(s, "Portfolio", "Account " + q["1"] + " not found"); return; }
            s.Send(St.PortfolioDetailLine(q.Ref, s.User, a));
        }

        /// <summary>Accounts of the type in key 0 whose LQ ratio (debt over liquid value, in percent, as the client reckons it) passes the rule in key 2 ("> 50").</summary>
        void ClientPosition(Session s, Req q)
        {
            string[] rule = q["2"].Split(' ');
            double above = rule.Length == 2 && rule[0] == ">" ? Wire.ToDouble(rule[1]) : -1;
            foreach (Account a in St.VisibleAccounts(s.User).Where(a => (State.Any(q["0"]) || string.Equals(a.Type, q["0"], StringComparison.OrdinalIgnoreCase))
                && Math.Max(0, -a.Cash) * 100 / Math.Max(St.LiquidValue(a), 1) > above))
                s.Send(St.ClientPositionLine(q.Ref, s.User, a));
            End(s, q, "clps");
        }

        void AccountInfo(Session s, Req q)
        {
            Account a = AccountOf(s, q, "1");
            if (a == null) { Error(s, "Account", "Account " + q["1"] + " not found"); return; }
            User o = a.Owner;
            s.Send(Wire.Line(q.Ref, "2", "caid", Uid(s), "i", Wire.Body("0", o.Id, "1", o.Login, "2", o.FullName, "3", a.Id, "4", a.Type, "5", "A",
                "6", a.Sales, "7", a.Office, "8", "", "9", "", "10", "", "11", o.Email, "12", a.Id, "13", a.BankName + " " + a.BankAccount)));
        }

        #endregion

        #region pin and passwords

        void Pin2(Session s, Req q)
        {
            User u = s.User;
            string status, text;
            if (q["0"] != u.Session) { status = "6"; text = "Invalid session"; }
            else if (q["2"] == "i" || q["2"] == "u")
            {
                if (!string.IsNullOrEmpty(u.Pin) && q["1"] == u.Pin) { u.Pin2Ok = true; status = "2"; text = "PIN accepted"; }
                else { u.Pin2Ok = false; status = "3"; text = "Invalid PIN"; }
            }
            else { u.Pin2Ok = false; status = "1"; text = "Transaction disabled"; }
            s.Send(Wire.Line(q.Ref, "2", "pin2", Uid(s), "i", Wire.Body("0", status, "1", text)));
        }

        /// <summary>chp1 changes the login password, chp2 the PIN: 0 changed, 1 wrong old, 2 too short, 3 same as old, 4 bad session.</summary>
        void ChangePassword(Session s, Req q)
        {
            User u = s.User;
            bool pin = q.Cmd == "chp2";
            string old = pin ? u.Pin : u.Password, status, text;
            if (q["0"] != u.Session) { status = "4"; text = "Invalid session"; }
            else if (q["1"] != old && !string.Equals(q["1"], LoginCenter.MD5Hex(old), StringComparison.OrdinalIgnoreCase)) { status = "1"; text = "Invalid old " + (pin ? "PIN" : "password"); }
            else if (q["2"].Length < 6) { status = "2"; text = "New " + (pin ? "PIN" : "password") + " must have 6 characters or more"; }
            else if (q["2"] == old) { status = "3"; text = "New " + (pin ? "PIN" : "password") + " can not be the old one"; }
            else
            {
                if (pin) u.Pin = q["2"]; else u.Password = q["2"];
                status = "0"; text = (pin ? "PIN" : "Password") + " changed";
            }
            s.Send(Wire.Line(q.Ref, "2", q.Cmd, Uid(s), "i", Wire.Body("0", status, "1", text)));
        }

        #endregion

        #region history and lists

        void HistRules(Session s, Req q)
        {
            string from = q["1"].Replace("-", ""), to = q["2"].Replace("-", "");
            foreach (RuleOrder r in St.RuleOrders.Where(x => (x.Account.Owner == s.User || s.User.Type == "U") && State.Is(q["0"], x.Stock)))
            {
                string day = r.RuleDate.Substring(0, 10).Replace("-", "");
                if ((from.Length > 0 && string.CompareOrdinal(day, from) < 0) || (to.Length > 0 && string.CompareOrdinal(day, to) > 0)) continue;
                s.Send(St.RuleLine(q.Ref, Uid(s), "i", r, "horu"));
            }
            End(s, q, "horu");
        }

        /// <summary>Orders a rule order made (same keys as the order list).</summary>
        void HistRuleOrders(Session s, Req q)
        {
            RuleOrder r = St.RuleOrders.FirstOrDefault(x => x.Id.ToString() == q["0"] && (x.Account.Owner == s.User || s.User.Type == "U"));
            if (r != null)
            {
                foreach (long id in r.OrderIds)
                {
                    Order o;
                    if (St.Orders.TryGetValue(id, out o))
                    {
                        string line = St.OrderListLine(q.Ref, Uid(s), "i", o);
                        s.Send(line.Replace("|odlr|", "|horl|"));
                    }
                }
            }
            End(s, q, "horl");
        }

        void HolidayList(Session s, Req q)
        {
            foreach (Holiday h in St.Holidays)
                s.Send(Wire.Line(q.Ref, "2", "hols", Uid(s), "i", Wire.Body("0", h.Date, "1", h.Description)));
            End(s, q, "hols");
        }

        void LinkList(Session s, Req q)
        {
            foreach (LinkItem l in St.Links) s.Send(LinkLine(q.Ref, Uid(s), l));
            End(s, q, "urdt");
        }

        #endregion

        #region cash

        string CashLine(string r, string user, string flag, CashWithdraw c)
        {
            return Wire.Line(r, "2", "cwls", user, flag, Wire.Body("0", c.Id, "1", c.DateTime, "2", c.AccountId, "3", c.Amount, "4", c.BankInfo, "5", c.RefNo,
                "6", c.Remark, "7", c.ExecuteDate, "8", c.Status, "9", c.ProcessDate, "10", c.Account.Type, "11", c.Account.Name));
        }

        /// <summary>Withdrawal request: checked against the PIN and the free cash, then kept as pending ("0").</summary>
        void CashWithdraw(Session s, Req q)
        {
            User u = s.User;
            Account a = St.AccountFor(u, q["2"]);
            double amount = Wire.ToDouble(q["3"]);
            string error = null;
            if (a == null) error = "Account " + q["2"] + " not found";
            else if (string.IsNullOrEmpty(u.Pin) || q["8"] != u.Pin) error = "Invalid PIN";
            else if (amount <= 0) error = "Invalid amount";
            else
            {
                double pending = St.CashWithdraws.Where(c => c.Account == a && c.Status == "0").Sum(c => c.Amount);
                double free = a.Cash - St.OpenBuyValue(a) - pending;
                if (amount > free) error = "Amount is above the free cash (" + Wire.Num(Math.Floor(Math.Max(free, 0))) + ")";
            }
            if (error != null) { Error(s, "Cash Withdrawal", error); return; }
            CashWithdraw w = new CashWithdraw
            {
                Id = St.NewId(), DateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), AccountId = a.Id, Account = a, Amount = amount, BankInfo = q["4"],
                RefNo = q["5"], Remark = q["7"], ExecuteDate = q["6"].Length > 0 ? q["6"] : q["0"]
            };
            St.CashWithdraws.Add(w);
            server.Trans(u, "cwls", CashLine("0", u.Id, "i", w), false);
            s.Send(St.TransMessageLine(u, "i", "Cash Withdrawal", "Withdrawal request " + w.Id + " of " + Wire.Num(amount) + " received"));
        }

        void CashWithdrawList(Session s, Req q)
        {
            foreach (CashWithdraw c in St.CashWithdraws.Where(c => c.Account.Owner == s.User || s.User.Type == "U"))
                s.Send(CashLine(q.Ref, Uid(s), "i", c));
            End(s, q, "cwls");
        }

        void CashWithdrawCancel(Session s, Req q)
        {
            CashWithdraw c = St.CashWithdraws.FirstOrDefault(x => x.Id == q["0"] && (x.Account.Owner == s.User || s.User.Type == "U"));
            if (c == null) { Error(s, "Cash Withdrawal", "Request " + q["0"] + " not found"); return; }
            if (c.Status != "0") { Error(s, "Cash Withdrawal", "Request " + q["0"] + " is already processed"); return; }
            c.Status = "3";
            c.ProcessDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            server.Trans(c.Account.Owner, "cwls", CashLine("0", c.Account.Owner.Id, "u", c), false);
        }

        /// <summary>Deposit confirmation: the client says it transferred cash; it is acknowledged, the cash itself moves only when the broker sees it.</summary>
        void DepositConfirm(Session s, Req q)
        {
            Account a = St.AccountFor(s.User, q["1"]);
            double amount = Wire.ToDouble(q["2"]);
            if (a == null) { Error(s, "Cash Deposit", "Account " + q["1"] + " not found"); return; }
            if (amount <= 0) { Error(s, "Cash Deposit", "Invalid amount"); return; }
            s.Send(St.TransMessageLine(s.User, "i", "Cash Deposit", "Deposit confirmation of " + Wire.Num(amount) + " to account " + a.Id + " (ref " + q["4"] + ") received"));
        }

        #endregion

        #region report

        /// <summary>
        /// File report (rptf) of one account from the state: client overlimit (rovl), short sell (rshs), order list (rpbs)
        /// or trade list (rtdl) between the two dates (yyyyMMdd) for side a/b/s, as csv, xls (tab-separated text) or a
        /// one-page pdf, sent in parts of 3000 bytes: 0 file type, 1 part, 2 parts, 3 part length, 4 file length, 5 base64.
        /// </summary>
        void Report(Session s, Req q)
        {
            Account a = St.AccountFor(s.User, q["2"]);
            if (a == null) { Error(s, "Report", "Account " + q["2"] + " not found"); return; }
            string from = q["3"], to = q["4"], side = q["6"], type = q["5"].ToLowerInvariant();
            Func<int, bool> sideOk = x => side != (x == 1 ? "s" : "b");
            Func<string, bool> dayOk = d => (from == "" || string.CompareOrdinal(d, from) >= 0) && (to == "" || string.CompareOrdinal(d, to) <= 0);
            List<object[]> rows = new List<object[]>();
            switch (q["0"])
            {
                case "rovl":
                    rows.Add(new object[] { "Account", "Name", "Cash", "Credit Limit", "Open Buy", "Trading Limit", "Overlimit" });
                    double power = St.BuyingPower(a);
                    rows.Add(new object[] { a.Id, a.Name, a.Cash, a.CreditLimit, St.OpenBuyValue(a), Math.Floor(power), power < 0 ? Math.Ceiling(-power) : 0 });
                    break;
                case "rshs":
                    rows.Add(new object[] { "Account", "Stock", "Balance", "Open Sell", "Short" });
                    foreach (Position p in a.Positions.Values.Where(p => p.Balance - St.OpenSellShares(a, p.Stock) < 0))
                        rows.Add(new object[] { a.Id, p.Stock, p.Balance, St.OpenSellShares(a, p.Stock), St.OpenSellShares(a, p.Stock) - p.Balance });
                    break;
                case "rpbs":
                    rows.Add(new object[] { "Order", "Date", "Time", "Stock", "Board", "B/S", "Price", "Shares", "Matched", "Status" });
                    foreach (Order o in St.Orders.Values.Where(o => o.Account == a && sideOk(o.Side) && dayOk(o.Date)).OrderBy(o => o.Id))
                        rows.Add(new object[] { o.Id, o.Date, o.Time, o.Stock, o.Board, o.Side == 1 ? "B" : "S", o.Price, o.Shares, o.Matched, o.Status });
                    break;
                case "rtdl":
                    rows.Add(new object[] { "Trade", "Date", "Time", "Stock", "Board", "B/S", "Price", "Shares", "Value", "Order" });
                    foreach (Trade t in St.Trades.Where(t => dayOk(St.Today)))
                        foreach (Order o in new[] { t.Buy, t.Sell }.Where(o => o.Account == a && sideOk(o.Side)))
                            rows.Add(new object[] { t.No, St.Today, t.Time, t.Stock, t.Board, o.Side == 1 ? "B" : "S", t.Price, t.Shares, t.Price * t.Shares, o.Id });
                    break;
                default:
                    Error(s, "Report", "Unknown report " + q["0"]);
                    return;
            }
            List<string> lines = rows.Select(r => string.Join(type == "xls" ? "\t" : ",", r.Select(Wire.Text))).ToList();
            lines.Insert(0, q["0"] + " " + a.Id + " " + a.Name + " " + from + "-" + to);
            byte[] file = type == "pdf" || type == "" ? Pdf(lines) : Encoding.ASCII.GetBytes(string.Join("\r\n", lines) + "\r\n");
            int parts = (file.Length + 2999) / 3000;
            for (int i = 0; i < parts; i++)
            {
                int len = Math.Min(3000, file.Length - i * 3000);
                s.Send(Wire.Line(q.Ref, "2", "rptf", Uid(s), "i", Wire.Body("0", type == "" ? "pdf" : type, "1", i + 1, "2", parts, "3", len, "4", file.Length,
                    "5", Convert.ToBase64String(file, i * 3000, len))));
            }
        }

        /// <summary>A one-page PDF of text lines in Courier.</summary>
        static byte[] Pdf(List<string> lines)
        {
            StringBuilder c = new StringBuilder("BT /F1 8 Tf 20 815 Td 10 TL\n");
            foreach (string l in lines) c.Append('(').Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
            c.Append("ET");
            string[] objs = { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>", "<< /Length " + c.Length + " >>\nstream\n" + c + "\nendstream" };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objs.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objs.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objs.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        #endregion

        #region ipo

        static string Json(params object[] kv)
        {
            StringBuilder sb = new StringBuilder("{");
            for (int i = 0; i + 1 < kv.Length; i += 2)
            {
                if (i > 0) sb.Append(',');
                sb.Append('"').Append(kv[i]).Append("\":");
                object v = kv[i + 1];
                if (v is string) sb.Append('"').Append(((string)v).Replace("\\", "\\\\").Replace("\"", "\\\"")).Append('"');
                else sb.Append(Wire.Text(v));
            }
            return sb.Append('}').ToString();
        }

        static string B64(string json)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(json));
        }

        static string IpoJson(Ipo x)
        {
            StringBuilder uw = new StringBuilder("[");
            string[] names = x.Underwriters.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < names.Length; i++) uw.Append(i > 0 ? "," : "").Append(Json("name", names[i].Trim()));
            uw.Append("]");
            string json = Json("code", x.Code, "company_name", x.Name, "name", x.Name, "status_id", x.StatusId, "offering_price", x.Price, "target_lots", x.TargetLots,
                "book_period_start", x.BookStart, "book_period_end", x.BookEnd, "allotment_date", x.Allotment, "listing_date", x.Listing,
                "sector", x.Sector, "sub_sector", x.SubSector, "business_line", x.BusinessLine, "website", x.Website, "final_prospectus_link", x.Prospectus);
            return json.Substring(0, json.Length - 1) + ",\"underwriters\":" + uw + "}";
        }

        void IpoList(Session s, Req q)
        {
            if (q.Type == "s") s.Subscribe("epls", "", "");
            int status = Wire.ToInt(q["0"]);
            foreach (Ipo x in St.Ipos.Where(x => status < 0 || q["0"] == "" || x.StatusId == status))
                s.Send(Wire.Line(q.Ref, "2", "epls", Uid(s), "i", Wire.Body("0", B64(IpoJson(x)))));
            End(s, q, "epls");
        }

        void IpoDetail(Session s, Req q)
        {
            Ipo x = St.Ipos.FirstOrDefault(i => string.Equals(i.Code, q["0"], StringComparison.OrdinalIgnoreCase));
            if (x == null) { Error(s, "IPO", "IPO " + q["0"] + " not found"); return; }
            s.Send(Wire.Line(q.Ref, "2", "epdt", Uid(s), "i", Wire.Body("0", B64(IpoJson(x)))));
        }

        string IpoOrderLine(string r, string user, string flag, IpoOrder o)
        {
            Ipo x = St.Ipos.FirstOrDefault(i => i.Code == o.Code);
            return Wire.Line(r, "2", "epol", user, flag, Wire.Body("0", o.Code, "1", o.Date, "2", o.Status, "3", o.Period, "4", o.Price, "5", o.Lots,
                "6", (long)(o.Price * o.Lots * 100), "7", x != null ? x.BookStart : "", "8", x != null ? x.BookEnd : "", "9", o.RefId, "10", o.Status,
                "11", o.StatusMessage, "12", o.Account, "13", x != null ? x.StatusId : 0, "14", o.IsConfirmed, "15", x != null ? x.Price : 0));
        }

        void IpoReply(Session s, Req q, string status, string text)
        {
            s.Send(Wire.Line(q.Ref, "2", q.Cmd, Uid(s), "i", Wire.Body("0", status, "1", text)));
        }

        /// <summary>IPO orders: only during book building/offering (status 2 or 3), paid from cash.</summary>
        void IpoNewOrder(Session s, Req q)
        {
            Account a = St.AccountFor(s.User, q["0"]);
            Ipo x = St.Ipos.FirstOrDefault(i => string.Equals(i.Code, q["5"], StringComparison.OrdinalIgnoreCase));
            int lots = Wire.ToInt(q["1"]);
            double price = Wire.ToDouble(q["2"]);
            string error = null;
            if (a == null) error = "Account " + q["0"] + " not found";
            else if (x == null) error = "IPO " + q["5"] + " not found";
            else if (x.StatusId != 2 && x.StatusId != 3) error = "IPO " + x.Code + " does not take orders now";
            else if (lots <= 0) error = "Invalid quantity";
            else if (price <= 0 || (x.Price > 0 && price != x.Price && x.StatusId == 3)) error = "Price must be the offering price " + Wire.Num(x.Price);
            else if (price * lots * 100 > St.BuyingPower(a)) error = "Insufficient trading limit";
            if (error != null) { IpoReply(s, q, "0", error); return; }
            IpoOrder o = new IpoOrder { RefId = "IPO" + St.NewId(), Code = x.Code, Account = a.Id, Date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Price = price, Lots = lots, Period = x.StatusId == 2 ? 1 : 2 };
            St.IpoOrders.Add(o);
            IpoReply(s, q, "1", "IPO order " + o.RefId + " received");
            server.Trans(s.User, "epol", IpoOrderLine("0", Uid(s), "i", o), true);
        }

        IpoOrder IpoOrderOf(Session s, string id)
        {
            return St.IpoOrders.FirstOrDefault(o => o.RefId == id && St.VisibleAccounts(s.User).Any(a => a.Id == o.Account));
        }

        void IpoAmend(Session s, Req q)
        {
            IpoOrder o = IpoOrderOf(s, q["0"]);
            int lots = Wire.ToInt(q["1"]);
            double price = Wire.ToDouble(q["2"]);
            if (o == null) { IpoReply(s, q, "0", "IPO order " + q["0"] + " not found"); return; }
            if (o.Status != 1) { IpoReply(s, q, "0", "IPO order " + q["0"] + " can not be amended"); return; }
            if (lots <= 0 || price <= 0) { IpoReply(s, q, "0", "Invalid quantity or price"); return; }
            o.Lots = lots;
            o.Price = price;
            o.StatusMessage = "Amended";
            IpoReply(s, q, "1", "IPO order " + o.RefId + " amended");
            server.Trans(s.User, "epol", IpoOrderLine("0", Uid(s), "u", o), true);
        }

        void IpoCancel(Session s, Req q)
        {
            IpoOrder o = IpoOrderOf(s, q["0"]);
            if (o == null) { IpoReply(s, q, "0", "IPO order " + q["0"] + " not found"); return; }
            if (o.Status != 1) { IpoReply(s, q, "0", "IPO order " + q["0"] + " can not be cancelled"); return; }
            o.Status = 3;
            o.StatusMessage = "Cancelled";
            IpoReply(s, q, "1", "IPO order " + o.RefId + " cancelled");
            server.Trans(s.User, "epol", IpoOrderLine("0", Uid(s), "u", o), true);
        }

        void IpoOrderList(Session s, Req q)
        {
            if (q.Type == "u") { s.Unsubscribe("epol", "", ""); return; }
            if (q.Type == "s") s.Subscribe("epol", "", "");
            string date = q["0"].Replace("-", "");
            foreach (IpoOrder o in St.IpoOrders.Where(o => St.VisibleAccounts(s.User).Any(a => a.Id == o.Account) && (date.Length < 8 || o.Date.Replace("-", "").StartsWith(date))))
                s.Send(IpoOrderLine(q.Ref, Uid(s), "i", o));
            End(s, q, "epol");
        }

        void IpoConfirm(Session s, Req q)
        {
            IpoOrder o = IpoOrderOf(s, q["0"]);
            if (o == null) { Error(s, "IPO", "IPO order " + q["0"] + " not found"); return; }
            o.IsConfirmed = Wire.ToInt(q["1"]) == 1 || q["1"].Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
            server.Trans(s.User, "epol", IpoOrderLine("0", Uid(s), "u", o), true);
        }

        #endregion
    }
}
