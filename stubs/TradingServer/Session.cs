/*
 * Stand-in for the outside trading back end: one client connection.
 * A reader thread (the caller) handles requests; a writer thread sends queued lines. Queued lines
 * wait until ReadyAt, the server's PushDelayMs after the login reply: the client adds its screens'
 * listeners only after the login, and a line pushed before that reaches none of them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TradingServer
{
    public class Subscription
    {
        public string Cmd, Key1, Key2;
    }

    public class Session
    {
        public readonly string Role;
        public readonly string Peer;
        public User User;
        public DateTime ReadyAt = DateTime.MaxValue;
        public bool Closed;
        public readonly List<Subscription> Subs = new List<Subscription>();
        /// <summary>Margin call / forced sell notice last sent per account ("mc", "fs" or "").</summary>
        public readonly Dictionary<string, string> Notices = new Dictionary<string, string>();
        /// <summary>Log the lines sent as well (the command line's --verbose); requests and connections are always logged.</summary>
        public static bool LogReplies;

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly StreamReader reader;
        readonly StreamWriter writer;
        readonly BlockingCollection<string> queue = new BlockingCollection<string>();
        readonly Action<string> log;
        Thread writerThread;

        public Session(string role, TcpClient client, Action<string> log)
        {
            Role = role;
            this.client = client;
            this.log = log;
            Peer = client.Client.RemoteEndPoint.ToString();
            stream = client.GetStream();
            stream.WriteTimeout = 10000;
            reader = new StreamReader(stream, Encoding.ASCII);
            writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
        }

        public string ReadLine()
        {
            try
            {
                return reader.ReadLine();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Writes at once, on the caller's thread (handshake lines).</summary>
        public void SendNow(string line)
        {
            try
            {
                lock (writer) writer.WriteLine(line);
                if (LogReplies) log(Role + " " + Peer + " < " + Show(line));
            }
            catch (Exception)
            {
                Close();
            }
        }

        /// <summary>Queues a line for the writer thread.</summary>
        public void Send(string line)
        {
            if (line == null || Closed) return;
            if (writerThread == null)
            {
                lock (queue)
                {
                    if (writerThread == null)
                    {
                        writerThread = new Thread(WriteLoop) { IsBackground = true, Name = Role + " writer" };
                        writerThread.Start();
                    }
                }
            }
            try { queue.Add(line); } catch (InvalidOperationException) { }
        }

        void WriteLoop()
        {
            try
            {
                foreach (string line in queue.GetConsumingEnumerable())
                {
                    TimeSpan wait = ReadyAt - DateTime.Now;
                    if (wait > TimeSpan.Zero) Thread.Sleep(wait);
                    lock (writer) writer.WriteLine(line);
                    if (LogReplies && !line.StartsWith("ping_gw")) log(Role + " " + Peer + " < " + Show(line));
                }
            }
            catch (Exception)
            {
                Close();
            }
        }

        public bool Subscribed(string cmd, string key1, string key2)
        {
            lock (Subs)
            {
                foreach (Subscription s in Subs)
                {
                    if (s.Cmd == cmd && State.Is(s.Key1, key1) && State.Is(s.Key2, key2)) return true;
                }
            }
            return false;
        }

        /// <summary>Subscriptions are counted: two screens asking for the same data need two "u" before pushes stop.</summary>
        public void Subscribe(string cmd, string key1, string key2)
        {
            lock (Subs) Subs.Add(new Subscription { Cmd = cmd, Key1 = key1 ?? "", Key2 = key2 ?? "" });
        }

        public void Unsubscribe(string cmd, string key1, string key2)
        {
            lock (Subs)
            {
                int i = Subs.FindIndex(s => s.Cmd == cmd && string.Equals(s.Key1, key1 ?? "", StringComparison.OrdinalIgnoreCase) && string.Equals(s.Key2, key2 ?? "", StringComparison.OrdinalIgnoreCase));
                if (i >= 0) Subs.RemoveAt(i);
                else if (State.Any(key1) && State.Any(key2)) Subs.RemoveAll(s => s.Cmd == cmd);
            }
        }

        public void Close()
        {
            if (Closed) return;
            Closed = true;
            queue.CompleteAdding();
            try { client.Close(); } catch (Exception) { }
        }

        /// <summary>Log form of a line: the body separators made visible.</summary>
        public static string Show(string line)
        {
            return line == null ? "(null)" : line.Replace(Wire.Inner, '=').Replace(Wire.Inter, ';');
        }
    }
}
