/*
 * Manages the connection to the transaction gateway. Connect opens a TCP socket, adds a TLS 1.2
 * stream when SSLMode is set, and wraps the stream in an ASCII reader and an auto-flushing writer.
 * Login and Relogin then read the server's greeting line, send one request line and read one
 * pipe-separated reply. StartThread hands that same reader to a SocketClient, whose threads take
 * over reading. After that, WriteSocketData goes through the SocketClient queue, while
 * CheckConnection and SendLogout still write directly. The expected order is: set ServerIP,
 * ServerPort and SSLMode, call Connect (or DoRelogin), then Login, then StartThread.
 */
using System;
using System.Text;

using System.Net.Sockets;
using System.IO;
using TraderVersion.Code.Message.Trans.Response.Object;
using TraderVersion.Code.Message.Trans.Request.Object;
using TraderVersion.Connectivity.Socket.Client;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Authentication;
using TraderVersion.Connectivity.Socket.Management.Event;

namespace TraderVersion.Code.Transaction.Connectivity
{
    public class TransactionConnection
    {
        /// <summary>
        /// SUCCESSFUL has the same value as ACCEPTED, so the two compare equal and cannot both be
        /// case labels in one switch.
        /// </summary>
        public enum LoginStatus
        {
            SERVER_ID_FAIL = 0,
            ACCEPTED = 1,
            REJECTED = 2,
            UNKNOWN = 3,
            SUCCESSFUL = ACCEPTED
        }      

        private TcpClient tcpClient;
        private NetworkStream networkStream;
        private StreamReader reader;
        private StreamWriter writer;

        private SslStream sslStream;

        private SocketClient sckClient;

        public int ServerPort { get; set; }
        public string ServerIP { get; set; }
        public bool SSLMode { get; set; }

        /// <summary>
        /// Instance creates this object on first read and returns the same one afterwards. The
        /// constructor is public, so separate instances can also exist.
        /// </summary>
        private static TransactionConnection cls = null;
        public static TransactionConnection Instance
        {
            get
            {
                if(cls == null)
                {
                    cls = new TransactionConnection();
                }
                return cls;
            }
        }

