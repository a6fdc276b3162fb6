/*
 * Talks to the login server over one TCP connection, optionally wrapped in TLS 1.2, using ASCII
 * lines whose fields are separated by '|'. A caller first runs Connect, which closes any old
 * socket and builds the reader and writer that every other method uses. Each request method then
 * writes one line and reads its reply on the same stream. Login expects the server's opening line
 * carrying a session key and derives the secret code from it. It stores the returned user details
 * in UserData and, on acceptance, reads one more line listing the gateway addresses.
 */
using System;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using TraderVersion.Code.Data.User;
using TraderVersion.Code.Utililty;
using TraderVersion.Message.Login.Request;
using TraderVersion.Message.Login.Response;
using TraderVersion.Utililty;

namespace TraderVersion.Code.Connectivity.LoginCenter
{
    public class LoginCenterConnection
    {
        #region " Parameter "

        private TcpClient tcpClient;
        private NetworkStream networkStream;
        private SslStream sslStream;

        private StreamReader reader;
        private StreamWriter writer;

        /// <summary>
        /// Left false here, so ValidateRemoteCertificate accepts a certificate only when the
        /// handshake reports no policy errors.
        /// </summary>
        private bool allowSsl = false;

        #endregion

        #region "Property"

        public int ServerPort { get; set; }

        public string ServerIP { get; set; }

        /// <summary>
        /// Filled by GetSessionKey from the server's greeting line and combined with the encrypted
        /// password in Login; it is null when the greeting did not match.
        /// </summary>
        public string SessionKey { get; set; }

        public string LoginSession { get; set; }

        /// <summary>
        /// The gateway IP and port properties are set from the address line read after Login
        /// receives status code 2 or 7.
        /// </summary>
        public string MarketGatewayIP { get; set; }

        public int MarketGatewayPort { get; set; }

        public string TransactionGatewayIP { get; set; }

        public int TransactionGatewayPort { get; set; }

        /// <summary>
        /// Must be chosen before Connect: true wraps the socket in SslStream and false uses the
        /// plain NetworkStream. Close relies on it to pick which stream to close.
        /// </summary>
        public bool SSLMode { get; set; }

        public JalsaNor.Code.Config.ApplicationTypeVersion ApplicationVersionType { get; set; }

        #endregion

        private static LoginCenterConnection cls;
        /// <summary>
        /// Created lazily on first access, so every caller shares one connection and its reader and
        /// writer.
        /// </summary>
        public static LoginCenterConnection Instance
        {
            get
            {
                if (cls == null) { cls = new LoginCenterConnection(); }
                return cls;
            }
        }

        private LoginCenterConnection() {
            // TLS is on unless a caller clears SSLMode before connecting.
            SSLMode = true;
        }

        #region " Network "

