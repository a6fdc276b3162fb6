/*
 * Manages the TCP link to the market information server. Connect opens a plain socket with an
 * ASCII reader and writer. Login or Relogin then reads the server's mig greeting, sends the user
 * ID and session, and reads one reply line. After an accepted login, StartThread passes the same
 * reader to a SocketClient, which takes over receiving, and WriteSocketData sends through that
 * client. DoRelogin repeats connect and relogin in one call and reports connection failures or
 * exceptions as SERVER_ID_FAIL.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using TraderVersion.Connectivity.Socket.Client;
using TraderVersion.Code.Message.Market.Response.Object;
using TraderVersion.Code.Message.Market.Request.Object;
using TraderVersion.Code.Utililty;

namespace TraderVersion.Code.Connectivity.MarketInfo
{
    public class MarketInfoConnection
    {
        #region " Parameter "

        private TcpClient tcpClient;
        private NetworkStream networkStream;

        private StreamReader reader;
        private StreamWriter writer;

        private SocketClient sckClient;

        #endregion

        #region "Property"

        public int ServerPort { get; set; }
        public string ServerIP { get; set; }

        /// <summary>
        /// Sends a ping line when the socket reports Connected. It returns false if the socket is
        /// not connected, if no connection was ever opened, or if the write throws.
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
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as CheckConnection but sends logout.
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
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool IsConnected()
        {
            try
            {
                // Poll with a 1 microsecond wait returns true when data is readable or the peer
                // has closed. True with nothing available means closed, so the method returns
                // false, while pending data or no readable state counts as connected.
                return !(tcpClient.Client.Poll(1, SelectMode.SelectRead) && tcpClient.Client.Available == 0);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        private static MarketInfoConnection cls;
        public static MarketInfoConnection Instance
        {
            get
            {
                // Lazily created single instance shared by all callers.
                if (cls == null) { cls = new MarketInfoConnection(); }
                return cls;
            }
        }

        private MarketInfoConnection()
        {

        }

        #region " Network "

        public bool Connect(ref string err)
        {
            try
            {
                Close();

                tcpClient = new TcpClient(ServerIP, ServerPort);

                Console.WriteLine(ServerIP + "=" + ServerPort);

                if (!OpenStream())
                {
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
        /// Closes any previous socket, reconnects to ServerIP and ServerPort, and logs in again
        /// with the given session. A failed connect or any exception, including one thrown while
        /// reading the relogin reply, yields SERVER_ID_FAIL.
        /// </summary>
        public LoginStatus DoRelogin(string userID, string session)
        {
            string refError = "";

            try
            {
                Close();

                bool connected = Connect(ref refError);

                if (!connected)
                {
                    Console.WriteLine("DoRelogin (TG) : LoginStatus.SERVER_ID_FAIL --> RefError : " + refError);

                    return LoginStatus.SERVER_ID_FAIL;
                }

                return Relogin(userID, session);
            }
            catch (Exception ex)
            {
                Console.WriteLine("DoRelogin (TG) : LoginStatus.SERVER_ID_FAIL --> Exception : " + ex.Message);

                return LoginStatus.SERVER_ID_FAIL;
            }
        }

        public LoginStatus Relogin(string userID, string session)
        {
            // The server's first line must start with mig and have at least three fields, or no
            // request is sent.
            if (!GetReplyConnect())
            {
                return LoginStatus.SERVER_ID_FAIL;
            }

            // Relogin
            MarketInfoReloginRequest loginReq = new MarketInfoReloginRequest();

            loginReq.SetMsgRef(AppUtil.GenerateNumber());
            loginReq.setUserID(userID);
            loginReq.setUserReq(userID);
            loginReq.setUserSession(session);

            WriteData(loginReq.MsgToString());

            string loginResMsg = reader.ReadLine();

            string[] loginAnswer = loginResMsg.Split(new char[] { '|' });

            MarketInfoReloginRespond loginRes = new MarketInfoReloginRespond();

            loginRes.AssignValue(loginAnswer);

            // Status 1 is the only accepted value, and every other status gives REJECTED.
            if (loginRes.GetLoginStatus() == "1")
            {
                return LoginStatus.ACCEPTED;
            }

            return LoginStatus.REJECTED;
        }

        /// <summary>
        /// Uses the same greeting check and request as Relogin but with a login message. refStatus
        /// receives the server's message for status 0 or the exception text if reading fails, and
        /// is left unchanged for any other status.
        /// </summary>
        public LoginStatus Login(string userID, string session, ref string refStatus)
        {
            if (!GetReplyConnect())
            {
                return LoginStatus.SERVER_ID_FAIL;
            }

            // Login
            MarketInfoLoginRequest loginReq = new MarketInfoLoginRequest();

            loginReq.SetMsgRef(AppUtil.GenerateNumber());
            loginReq.setUserID(userID);
            loginReq.setUserReq(userID);
            loginReq.setUserSession(session);

            WriteData(loginReq.MsgToString());

            try
            {
                string loginResMsg = reader.ReadLine();

                // A closed connection makes ReadLine return null, and an empty line counts the
                // same, so both give REJECTED.
                if (string.IsNullOrEmpty(loginResMsg))
                {
                    return LoginStatus.REJECTED;
                }

                string[] loginAnswer = loginResMsg.Split(new char[] { '|' });

                MarketInfoLoginRespond loginRes = new MarketInfoLoginRespond();

                loginRes.AssignValue(loginAnswer);

                if (loginRes.GetLoginStatus() == "1")
                {
                    return LoginStatus.ACCEPTED;
                }
                else if (loginRes.GetLoginStatus() == "0")
                {
                    refStatus = loginRes.GetMessage();
                }
            }
            catch (Exception e)
            {
                refStatus = e.Message;
            }

            return LoginStatus.REJECTED;
        }

        /// <summary>
        /// Call only after Login or Relogin succeeds, because the greeting and reply must already
        /// be consumed from reader before the SocketClient starts reading from it.
        /// </summary>
        public bool StartThread()
        {
            sckClient = new SocketClient();
            sckClient.SetSocketType(TraderVersion.Connectivity.Socket.Management.Event.SocketConnType.Market);

            // Passes the reader the login reply came through, so market data that followed it is kept.
            return sckClient.StartClient(reader);
        }

        public SocketClient GetSocket()
        {
            return sckClient;
        }

        /// <summary>
        /// If StartThread has not run, sckClient is null and the resulting exception is shown in
        /// the message box.
        /// </summary>
        public void WriteSocketData(string data)
        {
            try
            {
                sckClient.WriteData(data);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error WriteSocketData to server (market) : " + ex.Message, "Sock-Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public enum LoginStatus
        {
            SERVER_ID_FAIL = 0,
            ACCEPTED = 1,
            REJECTED = 2,
            UNKNOWN = 3,
            /// <summary>
            /// An alias with the same value as ACCEPTED, so comparisons against either name match.
            /// </summary>
            SUCCESSFUL = ACCEPTED
        }

        private bool GetReplyConnect()
        {
            string answer = reader.ReadLine();

            if (answer != null)
            {
                string[] temp = answer.Split(new char[] { '|' });

                if (temp.Length >= 3 && temp[0] == "mig")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A failed write shows a message box and closes the connection, so the caller's following
        /// read fails instead of waiting.
        /// </summary>
        private void WriteData(string data)
        {
            try
            {
                writer.WriteLine(data);
            }
            catch (Exception ex)
            {
                Close();
                MessageBox.Show("Error WriteData to server (market) : " + ex.Message, "Sock-Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool OpenStream()
        {
            try
            {
                networkStream = tcpClient.GetStream();
                // A write that stalls for more than 1000 milliseconds throws an IOException, which
                // WriteData turns into a message box and Close.
                networkStream.WriteTimeout = 1000;

                reader = new StreamReader(networkStream, System.Text.Encoding.ASCII);
                writer = new StreamWriter(networkStream, System.Text.Encoding.ASCII);

                this.writer.AutoFlush = true;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes the client and its stream but keeps the reader and writer objects; exceptions
        /// while closing are ignored.
        /// </summary>
        public void Close()
        {
            try
            {
                if (tcpClient == null)
                {
                    return;
                }

                tcpClient.Close();

                if (networkStream != null)
                    networkStream.Close();
            }
            catch (Exception)
            {
            }
        }

        #endregion

    }
}