        /// <summary>
        /// Polls the socket for one microsecond. Poll reports the socket as readable when data has
        /// arrived or when the peer has closed, so readable with no bytes available means closed,
        /// and the method returns false. A null client or a disposed socket throws and also gives
        /// false.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                return !((tcpClient.Client.Poll(1, SelectMode.SelectRead) && (tcpClient.Client.Available == 0))); 
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sends and polls nothing: TcpClient.Connected reflects the state as of the last I/O, so a
        /// peer that has gone away can still read as true until a read or write fails.
        /// </summary>
        public bool IsStillConnected()
        {            
            try
            {
                if (tcpClient == null) return false;
                return tcpClient.Connected;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("ERROR-CONNECTION : Transaction Gateway IsStillConnected Exception  = " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// True only means the ping line was written without an exception. No reply is read here,
        /// and after StartThread any reply arrives at the SocketClient reader instead.
        /// </summary>
        public bool CheckConnection()
        {           
            try
            {
                if (tcpClient.Connected)
                {                    
                    writer.WriteLine("ping");
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Writes through this class's writer rather than the SocketClient queue. Returns false
        /// when not connected or when the write throws, and leaves the connection open either way.
        /// </summary>
        public bool SendLogout()
        {            
            try
            {
                if (tcpClient.Connected)
                {
                    writer.WriteLine("logout");
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        public TransactionConnection()
        {
            SSLMode = false;            
        }

        /// <summary>
        /// When true, ValidateRemoteCertificate accepts every certificate; while false, only a
        /// certificate with SslPolicyErrors.None passes.
        /// </summary>
        private bool allowSsl = false;

        /// <summary>
        /// Returns true with err untouched on success. On failure it returns false with err set,
        /// either to a fixed text when the stream could not be opened or to the exception message.
        /// </summary>
        public bool Connect(ref string err)
        {
            try
            {
                // Closing first means a second Connect drops the earlier socket and stream instead
                // of leaving them open.
                Close();

                // Connects synchronously; an unreachable host or a refused port throws and ends in
                // the catch.
                tcpClient = new TcpClient(ServerIP, ServerPort);
                if (!OpenStream())
                {
                    err = "Unable to open stream to server";
                    Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                err = ex.Message.ToString();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens a fresh connection and sends a relogin with an existing session. A failed connect
        /// or any exception gives SERVER_ID_FAIL; otherwise the result comes from Relogin.
        /// </summary>
        public LoginStatus DoRelogin(string userID, string session)
        {
            string refError = "";
            try
            {
                Close();

                bool done = Connect(ref refError);
                if (!done)
                {
                    System.Console.WriteLine("DoRelogin (TG) : LoginStatus.SERVER_ID_FAIL --> RefError : " + refError);
                    return LoginStatus.SERVER_ID_FAIL;
                }

                //do relogin                
                return Relogin(userID, session);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("DoRelogin (TG) : LoginStatus.SERVER_ID_FAIL --> Exception : " + ex.Message);
                return LoginStatus.SERVER_ID_FAIL;
            }
        }

        public LoginStatus Relogin(string userID, string session)
        {
            try
            {
                // The server sends a greeting line first. It must be consumed before the request
                // is written, or the reply read below would be the greeting instead.
                if (!GetReplyConnect()) return LoginStatus.SERVER_ID_FAIL;

                TransactionReloginRequest trans = new TransactionReloginRequest();
                trans.SetMsgRef(Utililty.AppUtil.GenerateNumber());
                trans.SetUserID(userID);
                trans.SetUserRequest(userID);
                trans.SetUserSession(session);

                //Kirim reload
                WriteData(trans.MsgToString());

                //Menerima reload respon
                string read = reader.ReadLine();

                //convert to appropriate object
                string[] trxArray = read.Split(new char[] { '|' });
                TransactionReloginRespond transacLoginRespond = new TransactionReloginRespond();
                transacLoginRespond.AssignValue(trxArray);
                // Only status "1" is accepted, and any other value returns REJECTED. A null reply
                // line makes the Split above throw, which closes the connection in the catch and
                // also returns REJECTED.
                if (transacLoginRespond.GetLoginStatus() == "1")
                {
                    return LoginStatus.ACCEPTED;
                }
            }
            catch (Exception)
            {
                Close();
            }
            return LoginStatus.REJECTED; 
        }

        /// <summary>
        /// Expects Connect to have succeeded first; with no stream the reader is null, and the
        /// resulting exception returns REJECTED with its message in refStatus.
        /// </summary>
        public LoginStatus Login(string userID, string session, ref string refStatus)
        {
            try
            {
                if (!GetReplyConnect()) return LoginStatus.SERVER_ID_FAIL;

                // Login uses request and response types from the Market message namespace, while
                // Relogin uses the Trans ones; both parse the same pipe-separated reply.
                TraderVersion.Code.Message.Market.Request.Object.TransactionLoginRequest trans = new TraderVersion.Code.Message.Market.Request.Object.TransactionLoginRequest();
                trans.SetMsgRef(Utililty.AppUtil.GenerateNumber());
                trans.SetUserID(userID);
                trans.SetUserRequest(userID);
                trans.SetUserSession(session);

                WriteData(trans.MsgToString());
                string read = reader.ReadLine();

                if (String.IsNullOrEmpty(read))
                {
                    refStatus = "null data stream";
                    return LoginStatus.REJECTED;
                }

                string[] trxArray = read.Split(new char[] { '|' });                
                
                //convert to appropriate object
                TraderVersion.Code.Message.Market.Response.Object.TransactionLoginRespond transacLoginRespond = new TraderVersion.Code.Message.Market.Response.Object.TransactionLoginRespond();
                transacLoginRespond.AssignValue(trxArray);
                // Status "1" accepts, and "0" rejects with the server's message in refStatus. Any
                // other value rejects and leaves refStatus as the caller passed it.
                if (transacLoginRespond.GetLoginStatus() == "1")
                {
                    return LoginStatus.ACCEPTED;
                }
                else if (transacLoginRespond.GetLoginStatus() == "0")
                {
                    refStatus = transacLoginRespond.GetMessage();
                }
            }
            catch (Exception ex)
            {
                // Any failure lands here, including WriteData's rethrow after its message box: the
                // exception text goes to refStatus and the connection is closed.
                refStatus = ex.Message;
                Close();
            }
            return LoginStatus.REJECTED;
        }

        /// <summary>
        /// Creates a new SocketClient on every call and marks it Transaction, so its reader parses
        /// lines with DefineMessageTrans and counts them in TransBandwithInfo.
        /// </summary>
        public bool StartThread()
        {
            sckClient = new SocketClient();         
            sckClient.SetSocketType(SocketConnType.Transaction);
            // The reader the login reply came through (over sslStream in SSL mode), so what
            // followed that reply is kept.
            return sckClient.StartClient(reader);
        }

        /// <summary>
        /// Null until StartThread has run, and replaced by each later StartThread call.
        /// </summary>
        public SocketClient GetSocket()
        {
            return sckClient;
        }

        /// <summary>
        /// Only queues the line for the SocketClient writer thread. A failure, such as a null
        /// client before StartThread, is shown in a message box and is not passed to the caller.
        /// </summary>
        public void WriteSocketData(string data)
        {
            try
            {
                this.sckClient.WriteData(data);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error WriteSocketData to server (transaction) : " + ex.Message, "Sock-Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads exactly one line and checks only that it has at least three fields with "tg"
        /// first. For example, "tg|x|OK" passes but "tg|x" fails, and a closed stream (null) also
        /// fails.
        /// </summary>
        private bool GetReplyConnect()
        {
            string reply = reader.ReadLine();
            if (reply != null)
            {
                string[] rep = reply.Split(new char[] { '|' });

                //"tg|01092013113521987|OK|System Date :20130910113522021" will replied by the server 
                if (rep.Length >= 3)
                {
                    if (rep[0] == "tg")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Shows the error in a modal message box, which blocks this thread until dismissed, and
        /// then rethrows so that Login or Relogin close the connection.
        /// </summary>
        private void WriteData(string data)
        {
            try
            {
                this.writer.WriteLine(data);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error WriteData to server (transaction) : " + ex.Message, "Sock-Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                throw;
            }
        }

        /// <summary>
        /// Callback for the TLS handshake; a false result makes AuthenticateAsClient throw, so
        /// OpenStream returns false.
        /// </summary>
        private bool ValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors)
        {
            if (allowSsl) return true;

            return policyErrors == SslPolicyErrors.None;
        }


        /// <summary>
        /// Builds the reader and writer over the TLS stream or the plain network stream. ASCII
        /// encoding turns any non-ASCII character into '?'. Any exception returns false, and
        /// Connect then closes the connection.
        /// </summary>
        private bool OpenStream()
        {
            try
            {
                if (SSLMode)
                {
                    RemoteCertificateValidationCallback remote = new RemoteCertificateValidationCallback(ValidateRemoteCertificate);
                    sslStream = new SslStream(tcpClient.GetStream(), false, remote);
                    // The server certificate is checked against ServerIP as the host name, only
                    // TLS 1.2 is offered, and no client certificate is sent.
                    sslStream.AuthenticateAsClient(ServerIP, null, SslProtocols.Tls12, false);

                    reader = new System.IO.StreamReader(sslStream, System.Text.Encoding.ASCII);
                    writer = new System.IO.StreamWriter(sslStream, System.Text.Encoding.ASCII);
                }
                else
                {
                    networkStream = tcpClient.GetStream();

                    reader = new StreamReader(networkStream, System.Text.Encoding.ASCII);
                    writer = new StreamWriter(networkStream, System.Text.Encoding.ASCII);
                }
                // AutoFlush sends each WriteLine at once. Login and Relogin read the reply
                // straight after writing, so without it the request could stay buffered while
                // ReadLine waits.
                writer.AutoFlush = true;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Does nothing if no client was ever made, and swallows all errors. The stream closed
        /// depends on SSLMode at the time of the call. The reader and writer still refer to the
        /// closed streams afterwards, so later writes throw.
        /// </summary>
        public void Close()
        {
            try
            {
                if (tcpClient == null) return;
                tcpClient.Close();

                if (SSLMode)
                {
                    if (sslStream != null) sslStream.Close();
                    return;
                }

                if (networkStream != null) networkStream.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