        /// <summary>
        /// Closing first drops any earlier socket, so calling Connect again replaces the
        /// connection. On an exception, err holds its message and false is returned; a false from
        /// OpenStream leaves err unchanged.
        /// </summary>
        public bool Connect(ref string err)
        {
            try
            {
                Close();

                tcpClient = new TcpClient(ServerIP, ServerPort);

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
        /// Follows the same steps as Connect, including the same error reporting.
        /// </summary>
        public bool ConnectWTimeOut(int iTimeOut, ref string err)
        {
            try
            {
                Close();

                tcpClient = new TcpClient(ServerIP, ServerPort);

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
        /// Sends RCODE##, the client code and PIN or PASS, then waits for one reply line. A reply
        /// such as RCODE##|0|text puts text in szError, and any other status in the second field
        /// puts the third field in szRefCode. Replies with fewer than three fields or another
        /// prefix leave both untouched.
        /// </summary>
        public void RequestVerificationCode(string clientCode, bool isPin,ref string szRefCode,ref string szError)
        {
            string szData = "RCODE##|" + clientCode + "|" + (isPin ? "PIN" : "PASS");

            WriteData(szData);

            string szMsg = reader.ReadLine();

            if (!string.IsNullOrEmpty(szMsg) && szMsg.StartsWith("RCODE##"))
            {
                string[] rv = szMsg.Split(new char[] { '|' });

                if (rv.Length > 2)
                {
                    int status = StringUtil.ToInt(rv[1]);

                    if (status == 0)
                    {
                        szError = rv[2];
                    }
                    else
                    {
                        szRefCode = rv[2];
                    }
                }
            }
        }

        /// <summary>
        /// Handles the VCODE## reply the same way as RequestVerificationCode: status 0 fills
        /// szError, and anything else fills szMessage.
        /// </summary>
        public void SubmitVerificationCode(string szReqCode, string szVerCode, ref string szMessage, ref string szError)
        {
            string szData = "VCODE##|" + szReqCode + "|" + szVerCode;

            WriteData(szData);

            string szMsg = reader.ReadLine();

            if (!string.IsNullOrEmpty(szMsg) && szMsg.StartsWith("VCODE##"))
            {
                string[] rv = szMsg.Split(new char[] { '|' });

                if (rv.Length > 2)
                {
                    int status = StringUtil.ToInt(rv[1]);

                    if (status == 0)
                    {
                        szError = rv[2];
                    }
                    else
                    {
                        szMessage = rv[2];
                    }
                }
            }
        }

        /// <summary>
        /// The new password is sent as the fourth field after the reference and verification codes,
        /// and the RPASS## reply is handled like the other two code requests.
        /// </summary>
        public void ConfirmResetPassword(string szReqCode, string szVerCode, string szNewPassword, ref string szMessage, ref string szError)
        {
            string szData = "RPASS##|" + szReqCode + "|" + szVerCode + "|" + szNewPassword;

            WriteData(szData);

            string szMsg = reader.ReadLine();

            if (!string.IsNullOrEmpty(szMsg) && szMsg.StartsWith("RPASS##"))
            {
                string[] rv = szMsg.Split(new char[] { '|' });

                if (rv.Length > 2)
                {
                    int status = StringUtil.ToInt(rv[1]);

                    if (status == 0)
                    {
                        szError = rv[2];
                    }
                    else
                    {
                        szMessage = rv[2];
                    }
                }
            }
        }

        /// <summary>
        /// Must follow Connect, because the first read here expects the server's session-key line.
        /// The password is encrypted, combined with that key into the secret code, and sent with
        /// the user name, application type, client addresses and optional new passwords. The reply
        /// must have lgin as its third field, or UNKNOWN is returned without touching UserData.
        /// </summary>
        public LoginStatus Login(string userName, string password, ref string message, string newPassword1 = "", string newPassword2 = "")
        {
            // Get session key
            GetSessionKey();

            // Send login request
            LoginRequest loginReq = new LoginRequest();

            loginReq.SetMsgRef(AppUtil.GenerateNumber());
            loginReq.SetSystemVersion("1.0.0");
            loginReq.SetUserName(userName);

            // Any version type other than Lite is reported as FULL.
            if (ApplicationVersionType == JalsaNor.Code.Config.ApplicationTypeVersion.Lite)
            {
                loginReq.SetApplicationType("LITE");
            }
            else
            {
                loginReq.SetApplicationType("FULL");
            }

            string encPass = KeyUtil.EncryptPassword(password);
            string secretCode = KeyUtil.GetSecretCode(encPass, this.SessionKey);

            loginReq.SetSecretCode(secretCode);

            //---

            var pubip = AppUtil.GetCurrentPublicIP();
            var localip = AppUtil.GetLocalIPAddress();

            // When a public address is found, the field becomes the public address, a '#', then
            // the local one; otherwise only the local address is sent.
            if (!string.IsNullOrEmpty(pubip))
            {
                localip = pubip + "#" + localip;
            }

            loginReq.SetClientLocalAddress(localip);

            loginReq.SetClientCompInfo(AppUtil.GetComputerInfo());

            loginReq.SetNewPassword1(newPassword1);
            loginReq.SetNewPassword2(newPassword2);

            string reqMsg = loginReq.MsgToString();

            // Write login request
            WriteData(reqMsg);

            //---

            // Read login response
            string loginResMsg = reader.ReadLine();

            string[] loginAnswer = (loginResMsg ?? "").Split(new char[] { '|' });

            if (loginAnswer.Length < 3 || loginAnswer[2] != "lgin")
            {
                return LoginStatus.UNKNOWN;
            }

            //---

            LoginRespond loginRes = new LoginRespond();

            loginRes.AssignValue(loginAnswer);

            // UserData is filled before the status is checked, so a rejected login still
            // overwrites the previous user fields.
            UserData.Instance.SetUserSession(loginRes.GetLoginSession());
            UserData.Instance.SetUserID(loginRes.GetUserID());
            UserData.Instance.SetUserName(loginRes.GetUserName());
            UserData.Instance.SetUserFullName(loginRes.GetUserFullName());
            UserData.Instance.SetUserType(loginRes.GetUserType());
            UserData.Instance.SetUserLevel(loginRes.GetUserLevel());
            UserData.Instance.SetStatus(loginRes.GetStatus());

            UserData.Instance.TotalUserAccount = loginRes.GetUserAccountListCount();

            UserData.Instance.Banner1 = loginRes.GetBanner1();
            UserData.Instance.Banner2 = loginRes.GetBanner2();
            UserData.Instance.Banner3 = loginRes.GetBanner3();

            message = loginRes.GetMessage();

            // The server's status codes differ from LoginStatus values: wire code 1 maps to
            // PASSWORD_EXPIRED (value 2), and wire code 10 maps to NEED_CHANGE_PASS_1 (value 9).
            // Only codes 2 and 7 read the extra gateway line, and a code not listed, such as 9,
            // falls through to REJECTED.
            if (loginRes.GetLoginStatus() == StringUtil.ToInt("2"))
            {
                //read ip:port af login accepted...
                GetGatewayIPAndPort();

                return LoginStatus.ACCEPTED;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("1"))
            {
                return LoginStatus.PASSWORD_EXPIRED;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("0"))
            {
                return LoginStatus.REJECTED;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("3"))
            {
                return LoginStatus.CONCURRENT_LOGIN_REJECTED;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("4"))
            {
                return LoginStatus.REJECTED_INVALID_VERSION;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("5"))
            {
                return LoginStatus.USER_INACTIVE;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("6"))
            {
                return LoginStatus.USER_NOT_ALLOW_MOCK;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("7"))
            {
                //read ip:port af login accepted...
                GetGatewayIPAndPort();

                return LoginStatus.CONCURRENT_LOGIN_ACCEPTED;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("8"))
            {
                return LoginStatus.USER_EXPIRED;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("10"))
            {
                return LoginStatus.NEED_CHANGE_PASS_1;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("11"))
            {
                return LoginStatus.NEED_CHANGE_PASS_2;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("12"))
            {
                return LoginStatus.NEED_CHANGE_PASS_1_AND_2;
            }
            else if (loginRes.GetLoginStatus() == StringUtil.ToInt("13"))
            {
                return LoginStatus.SUCCESS_CHANGE_PASS;
            }

            return LoginStatus.REJECTED;
        }

        /// <summary>
        /// For a line such as lc|x|key, the third field becomes the session key and is also stored
        /// in UserData. A null line, fewer than three fields or another first field sets the key to
        /// null.
        /// </summary>
        private void GetSessionKey()
        {
            string answer = reader.ReadLine();

            if (answer != null)
            {
                string[] temp = answer.Split(new char[] { '|' });

                if (temp.Length > 2 && temp[0] == "lc")
                {
                    this.SessionKey = temp[2];
                    UserData.Instance.SetKeySession(this.SessionKey);
                    return;
                }
            }

            this.SessionKey = null;
        }

        /// <summary>
        /// Reads one line and returns its fourth field when the line starts with lc and has more
        /// than three fields. It returns an empty string for any other line or a null line, and
        /// null if the read throws.
        /// </summary>
        public string GetMessageMock()
        {
            try
            {
                string answer = reader.ReadLine();

                if (answer != null)
                {
                    string[] temp = answer.Split(new char[] { '|' });

                    if (temp.Length > 3 && temp[0] == "lc")
                    {
                        return temp[3];
                    }
                }

                return "";
            }
            catch (Exception ex)
            {
                var s = ex.Message;
            }

            return null;
        }

        /// <summary>
        /// Reads a line of the form a|b|ipls|host:port|host:port, with an optional sixth host:port
        /// field. The first pair is the transaction gateway, the second is the market gateway, and
        /// the sixth field is a secured transaction gateway.
        /// </summary>
        private void GetGatewayIPAndPort()
        {
            string answer = reader.ReadLine();

            if (answer != null)
            {
                string[] temp = answer.Split(new char[] { '|' });

                if (temp[2] != "ipls")
                {
                    return;
                }

                string[] processingIP = temp[3].Split(new char[] { ':' });
                string[] dataFeedIP = temp[4].Split(new char[] { ':' });

                string szTemp = "";
                // Splitting the empty string yields one empty element, so without a sixth field
                // securedIP has length 1 and the secured branch below is skipped.
                string[] securedIP = szTemp.Split(new char[] { ' ' });

                if (temp.Length > 5)
                {
                    securedIP = temp[5].Split(new char[] { ':' });
                }

                // Pairs that do not split into exactly a host and a port are ignored, keeping the
                // previous values.
                if (processingIP.Length == 2)
                {
                    TransactionGatewayIP = processingIP[0].Trim();
                    TransactionGatewayPort = StringUtil.ToInt(processingIP[1].Trim());
                }

                // A secured entry with a non-empty host and a positive port replaces the plain
                // transaction address and switches TransactionConnection to SSL mode. Otherwise
                // that connection's SSLMode is left as it was.
                if ((securedIP.Length == 2) && !string.IsNullOrEmpty(securedIP[0]) && StringUtil.ToInt(securedIP[1].Trim()) > 0)
                {
                    TransactionGatewayIP = securedIP[0].Trim();
                    TransactionGatewayPort = StringUtil.ToInt(securedIP[1].Trim());

                    Transaction.Connectivity.TransactionConnection.Instance.SSLMode = true;
                }

                if (dataFeedIP.Length == 2)
                {
                    MarketGatewayIP = dataFeedIP[0].Trim();
                    MarketGatewayPort = StringUtil.ToInt(dataFeedIP[1].Trim());
                }
            }
        }

        private void WriteData(string data)
        {
            // AutoFlush is set in OpenStream, so each line is sent as soon as it is written.
            writer.WriteLine(data);
        }

        // The following method is invoked by the RemoteCertificateValidationDelegate.
        private bool ValidateRemoteCertificate(object sender,
            System.Security.Cryptography.X509Certificates.X509Certificate certificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain,
            SslPolicyErrors policyErrors)
        {
            if (allowSsl)
            {
                return true;
            }

            // With allowSsl false, any name mismatch, chain problem or missing certificate
            // reported in policyErrors rejects the server, which makes AuthenticateAsClient throw.
            if (policyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            // Do not allow this client to communicate with unauthenticated servers.
            return false;
        }

        private bool OpenStream()
        {
            try
            {
                if (this.SSLMode)
                {
                    RemoteCertificateValidationCallback cb = new RemoteCertificateValidationCallback(ValidateRemoteCertificate);

                    sslStream = new SslStream(tcpClient.GetStream(), false, cb);
                    // The server is authenticated against ServerIP as the target host, with TLS
                    // 1.2 only and no revocation check. A failed handshake throws, and OpenStream
                    // returns false.
                    sslStream.AuthenticateAsClient(this.ServerIP, null, SslProtocols.Tls12, false);

                    reader = new StreamReader(sslStream, System.Text.Encoding.ASCII);
                    writer = new StreamWriter(sslStream, System.Text.Encoding.ASCII);
                }
                else
                {
                    networkStream = tcpClient.GetStream();

                    reader = new StreamReader(networkStream, System.Text.Encoding.ASCII);
                    writer = new StreamWriter(networkStream, System.Text.Encoding.ASCII);
                }

                // Without AutoFlush, request lines could stay buffered, and each following
                // ReadLine would wait for a reply that was never requested.
                this.writer.AutoFlush = true;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes the client and the stream matching the current SSLMode, keeps the reader and
        /// writer objects, and ignores errors. If SSLMode changes between Connect and Close, it
        /// picks the other stream.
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

                if (this.SSLMode)
                {
                    if (sslStream != null)
                        sslStream.Close();
                }
                else
                {
                    if (networkStream != null)
                        networkStream.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region "Method"

        /// <summary>
        /// The enum values equal the server's chpw status codes 0 to 4, and UNKNOWN is returned for
        /// anything else.
        /// </summary>
        public enum ChangePasswordStatus
        {
            ACCEPTED = 0,
            INVALID_OLD_PASSWORD = 1,
            NOT_STANDARD_NEW_PASSWORD = 2,
            PASSWORD_CAN_NOT_BE_USED = 3,
            INVALID_SESSION = 4,
            UNKNOWN = 5
        }

        /// <summary>
        /// Sends the old and new passwords with the session that Login last stored in UserData. The
        /// reply must have chpw as its third field, and message is set from the reply before the
        /// status is mapped.
        /// </summary>
        public ChangePasswordStatus ChangePassword(string oldPassword, string newPassword, ref string message)
        {
            // Send change password request
            ChangePasswordRequest chpwReq = new ChangePasswordRequest();

            chpwReq.SetMsgRef(AppUtil.GenerateNumber());
            chpwReq.SetUserSession(UserData.Instance.GetUserSession());
            chpwReq.SetOldPassword(oldPassword);
            chpwReq.SetNewPassword(newPassword);

            string reqMsg = chpwReq.MsgToString();

            WriteData(reqMsg);

            //---

            // Read change password response
            string loginResMsg = reader.ReadLine();

            string[] loginAnswer = (loginResMsg ?? "").Split(new char[] { '|' });

            if (loginAnswer.Length < 3 || loginAnswer[2] != "chpw")
            {
                return ChangePasswordStatus.UNKNOWN;
            }

            //---

            ChangePasswordRespond loginRes = new ChangePasswordRespond();

            loginRes.AssignValue(loginAnswer);

            message = loginRes.GetMessage();

            if (loginRes.GetChpwStatus() == 0)
            {
                return ChangePasswordStatus.ACCEPTED;
            }
            else if (loginRes.GetChpwStatus() == 1)
            {
                return ChangePasswordStatus.INVALID_OLD_PASSWORD;
            }
            else if (loginRes.GetChpwStatus() == 4)
            {
                return ChangePasswordStatus.INVALID_SESSION;
            }
            else if (loginRes.GetChpwStatus() == 2)
            {
                return ChangePasswordStatus.NOT_STANDARD_NEW_PASSWORD;
            }
            else if (loginRes.GetChpwStatus() == 3)
            {
                return ChangePasswordStatus.PASSWORD_CAN_NOT_BE_USED;
            }

            return ChangePasswordStatus.UNKNOWN;
        }
        #endregion

        /// <summary>
        /// These numbers are the client's own; Login maps the server's codes onto them, so they are
        /// not wire values.
        /// </summary>
        public enum LoginStatus
        {
            ACCEPTED = 0,
            REJECTED = 1,
            PASSWORD_EXPIRED = 2,
            CONCURRENT_LOGIN_REJECTED = 3,
            REJECTED_INVALID_VERSION = 4,
            USER_INACTIVE = 5,
            USER_NOT_ALLOW_MOCK = 6,
            CONCURRENT_LOGIN_ACCEPTED = 7,
            USER_EXPIRED = 8,
            NEED_CHANGE_PASS_1 = 9,
            NEED_CHANGE_PASS_2 = 10,
            NEED_CHANGE_PASS_1_AND_2 = 11,
            SUCCESS_CHANGE_PASS = 12,
            UNKNOWN = 13
        }
    }
}
