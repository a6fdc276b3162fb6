/*
 * Stand-in for the outside trading back end: the shared state and the trading rules.
 * One object, one lock (Sync). Handlers take the lock, change or read the state, and the state
 * tells its publisher what changed so that subscribers get pushes (market side by command and
 * stock/board/broker, transaction side by user).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TradingServer
{
    public interface IPublisher
    {
        /// <summary>Send a line to every market session subscribed to cmd for these keys.</summary>
        void Market(string cmd, string stock, string board, string line);
        /// <summary>Send a line to the transaction sessions of a user (only those subscribed to cmd when needSub).</summary>
        void Trans(User user, string cmd, string line, bool needSub);
    }

    public partial class State
    {
        public readonly object Sync = new object();
        public IPublisher Publisher;

        public string OwnBroker = "ZZ";
        public string TradingStatus = "4";
        public string MinVersion = "", Banner1 = "", Banner2 = "", Banner3 = "";
        public DateTime TradingDate = DateTime.Today;

        public List<User> Users = new List<User>();
        public Dictionary<string, Account> Accounts = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, Stock> Stocks = new Dictionary<string, Stock>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, Broker> Brokers = new Dictionary<string, Broker>(StringComparer.OrdinalIgnoreCase);
        public List<IndexDef> Indices = new List<IndexDef>();
        public Dictionary<long, Order> Orders = new Dictionary<long, Order>();
        public List<Trade> Trades = new List<Trade>();
        public List<NewsItem> News = new List<NewsItem>();
        public List<NewsItem> BrokerNews = new List<NewsItem>();
        public List<NewsItem> Notifications = new List<NewsItem>();
        public List<TextItem> RunningText = new List<TextItem>();
        public List<TextItem> DailyAlerts = new List<TextItem>();
        public List<LinkItem> Links = new List<LinkItem>();
        public List<Holiday> Holidays = new List<Holiday>();
        public List<BankItem> Banks = new List<BankItem>();
        public List<AccessRule> Access = new List<AccessRule>();
        public List<Ipo> Ipos = new List<Ipo>();
        public List<CorpAction> CorpActions = new List<CorpAction>();
        public List<IpoOrder> IpoOrders = new List<IpoOrder>();
        public List<RuleOrder> RuleOrders = new List<RuleOrder>();
        public List<NegDeal> NegDeals = new List<NegDeal>();
        public List<CashWithdraw> CashWithdraws = new List<CashWithdraw>();
        public List<OrderSplit> Splits = new List<OrderSplit>();
        public List<DayStock> HistStocks = new List<DayStock>();
        public List<DayIndex> HistIndices = new List<DayIndex>();
        public List<DayBroker> HistBrokers = new List<DayBroker>();

        long nextOrderId = 1001, nextJats = 200001, nextTrade = 1, nextSeq = 1, nextRule = 1, nextDeal = 1, nextMisc = 1;

        public static State Load(string path)
        {
            State s = new State();
            DataFile.Load(s, path);
            s.OpenIndices();
            return s;
        }

        public string Today { get { return TradingDate.ToString("yyyyMMdd"); } }

        public static string Now { get { return DateTime.Now.ToString("HH:mm:ss"); } }

        public string TradingDayBefore(int n)
        {
            DateTime d = TradingDate;
            while (n > 0)
            {
                d = d.AddDays(-1);
                if (d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday) n--;
            }
            return d.ToString("yyyyMMdd");
        }

        public string NewId() { return (nextMisc++).ToString(); }

        /// <summary>Trading status codes (tsst TD): 0 order reject, 5 break, 8 post trading, 9 closed, 10 no trading day take no orders.</summary>
        public bool MarketOpen
        {
            get { return TradingStatus != "0" && TradingStatus != "5" && TradingStatus != "8" && TradingStatus != "9" && TradingStatus != "10"; }
        }

        public string TransMessageLine(User u, string level, string title, string text)
        {
            return State.TransMessage(u != null ? u.Id : "", level, title, text);
        }

        /// <summary>post: 0 trading, 3 post trading (from the trading status code of the data file: 8 post trading, 9 closed).</summary>
        public string TradingStatusLine(string r)
        {
            return Wire.Line(r, "1", "post", TradingStatus == "8" || TradingStatus == "9" ? "3" : "0");
        }

        /// <summary>Basket orders whose sending time has come go to the market.</summary>
        public void SendDueBaskets()
        {
            if (!MarketOpen) return;
            string now = Now;
            foreach (Order o in Orders.Values.Where(o => o.Status == "16" && o.SendTime.Length >= 5 && o.Account != null).ToList())
            {
                string at = o.SendTime.Length == 5 ? o.SendTime + ":00" : o.SendTime;
                if (string.CompareOrdinal(at, now) > 0) continue;
                string error = SendBasket(o.Account.Owner, o.Id);
                if (error != null)
                {
                    o.Status = "8";
                    o.Message = error;
                    PublishOrder(o, "u");
                }
            }
        }

        #region users

        public User UserByLogin(string login)
        {
            return Users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase));
        }

        public User UserById(string id)
        {
            return Users.FirstOrDefault(u => string.Equals(u.Id, id, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The account, when the requesting user may act on it (its own, or any for a dealer of type U).</summary>
        public Account AccountFor(User requester, string accountId)
        {
            Account a;
            if (string.IsNullOrEmpty(accountId) || !Accounts.TryGetValue(accountId, out a)) return null;
            if (a.Owner == requester || requester.Type == "U") return a;
            return null;
        }

        public IEnumerable<Account> VisibleAccounts(User u)
        {
            return u.Type == "U" ? Accounts.Values : (IEnumerable<Account>)u.Accounts;
        }

        public IEnumerable<Order> VisibleOrders(User u)
        {
            return Orders.Values.Where(o => o.Account != null && (o.Account.Owner == u || u.Type == "U")).OrderBy(o => o.Id);
        }

        #endregion

        #region prices

        public static double Tick(double price)
        {
            if (price < 200) return 1;
            if (price < 500) return 2;
            if (price < 2000) return 5;
            if (price < 5000) return 10;
            return 25;
        }

        /// <summary>Auto-rejection band around the previous price.</summary>
        public static double Band(double prev)
        {
            if (prev <= 200) return 0.35;
            if (prev <= 5000) return 0.25;
            return 0.20;
        }

        public string CheckPrice(Stock st, string board, double price)
        {
            if (price <= 0) return "Invalid price";
            if (board == "NG") return null;
            if (Math.Abs(price / Tick(price) - Math.Round(price / Tick(price))) > 1e-9) return "Invalid price fraction (tick " + Tick(price) + ")";
            double b = Band(st.Prev);
            if (st.Prev > 0 && (price > st.Prev * (1 + b) + 1e-9 || price < st.Prev * (1 - b) - 1e-9))
                return "Price out of auto rejection range (" + Wire.Num(Math.Ceiling(st.Prev * (1 - b))) + " - " + Wire.Num(Math.Floor(st.Prev * (1 + b))) + ")";
            return null;
        }

        #endregion

        #region limits

        public double OpenBuyValue(Account a)
        {
            return Orders.Values.Where(o => o.Account == a && o.Side == 1 && (o.Open || o.Status == "16")).Sum(o => o.Remaining * o.Price);
        }

        public long OpenSellShares(Account a, string stock)
        {
            return Orders.Values.Where(o => o.Account == a && o.Side == 2 && (o.Open || o.Status == "16") && string.Equals(o.Stock, stock, StringComparison.OrdinalIgnoreCase)).Sum(o => o.Remaining);
        }

        public long OpenBuyShares(Account a, string stock)
        {
            return Orders.Values.Where(o => o.Account == a && o.Side == 1 && (o.Open || o.Status == "16") && string.Equals(o.Stock, stock, StringComparison.OrdinalIgnoreCase)).Sum(o => o.Remaining);
        }

        /// <summary>Cash plus credit, less what open buy orders hold.</summary>
        public double BuyingPower(Account a)
        {
            return a.Cash + a.CreditLimit - OpenBuyValue(a) * (1 + a.CommissionBuy);
        }

        public double StockValue(Account a)
        {
            double v = 0;
            foreach (Position p in a.Positions.Values)
            {
                Stock st;
                if (Stocks.TryGetValue(p.Stock, out st)) v += p.Balance * st.LastOrPrev;
            }
            return v;
        }

        public double LiquidValue(Account a)
        {
            double v = 0;
            foreach (Position p in a.Positions.Values)
            {
                Stock st;
                if (Stocks.TryGetValue(p.Stock, out st)) v += p.Balance * st.LastOrPrev * (1 - st.Haircut);
            }
            return v;
        }

        #endregion
    }
}
