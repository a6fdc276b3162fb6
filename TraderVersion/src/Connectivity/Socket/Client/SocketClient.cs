/*
 * Runs one connection's traffic on two threads. The reader thread turns each ASCII line into a
 * message with MsgProcessor according to the socket type, adds the line to the market or
 * transaction bandwidth counters, and queues it to SocketEvent. The writer thread drains a queue
 * that WriteData fills and sends each item as a line. StopAllActivity sets both stop flags and
 * closes the socket or stream; the reader's pending ReadLine then fails, and the reader reports
 * the disconnect. Messages with a socket type that matches neither case are still broadcast, as
 * null.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using TraderVersion.Message.Util;
using TraderVersion.Connectivity.Socket.Management.Event;

namespace TraderVersion.Connectivity.Socket.Client
{
    /// <summary>
    /// Receive data from stock exchange server
    /// </summary>
    public class SocketClient
    {
        /// <summary>
        /// Set only by the TcpClient overload of StartClient. StopAllActivity closes this socket
        /// when it is set and otherwise closes networkStream.
        /// </summary>
        private TcpClient clientSocket;        
        private Stream networkStream;

        private StreamReader reader;
        private StreamWriter writer;

        private Thread thrReader;
        private Thread thrWriter;
        private bool stopWriter = false;
        private bool stopReader = false;

        // WriteData adds from the UI and socket threads while StartWriter removes on its own
        // thread; a plain ArrayList could then drop one request and send another twice.
        private ArrayList listQueueWriter = ArrayList.Synchronized(new ArrayList());

        /// <summary>
        /// Holds login details and thread ids for this connection; each thread records its managed
        /// thread id here as it starts.
        /// </summary>
        private ServerInformation clientInfo = new ServerInformation();

        private SocketConnType socketType;

        /// <summary>
        /// Both threads are background threads, so they do not keep the process alive. Always
        /// returns true; if setup fails inside a thread, that thread just returns.
        /// </summary>
        public bool StartClient(Stream ns)
        {
            this.networkStream = ns;                        

            thrReader = new Thread(StartReader);
            thrWriter = new Thread(StartWriter);

            thrReader.IsBackground = true;
            thrWriter.IsBackground = true;

            thrReader.Start();
            thrWriter.Start();

            return true;
        }

        /// <summary>
        /// Takes over the reader the login reply was read with, with whatever it has buffered past
        /// that reply.
        /// </summary>
        public bool StartClient(StreamReader loginReader)
        {
            // Set before the threads start, so StartReader keeps this reader instead of wrapping
            // the stream in a new one, which would lose the bytes already buffered.
            this.reader = loginReader;
            return StartClient(loginReader.BaseStream);
        }

        /// <summary>
        /// Unlike the Stream overload, these threads stay foreground, and a failure to get the
        /// stream returns false.
        /// </summary>
        public bool StartClient(TcpClient clientSock)
        {
            try
            {
                this.clientSocket = clientSock;
                this.networkStream = this.clientSocket.GetStream();                    
                
                thrReader = new Thread(StartReader);
                thrWriter = new Thread(StartWriter);

                thrReader.Start();
                thrWriter.Start();
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public ServerInformation ClientInfo
        {
            get { return clientInfo; }
        }

        public void SetClientValid(bool b)
        {
            clientInfo.ClientIsValid = b;
        }
        public void SetUser(string userUID)
        {
            clientInfo.ClientUserAccount = userUID;
        }
        public void SetPassword(string userPass)
        {
            clientInfo.ClientUserPassw = userPass;
        }
        public void SetClientSession(string sess)
        {
            clientInfo.ClientSessionID = sess;
        }
        public void SetSocketType(SocketConnType sockType)
        {
            socketType = sockType;
        }

        public SocketConnType GetSocketType()
        {
            return socketType;
        }

        /// <summary>
        /// Starts the shared broadcaster and then reads until stopped. Messages are queued for the
        /// broadcaster thread, while errors and disconnects are fired synchronously on this thread,
        /// so a disconnect can reach listeners before messages queued earlier.
        /// </summary>
        private void StartReader()
        {
            try
            {
                this.reader = this.reader ?? new StreamReader(networkStream, Encoding.ASCII);

                //Loging
                clientInfo.ClientRThreadID = Thread.CurrentThread.ManagedThreadId.ToString();
            }
            catch (Exception)
            {
                return;
            }

            //Start Event Broadcaster
            SocketEvent.Instance.StartBroadCasterThread();

            string data;
            while (!stopReader)
            {
                try
                {
                    // A new MsgProcessor is made on each pass of the outer loop, so any state it
                    // keeps lasts until the stream fails or ends.
                    MsgProcessor mp = new MsgProcessor();

                    while ((data = reader.ReadLine()) != null)
                    {       
                        try
                        {                                       
                            //Handle Incoming Message
                            object msg = null;

                            // The socket type is read again for each line, so SetSocketType must
                            // be called before StartClient to route the first lines correctly.
                            switch (GetSocketType())
                            {
                                case SocketConnType.Market:
                                    // The counter adds the line length plus Environment.NewLine,
                                    // so a 3-character line adds 5 on Windows.
                                    Code.Message.Market.MarketBandwithInfo.Instance.TotalDownloadData += (data.Length + Environment.NewLine.Length);
                                    Code.Message.Market.MarketBandwithInfo.Instance.TotalDownloadDataSequence++;
                                    msg = mp.DefineMessageMarket(data);
                                    break;

                                case SocketConnType.Transaction:
                                    Code.Message.Trans.TransBandwithInfo.Instance.TotalDownloadData += (data.Length + Environment.NewLine.Length);
                                    Code.Message.Trans.TransBandwithInfo.Instance.TotalDownloadDataSeq++;
                                    msg = mp.DefineMessageTrans(data);
                                    break;
                            }
                            //Fire New Incoming Message Event
                            SocketEvent.Instance.FireEventOnMessage(GetSocketType(), msg);
                        }
                        catch (Exception ex)
                        {
                            // A line that fails to parse or deliver only raises an error event;
                            // reading continues with the next line.
                            SocketEvent.Instance.FireEventOnError(this.GetSocketType(), ex.Message.ToString());
                        }
                    }

                    // ReadLine returns null when the peer has closed the stream. Stopping sets
                    // stopReader, so the outer loop ends after the disconnect event.
                    if (data == null) //send null data when there is any error on the stream
                    {
                        StopAllActivity();
                        //Fire disconnected event
                        SocketEvent.Instance.FireEventOnDisconnected(this.GetSocketType(), "null data");
                    }
                }
                catch (Exception ex)
                {
                    // Also reached when StopAllActivity, called from another thread, closes the
                    // stream under a pending ReadLine, so a locally started stop still fires error
                    // and disconnect events.
                    StopAllActivity();
                    //Fire error event
                    SocketEvent.Instance.FireEventOnError(this.GetSocketType(), ex.Message.ToString());
                    SocketEvent.Instance.FireEventOnDisconnected(this.GetSocketType(), ex.Message.ToString());
                }
            }

            System.Console.WriteLine("Thread ID: " + Thread.CurrentThread.ManagedThreadId + ". " + "SocketClient.StartReader END");

        }

        /// <summary>
        /// Makes its own auto-flushing writer on the same stream and polls the queue about every
        /// millisecond until stopWriter is set.
        /// </summary>
        private void StartWriter()
        {
            try
            {
                this.writer = new StreamWriter(networkStream, Encoding.ASCII);
                this.writer.AutoFlush = true;

                //Loging
                this.clientInfo.ClientWThreadID = Thread.CurrentThread.ManagedThreadId.ToString();
            }
            catch (Exception)
            {
                return;
            }

            while (!stopWriter)
            {
                // Only this thread removes items, so reading item 0 and then removing it cannot
                // race another removal. Lines are sent in the order they were queued.
                while (listQueueWriter.Count > 0)
                {
                    try
                    {
                        string data = (string)listQueueWriter[0];
                        listQueueWriter.RemoveAt(0);

                        this.writer.WriteLine(data);

                        switch (GetSocketType())
                        {
                            case SocketConnType.Market:
                                Code.Message.Market.MarketBandwithInfo.Instance.TotalUploadData += (data.Length + Environment.NewLine.Length);
                                break;
                            case SocketConnType.Transaction:
                                Code.Message.Trans.TransBandwithInfo.Instance.TotalUploadData += (data.Length + Environment.NewLine.Length);
                                break;
                        }

                    }
                    catch (Exception ex)
                    {
                        //Fire error event
                        SocketEvent.Instance.FireEventOnError(GetSocketType(), ex.Message.ToString());
                        // A failed write stops the whole client. The line already taken from the
                        // queue is not sent again, and the rest of the queue stays unsent.
                        StopAllActivity();
                        break;
                    }
                }

                //Writer Wait a moment
                Thread.Sleep(1);
            }

            System.Console.WriteLine("Thread ID: " + Thread.CurrentThread.ManagedThreadId + ". " + "SocketClient.StartWriter END");
        }

        /// <summary>
        /// Null is ignored. The queue has no limit, and lines added after a stop are never sent.
        /// </summary>
        public void WriteData(string data)
        {
            if (data == null) return;
            this.listQueueWriter.Add(data);
        }

        public void StopAllActivity()
        {
            // Repeated calls from both threads, or from outside, return here once both flags are
            // set.
            if (this.stopReader && this.stopWriter) return;

            try
            {                
                this.stopReader = true;
                this.stopWriter = true;
                if (clientSocket != null) clientSocket.Close();
                else if (networkStream != null) networkStream.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
