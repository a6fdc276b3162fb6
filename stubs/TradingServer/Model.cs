/*
 * Stand-in for the outside trading back end: the records it keeps (users, accounts, stocks,
 * brokers, orders, trades, news, history) and the loading of its data file (tradingserver.xml).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TradingServer
{
    public class User
    {
        public string Id, Login, Password, Pin, FullName, Type = "C", Level = "1";
        /// <summary>active, inactive, expired, blocked, password-expired, no-mock, change-pass-1/2/both</summary>
        public string State = "active";
        public int SessionMinutes = 30;
        public bool AllowMock = true;
        public string Email = "";
        public List<Account> Accounts = new List<Account>();
        public List<Favourite> Favourites = new List<Favourite>();
        public string Session;
        public bool Pin2Ok;
        public int ChangePinCount;
    }

    public class Favourite
    {
        public string Id, Group, Stocks;
    }

    public class Account
    {
        public string Id, Name, Type = "R", Investor = "i", Office = "HO", Sales = "S01";
        public User Owner;
        public double Cash, OpenCash, CreditLimit, CommissionBuy, CommissionSell;
        public double MarginRatio, TopupRatio = 0.65, ForcedSellRatio = 0.8;
        public string BankName = "", BankAccount = "", BankHolder = "";
        public Dictionary<string, Position> Positions = new Dictionary<string, Position>(StringComparer.OrdinalIgnoreCase);

        public Position Pos(string stock)
        {
            Position p;
            if (!Positions.TryGetValue(stock, out p))
            {
                p = new Position { Stock = stock };
                Positions[stock] = p;
            }
            return p;
        }
    }

    public class Position
    {
        public string Stock;
        public long OpenShares, BuyShares, SellShares;
        public double AvgPrice;

        public long Balance { get { return OpenShares + BuyShares - SellShares; } }
    }

    public class Stock
    {
        public string Code, Name, Sector = "", Type = "ORDI", Status = "A", Notation = "", NotationDesc = "";
        public int Lot = 100;
        public double Prev, Haircut, Liquidity = 1;
        public long ListedShares = 1000000000;
        public bool Marginable, SecondBoard, Suspended;
        public Dictionary<string, BoardStat> Boards = new Dictionary<string, BoardStat>();

        public BoardStat Board(string board)
        {
            BoardStat b;
            if (!Boards.TryGetValue(board, out b))
            {
                b = new BoardStat { Board = board };
                Boards[board] = b;
            }
            return b;
        }

        public double LastOrPrev
        {
            get
            {
                BoardStat rg;
                if (Boards.TryGetValue("RG", out rg) && rg.Last > 0) return rg.Last;
                return Prev;
            }
        }
    }

    public class BoardStat
    {
        public string Board;
        public double Open, High, Low, Last, Value;
        public long Freq, Volume;
    }

    public class Broker
    {
        public string Code, Name, Type = "D", Status = "A";
    }

    public class IndexDef
    {
        public string Code, Name;
        public double Prev;
        public List<string> Stocks = new List<string>();
        public bool AllStocks;
        public double Open, High, Low;
    }

    public class Order
    {
        public long Id;
        public string JatsNo = "", Stock, Board = "RG", Broker, Investor = "D", Date, Time, Status = "0";
        public int Side, OrderType, SplitQty;
        public double Price, PriceMatch;
        public long Shares, Matched;
        public long Seq;
        public Account Account;
        public string ClientId = "", InputBy = "", Message = "", LastUpdate = "", AmendTime = "", WithdrawTime = "", LastMatchTime = "";
        public long PrevId, NextId, PartnerId;
        public bool InBasket;
        public string SendTime = "", HandlInst = "0", RuleId = "";
        public string ContraBroker = "";

        public long Remaining { get { return Shares - Matched; } }
        public bool Open { get { return Status == "0" || Status == "1"; } }
        public bool IsUsers { get { return Account != null; } }
    }

    public class Trade
    {
        public long No;
        public string Time, Stock, Board;
        public double Price, Change;
        public long Shares, Lots, BuyLeaves, SellLeaves;
        public Order Buy, Sell;
        public string BuyBroker, SellBroker, BuyerType, SellerType;
        /// <summary>"B" when the incoming order was the buy, "S" when it was the sell.</summary>
        public string Aggressor;
    }

    public class NewsItem
    {
        public string Id, Type = "n", Date, Time, Headline, Content;
    }

    public class TextItem
    {
        public int Type, To, Status = 1;
        public string Time, Content, Expired = "";
    }

    public class LinkItem
    {
        public string Type, Name, Url;
    }

    public class Holiday
    {
        public string Date, Description;
    }

    public class BankItem
    {
        public string Id, Code, Name, AccountNo, AccountName;
    }

    public class DayStock
    {
        public string Date, Code, Board = "RG";
        public double Prev, Open, High, Low, Close, Value;
        public long Volume, Freq;
    }

    public class DayIndex
    {
        public string Date, Code;
        public double Prev, Open, High, Low, Close, Value;
        public long Volume, Freq;
    }

    public class DayBroker
    {
        public string Date, Broker, Stock, Board = "RG";
        public long BuyLot, SellLot, BuyFreq, SellFreq;
        public double BuyValue, SellValue;
    }

    public class Ipo
    {
        public string Code, Name, Sector = "", SubSector = "", BusinessLine = "", Website = "", Underwriters = "", Prospectus = "";
        public int StatusId = 3;
        public double Price;
        public long TargetLots;
        public string BookStart = "", BookEnd = "", Allotment = "", Listing = "";
    }

    public class IpoOrder
    {
        public string RefId, Code, Account, Date;
        public int Status = 1, Period = 1, IsConfirmed;
        public double Price;
        public int Lots;
        public string StatusMessage = "Ordered";
    }

    public class RuleOrder
    {
        public long Id;
        public string Stock, Board = "RG", PriceRule = "", RuleDate, ExpDate, MatchTime = "", WithdrawTime = "", AmendTime = "";
        public int Side, Session, SplitQty;
        public long Lots;
        public double Price;
        public Account Account;
        public string InputBy = "";
        public long NextOrderId;
        public List<long> OrderIds = new List<long>();
    }

    public class NegDeal
    {
        public long Id, OrderId;
        public string Time, JatsDealNo, ContraBroker, ContraTrader, Stock, Side, Account = "", Status = "0", Text = "", Customer = "", SettleDate = "", Instruction = "";
        public double Price;
        public long Shares;
    }

    public class OrderSplit
    {
        public string Id, Date;
        public long OrderId, OrderShares, DoneShares, Shares;
        public Account Account;
        public User By;
        public int Count;
    }

    public class CashWithdraw
    {
        public string Id, DateTime, AccountId, BankInfo, RefNo, Remark, ExecuteDate, Status = "0", ProcessDate = "";
        public double Amount;
        public Account Account;
    }

    public class CorpAction
    {
        public string Kind = "cpat", Id, Stock, Type, CumDate = "", ExDate = "", RecDate = "", DistDate = "", ExpiredDate = "";
        public double Amount, Ratio1, Ratio2;
    }

    public class AccessRule
    {
        public string Id, Form, Control = "", ControlType = "", SubMember = "", Level = "1", App = "";
        public int Allow = 1;
    }

    /// <summary>Reads tradingserver.xml.</summary>
    public static class DataFile
    {
        public static void Load(State s, string path)
        {
            XDocument doc = XDocument.Load(path);
            XElement root = doc.Root;
            s.OwnBroker = A(root, "broker", "ZZ");
            s.TradingStatus = A(root, "tradingStatus", "4");
            s.MinVersion = A(root, "minVersion", "");
            s.Banner1 = A(root, "banner1", "");
            s.Banner2 = A(root, "banner2", "");
            s.Banner3 = A(root, "banner3", "");
            s.TradingDate = DateTime.Today;
            string date = A(root, "date", "");
            if (date.Length == 8) s.TradingDate = DateTime.ParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture);

            foreach (XElement e in Elements(root, "brokers", "broker"))
            {
                Broker b = new Broker { Code = A(e, "code"), Name = A(e, "name"), Type = A(e, "type", "D"), Status = A(e, "status", "A") };
                s.Brokers[b.Code] = b;
            }
            foreach (XElement e in Elements(root, "stocks", "stock"))
            {
                Stock st = new Stock
                {
                    Code = A(e, "code"), Name = A(e, "name"), Prev = D(e, "prev"), Lot = (int)D(e, "lot", 100),
                    Sector = A(e, "sector"), Type = A(e, "type", "ORDI"), Status = A(e, "status", "A"),
                    Haircut = D(e, "haircut"), Liquidity = D(e, "liquidity", 1), ListedShares = (long)D(e, "listedShares", 1000000000),
                    Notation = A(e, "notation"), NotationDesc = A(e, "notationDesc"),
                    Marginable = A(e, "marginable") == "1", SecondBoard = A(e, "board2") == "1"
                };
                st.Suspended = st.Status == "S";
                s.Stocks[st.Code] = st;
            }
            foreach (XElement e in Elements(root, "indices", "index"))
            {
                IndexDef ix = new IndexDef { Code = A(e, "code"), Name = A(e, "name"), Prev = D(e, "prev") };
                string list = A(e, "stocks", "*");
                if (list == "*") ix.AllStocks = true;
                else ix.Stocks.AddRange(list.Split(',').Select(x => x.Trim()).Where(x => x.Length > 0));
                s.Indices.Add(ix);
            }
            int fav = 1;
            foreach (XElement e in Elements(root, "users", "user"))
            {
                User u = new User
                {
                    Id = A(e, "id"), Login = A(e, "login"), Password = A(e, "password"), Pin = A(e, "pin"),
                    FullName = A(e, "name"), Type = A(e, "type", "C"), Level = A(e, "level", "1"), State = A(e, "state", "active"),
                    SessionMinutes = (int)D(e, "sessionMinutes", 30), AllowMock = A(e, "allowMock", "1") == "1", Email = A(e, "email")
                };
                foreach (XElement a in e.Elements("account"))
                {
                    Account acc = new Account
                    {
                        Id = A(a, "id"), Name = A(a, "name"), Type = A(a, "type", "R"), Investor = A(a, "investor", "i"),
                        Cash = D(a, "cash"), CreditLimit = D(a, "creditLimit"), CommissionBuy = D(a, "commissionBuy"), CommissionSell = D(a, "commissionSell"),
                        BankName = A(a, "bank"), BankAccount = A(a, "bankAccount"), BankHolder = A(a, "bankHolder"), Owner = u
                    };
                    acc.OpenCash = acc.Cash;
                    foreach (XElement p in a.Elements("position"))
                    {
                        Position pos = acc.Pos(A(p, "stock"));
                        pos.OpenShares = (long)D(p, "shares");
                        pos.AvgPrice = D(p, "avgPrice");
                    }
                    u.Accounts.Add(acc);
                    s.Accounts[acc.Id] = acc;
                }
                foreach (XElement f in e.Elements("favourite"))
                {
                    u.Favourites.Add(new Favourite { Id = (fav++).ToString(), Group = A(f, "group"), Stocks = A(f, "stocks") });
                }
                s.Users.Add(u);
            }
            foreach (XElement e in Elements(root, "book", "order"))
            {
                Order o = new Order
                {
                    Broker = A(e, "broker"), Side = A(e, "side") == "S" ? 2 : 1, Stock = A(e, "stock"), Board = A(e, "board", "RG"),
                    Price = D(e, "price"), Investor = A(e, "investor", "D"), Time = A(e, "time", "08:45:00")
                };
                Stock st;
                if (!s.Stocks.TryGetValue(o.Stock, out st)) continue;
                o.Shares = (long)D(e, "lots") * st.Lot;
                Account acc;
                if (s.Accounts.TryGetValue(A(e, "account"), out acc))
                {
                    // A user's own resting order (account="..."): entered through the own broker.
                    o.Account = acc; o.Broker = s.OwnBroker; o.ClientId = o.InputBy = acc.Owner.Id; o.Investor = acc.Investor == "a" ? "F" : "D";
                }
                s.EnterSeed(o);
            }
            foreach (XElement e in Elements(root, "news", "item"))
            {
                s.News.Add(new NewsItem { Id = A(e, "id", (s.News.Count + 1).ToString()), Date = Day(s, e), Time = A(e, "time", "08:00:00"), Headline = A(e, "headline"), Content = e.Value.Trim() });
            }
            foreach (XElement e in Elements(root, "brokerNews", "item"))
            {
                s.BrokerNews.Add(new NewsItem { Id = A(e, "id", (s.BrokerNews.Count + 1).ToString()), Type = A(e, "type", "n"), Date = Day(s, e), Time = A(e, "time", "08:00:00"), Headline = A(e, "headline"), Content = e.Value.Trim() });
            }
            foreach (XElement e in Elements(root, "runningText", "item"))
            {
                s.RunningText.Add(new TextItem { Type = (int)D(e, "type", 1), Time = s.TradingDate.ToString("yyyy-MM-dd ") + A(e, "time", "08:00:00"), Content = e.Value.Trim(), Expired = A(e, "expired"), Status = (int)D(e, "status", 1) });
            }
            foreach (XElement e in Elements(root, "dailyAlerts", "item"))
            {
                s.DailyAlerts.Add(new TextItem { Type = (int)D(e, "type", 1), Time = A(e, "time", "08:00:00"), Content = e.Value.Trim(), To = (int)D(e, "to", 0), Status = (int)D(e, "status", 1) });
            }
            foreach (XElement e in Elements(root, "notifications", "item"))
            {
                s.Notifications.Add(new NewsItem { Type = A(e, "type", "1"), Content = e.Value.Trim() });
            }
            foreach (XElement e in Elements(root, "links", "link"))
            {
                s.Links.Add(new LinkItem { Type = A(e, "type"), Name = A(e, "name"), Url = A(e, "url") });
            }
            foreach (XElement e in Elements(root, "holidays", "holiday"))
            {
                string day = A(e, "date");
                if (day.Length == 4) day = s.TradingDate.Year + day;
                s.Holidays.Add(new Holiday { Date = day, Description = A(e, "description") });
            }
            foreach (XElement e in Elements(root, "banks", "bank"))
            {
                s.Banks.Add(new BankItem { Id = A(e, "id"), Code = A(e, "code"), Name = A(e, "name"), AccountNo = A(e, "accountNo"), AccountName = A(e, "accountName") });
            }
            foreach (XElement e in Elements(root, "accessLevels", "access"))
            {
                s.Access.Add(new AccessRule { Id = A(e, "id", (s.Access.Count + 1).ToString()), Form = A(e, "form"), Control = A(e, "control"), ControlType = A(e, "controlType"), SubMember = A(e, "subMember"), Level = A(e, "level", "1"), Allow = (int)D(e, "allow", 1), App = A(e, "app") });
            }
            foreach (XElement e in Elements(root, "corporateActions", "action"))
            {
                s.CorpActions.Add(new CorpAction
                {
                    Kind = A(e, "kind", "cpat"), Id = A(e, "id", (s.CorpActions.Count + 1).ToString()), Stock = A(e, "stock"), Type = A(e, "type"),
                    Amount = D(e, "amount"), Ratio1 = D(e, "ratio1"), Ratio2 = D(e, "ratio2"), CumDate = RelDate(s, A(e, "cum")), ExDate = RelDate(s, A(e, "ex")),
                    RecDate = RelDate(s, A(e, "rec")), DistDate = RelDate(s, A(e, "dist")), ExpiredDate = RelDate(s, A(e, "expired"))
                });
            }
            foreach (XElement e in Elements(root, "ipos", "ipo"))
            {
                s.Ipos.Add(new Ipo
                {
                    Code = A(e, "code"), Name = A(e, "name"), Sector = A(e, "sector"), SubSector = A(e, "subSector"), BusinessLine = A(e, "businessLine"),
                    Website = A(e, "website"), Underwriters = A(e, "underwriters"), Prospectus = A(e, "prospectus"), StatusId = (int)D(e, "status", 3),
                    Price = D(e, "price"), TargetLots = (long)D(e, "targetLots"),
                    BookStart = RelDate(s, A(e, "bookStart")), BookEnd = RelDate(s, A(e, "bookEnd")), Allotment = RelDate(s, A(e, "allotment")), Listing = RelDate(s, A(e, "listing"))
                });
            }
            XElement hist = root.Element("history");
            if (hist != null)
            {
                foreach (XElement e in hist.Elements("stock"))
                {
                    s.HistStocks.Add(new DayStock { Date = Day(s, e), Code = A(e, "code"), Board = A(e, "board", "RG"), Prev = D(e, "prev"), Open = D(e, "open"), High = D(e, "high"), Low = D(e, "low"), Close = D(e, "close"), Volume = (long)D(e, "volume"), Value = D(e, "value"), Freq = (long)D(e, "freq") });
                }
                foreach (XElement e in hist.Elements("index"))
                {
                    s.HistIndices.Add(new DayIndex { Date = Day(s, e), Code = A(e, "code"), Prev = D(e, "prev"), Open = D(e, "open"), High = D(e, "high"), Low = D(e, "low"), Close = D(e, "close"), Volume = (long)D(e, "volume"), Value = D(e, "value"), Freq = (long)D(e, "freq") });
                }
                foreach (XElement e in hist.Elements("broker"))
                {
                    s.HistBrokers.Add(new DayBroker { Date = Day(s, e), Broker = A(e, "code"), Stock = A(e, "stock"), Board = A(e, "board", "RG"), BuyLot = (long)D(e, "buyLot"), BuyValue = D(e, "buyValue"), BuyFreq = (long)D(e, "buyFreq"), SellLot = (long)D(e, "sellLot"), SellValue = D(e, "sellValue"), SellFreq = (long)D(e, "sellFreq") });
                }
            }
        }

        static IEnumerable<XElement> Elements(XElement root, string group, string item)
        {
            XElement g = root.Element(group);
            return g == null ? Enumerable.Empty<XElement>() : g.Elements(item);
        }

        static string A(XElement e, string name, string def = "")
        {
            XAttribute a = e.Attribute(name);
            return a == null ? def : a.Value;
        }

        static double D(XElement e, string name, double def = 0)
        {
            XAttribute a = e.Attribute(name);
            if (a == null || a.Value.Length == 0) return def;
            return double.Parse(a.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>A record's day: date="yyyyMMdd", or ago="n" trading days before the trading date.</summary>
        static string Day(State s, XElement e)
        {
            string date = A(e, "date");
            if (date.Length == 8) return date;
            return s.TradingDayBefore((int)D(e, "ago", 0));
        }

        /// <summary>"+n"/"-n" are calendar days from the trading date, anything else is taken as given (yyyy-MM-dd).</summary>
        static string RelDate(State s, string v)
        {
            if (v.StartsWith("+") || v.StartsWith("-"))
                return s.TradingDate.AddDays(int.Parse(v, CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd");
            return v;
        }
    }
}
