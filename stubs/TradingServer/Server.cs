/*
 * Stand-in for the outside trading back end: the three listeners on 127.0.0.1 (login centre,
 * market gateway, transaction gateway), a thread per connection, and the pushes to subscribers.
 * Tests call Server.Start(dataFile, loginPort, marketPort, transPort) (0 picks a free port) and
 * Stop() on the returned object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace TradingServer
{
    public class Server : IPublisher
    {
        public State State { get; private set; }
        public int LoginPort { get; private set; }
        public int MarketPort { get; private set; }
        public int TransPort { get; private set; }
        /// <summary>Delay before anything queued after a gateway login reply goes out.</summary>
        public int PushDelayMs = 800;
        public bool Verbose = true;

        readonly List<TcpListener> listeners = new List<TcpListener>();
        readonly List<Session> sessions = new List<Session>();
        volatile bool stopped;
        Thread ticker;
        LoginCenter login;
        MarketGateway market;
        TransGateway trans;

        public static Server Start(string dataFile, int loginPort, int marketPort, int transPort)
        {
            Server s = new Server();
            s.State = State.Load(dataFile);
            s.State.Publisher = s;
            s.login = new LoginCenter(s);
            s.market = new MarketGateway(s);
            s.trans = new TransGateway(s);
            s.LoginPort = s.Listen(loginPort, "lc", s.login.Run);
            s.MarketPort = s.Listen(marketPort, "mig", s.RunGateway);
            s.TransPort = s.Listen(transPort, "tg", s.RunGateway);
            s.ticker = new Thread(s.Tick) { IsBackground = true, Name = "ticker" };
            s.ticker.Start();
            return s;
        }

        public void Stop()
        {
            stopped = true;
            foreach (TcpListener l in listeners)
            {
                try { l.Stop(); } catch (Exception) { }
            }
            foreach (Session s in Sessions()) s.Close();
        }

        public void Log(string text)
        {
            if (Verbose) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
        }

        int Listen(int port, string role, Action<Session> run)
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            listeners.Add(l);
            Thread t = new Thread(() =>
            {
                while (!stopped)
                {
                    TcpClient c;
                    try { c = l.AcceptTcpClient(); }
                    catch (Exception) { break; }
                    Session s = new Session(role, c, Log);
                    Log(role + " " + s.Peer + " connected");
                    Thread h = new Thread(() =>
                    {
                        try { run(s); }
                        catch (Exception ex) { Log(role + " " + s.Peer + " error: " + ex.Message); }
                        finally
                        {
                            s.Close();
                            lock (sessions) sessions.Remove(s);
                            Log(role + " " + s.Peer + " closed");
                        }
                    }) { IsBackground = true, Name = role + " " + s.Peer };
                    h.Start();
                }
            }) { IsBackground = true, Name = role + " listener" };
            t.Start();
            return ((IPEndPoint)l.LocalEndpoint).Port;
        }

        public List<Session> Sessions()
        {
            lock (sessions) return sessions.ToList();
        }

        /// <summary>Gateway connection: greeting, login or relogin against the login centre's session, then requests.</summary>
        void RunGateway(Session s)
        {
            bool isMarket = s.Role == "mig";
            string stamp = DateTime.Now.ToString("ddMMyyyyHHmmssfff");
            s.SendNow(isMarket ? "mig|" + stamp + "|OK" : "tg|" + stamp + "|OK|System Date :" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
            string line = s.ReadLine();
            if (line == null) return;
            Log(s.Role + " " + s.Peer + " > " + Session.Show(line));
            string[] f = line.Split('|');
            string cmd = Wire.Field(f, 2).ToLowerInvariant();
            if (cmd != "lgin" && cmd != "rlgn") return;
            string userId = Wire.Field(f, 4), session = Wire.Field(f, 5);
            User u;
            lock (State.Sync)
            {
                u = State.UserById(userId);
                if (u != null && (u.Session == null || u.Session != session)) u = null;
            }
            string type = isMarket ? "1" : "2";
            if (u == null)
            {
                s.SendNow(isMarket ? Wire.Line(f[0], type, cmd, "0", "Invalid user or session") : Wire.Line(f[0], type, cmd, userId, "0", "Invalid user or session"));
                return;
            }
            s.User = u;
            s.SendNow(isMarket ? Wire.Line(f[0], type, cmd, "1", "OK") : Wire.Line(f[0], type, cmd, u.Id, "1", "OK"));
            s.ReadyAt = DateTime.Now.AddMilliseconds(PushDelayMs);
            lock (sessions) sessions.Add(s);
            lock (State.Sync)
            {
                if (isMarket) market.Welcome(s); else trans.Welcome(s);
            }
            while (!s.Closed && (line = s.ReadLine()) != null)
            {
                if (line.Length == 0) continue;
                if (line == "ping") continue;
                if (line == "logout")
                {
                    Log(s.Role + " " + s.Peer + " > logout");
                    s.Close();
                    lock (sessions) sessions.Remove(s);
                    lock (State.Sync)
                    {
                        if (!Sessions().Any(x => x.User == u)) { u.Session = null; u.Pin2Ok = false; }
                    }
                    break;
                }
                Log(s.Role + " " + s.Peer + " > " + Session.Show(isMarket ? line : TransGateway.Mask(line)));
                f = line.Split('|');
                lock (State.Sync)
                {
                    try
                    {
                        if (isMarket) market.Handle(s, f); else trans.Handle(s, f);
                    }
                    catch (Exception ex)
                    {
                        Log(s.Role + " " + s.Peer + " failed on " + Wire.Field(f, 2) + ": " + ex);
                    }
                }
            }
        }

        /// <summary>Once a second: ping_gw to both gateways, the time to the transaction gateway every 10 s, due basket orders, margin call / forced sell notices.</summary>
        void Tick()
        {
            int n = 0;
            while (!stopped)
            {
                Thread.Sleep(1000);
                n++;
                foreach (Session s in Sessions())
                {
                    if (DateTime.Now < s.ReadyAt) continue;
                    s.Send("ping_gw|1000");
                    if (s.Role == "tg" && n % 10 == 0) s.Send(TransGateway.TimeLine(s.User));
                }
                lock (State.Sync)
                {
                    try
                    {
                        State.SendDueBaskets();
                        foreach (Session s in Sessions().Where(x => x.Role == "tg" && x.User != null && DateTime.Now >= x.ReadyAt))
                            foreach (string line in State.NoticeLines(s.User, s.Notices)) s.Send(line);
                    }
                    catch (Exception ex) { Log("ticker: " + ex.Message); }
                }
            }
        }

        /// <summary>Closes the gateway sessions of a user (a newer login took over).</summary>
        public void ForceClose(User u, string message)
        {
            foreach (Session s in Sessions().Where(x => x.User == u))
            {
                if (s.Role == "mig") s.Send(Wire.Line("0", "1", "fccn", "LC", "1", message));
                else s.Send(State.TransMessageLine(u, "e", "Concurrent Login", message));
                Session closing = s;
                new Thread(() => { Thread.Sleep(1500); closing.Close(); }) { IsBackground = true }.Start();
            }
        }

        public void Market(string cmd, string key1, string key2, string line)
        {
            foreach (Session s in Sessions())
            {
                if (s.Role == "mig" && s.Subscribed(cmd, key1, key2)) s.Send(line);
            }
        }

        public void Trans(User user, string cmd, string line, bool needSub)
        {
            foreach (Session s in Sessions())
            {
                if (s.Role == "tg" && s.User == user && (!needSub || s.Subscribed(cmd, "", ""))) s.Send(line);
            }
        }
    }
}
