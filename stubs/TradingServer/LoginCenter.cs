/*
 * Stand-in for the outside trading back end: the login centre.
 * Sends "lc|0|<session key>", checks the secret code of a "lgin" request (the MD5 hex of the
 * MD5 hex of the password followed by the session key, as the client's KeyUtil builds it),
 * answers with the login status and, when accepted, the gateway addresses ("ipls").
 * Also answers "chpw" and refuses the password-reset lines (no mail or SMS here).
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace TradingServer
{
    public class LoginCenter
    {
        readonly Server server;
        static readonly Random random = new Random();

        public LoginCenter(Server server)
        {
            this.server = server;
        }

        public static string MD5Hex(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes(s ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        public static string SecretCode(string password, string key)
        {
            return MD5Hex(MD5Hex(password) + key);
        }

        static string NewKey(int length)
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            StringBuilder sb = new StringBuilder();
            lock (random)
            {
                for (int i = 0; i < length; i++) sb.Append(chars[random.Next(chars.Length)]);
            }
            return sb.ToString();
        }

        public void Run(Session s)
        {
            string key = NewKey(12);
            s.SendNow("lc|0|" + key);
            string line;
            while ((line = s.ReadLine()) != null)
            {
                if (line.Length == 0) continue;
                bool secret = line.Contains("|lgin|") || line.StartsWith("RPASS##");
                server.Log("lc " + s.Peer + " > " + (secret ? Mask(line) : line));
                string[] f = line.Split('|');
                if (f[0] == "RCODE##" || f[0] == "VCODE##" || f[0] == "RPASS##")
                {
                    s.SendNow(f[0] + "|0|Password reset by verification code is not available on this server");
                    continue;
                }
                string cmd = Wire.Field(f, 2).ToLowerInvariant();
                if (cmd == "lgin") Login(s, f, key);
                else if (cmd == "chpw") ChangePassword(s, f);
            }
        }

        static string Mask(string line)
        {
            string[] f = line.Split('|');
            if (f[0] == "RPASS##" && f.Length > 3) f[3] = "***";
            else if (f.Length > 4) { f[4] = "<secret>"; for (int i = 9; i < f.Length; i++) if (f[i].Length > 0) f[i] = "***"; }
            return string.Join("|", f);
        }

        void Login(Session s, string[] f, string key)
        {
            string r = f[0];
            string login = Wire.Field(f, 3), secretCode = Wire.Field(f, 4), version = Wire.Field(f, 5);
            string newPass1 = Wire.Field(f, 9), newPass2 = Wire.Field(f, 10);
            State st = server.State;
            User u;
            string status, message;
            bool concurrent = false;
            lock (st.Sync)
            {
                u = st.UserByLogin(login);
                if (u == null || !string.Equals(SecretCode(u.Password, key), secretCode, StringComparison.OrdinalIgnoreCase))
                {
                    status = "0"; message = "Invalid user ID or password";
                    u = null;
                }
                else if (string.CompareOrdinal(version, st.MinVersion) < 0)
                {
                    status = "4"; message = "Application version " + version + " is no longer accepted, please update";
                }
                else
                {
                    switch (u.State)
                    {
                        case "inactive": status = "5"; message = "User is not active"; break;
                        case "expired": status = "8"; message = "User has expired"; break;
                        case "blocked": status = "9"; message = "User is blocked"; break;
                        case "no-mock": status = "6"; message = "User is not allowed to log in here"; break;
                        case "password-expired": status = "1"; message = "Password has expired"; break;
                        case "change-pass-1":
                        case "change-pass-2":
                        case "change-pass-both":
                            status = NeedChange(u, newPass1, newPass2, out message);
                            break;
                        default:
                            status = "2"; message = "Login accepted";
                            break;
                    }
                    if (status == "2" || status == "13")
                    {
                        concurrent = u.Session != null;
                        if (status == "2" && concurrent) { status = "7"; message = "Login accepted, the earlier login is closed"; }
                    }
                }
            }
            if (concurrent) server.ForceClose(u, "User " + u.Login + " has logged in from another place");
            string session = "";
            if (u != null && (status == "2" || status == "7"))
            {
                lock (st.Sync)
                {
                    u.Session = MD5Hex(u.Id + key + DateTime.Now.Ticks).Substring(0, 16).ToUpperInvariant();
                    u.Pin2Ok = false;
                    session = u.Session;
                }
            }
            if (u == null)
            {
                s.SendNow(Wire.Line(r, "0", "lgin", status, "", "", message, login, "", "", "", "", 0));
                return;
            }
            s.SendNow(Wire.Line(r, "0", "lgin", status, session, u.Id, message, u.Login, u.FullName, u.Type, u.Level, "A", u.Accounts.Count,
                st.Banner1, st.Banner2, st.Banner3));
            if (status == "2" || status == "7")
                s.SendNow(Wire.Line(r, "0", "ipls", "127.0.0.1:" + server.TransPort, "127.0.0.1:" + server.MarketPort));
        }

        /// <summary>Users that must change their password(s) log in again with the new ones filled in.</summary>
        static string NeedChange(User u, string newPass1, string newPass2, out string message)
        {
            bool need1 = u.State != "change-pass-2", need2 = u.State != "change-pass-1";
            if ((!need1 || newPass1.Length > 0) && (!need2 || newPass2.Length > 0))
            {
                if (need1 && (newPass1.Length < 6 || newPass1 == u.Password)) { message = "New password must have 6 characters or more and differ from the old one"; return u.State == "change-pass-both" ? "12" : "10"; }
                if (need2 && (newPass2.Length < 6 || newPass2 == u.Pin)) { message = "New PIN must have 6 characters or more and differ from the old one"; return u.State == "change-pass-both" ? "12" : "11"; }
                if (need1) u.Password = newPass1;
                if (need2) u.Pin = newPass2;
                u.State = "active";
                message = "Password changed, please log in again";
                return "13";
            }
            message = need1 && need2 ? "Password and PIN must be changed" : need1 ? "Password must be changed" : "PIN must be changed";
            return need1 && need2 ? "12" : need1 ? "10" : "11";
        }

        void ChangePassword(Session s, string[] f)
        {
            string session = Wire.Field(f, 3), oldPass = Wire.Field(f, 4), newPass = Wire.Field(f, 5);
            string status, message;
            lock (server.State.Sync)
            {
                User u = server.State.Users.Find(x => x.Session != null && x.Session == session);
                if (u == null) { status = "4"; message = "Invalid session"; }
                else if (oldPass != u.Password && !string.Equals(oldPass, MD5Hex(u.Password), StringComparison.OrdinalIgnoreCase)) { status = "1"; message = "Invalid old password"; }
                else if (newPass.Length < 6) { status = "2"; message = "New password must have 6 characters or more"; }
                else if (newPass == u.Password) { status = "3"; message = "New password can not be the old one"; }
                else { u.Password = newPass; status = "0"; message = "Password changed"; }
            }
            s.SendNow(Wire.Line(f[0], "0", "chpw", status, message));
        }
    }
}
