/*
 * Hash helpers for the login centre, the updater hand-off key and the web back-login. GetMD5 is
 * the same hash as the updater's FileUtil.CalculateMD5Hash (ASCII bytes, lower-case hex), so both
 * programs compute the same start-up key.
 */
using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace TraderVersion.Code.Utililty
{
    public class KeyUtil
    {
        /// <summary>
        /// Null hashes like "". For example "abc" gives "900150983cd24fb0d6963f7d28e17f72".
        /// </summary>
        public static string GetMD5(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.ASCII.GetBytes(input ?? string.Empty));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// The password is never sent as typed; the login centre keeps the same hash.
        /// </summary>
        public static string EncryptPassword(string password)
        {
            return GetMD5(password);
        }

        /// <summary>
        /// Binds the hashed password to the session key the login centre sent first, so the code
        /// is good for that one session: MD5(encPass + sessionKey).
        /// </summary>
        public static string GetSecretCode(string encPass, string sessionKey)
        {
            return GetMD5(encPass + sessionKey);
        }

        /// <summary>
        /// Asks the web page at url for a one-time challenge and returns the trimmed answer. Any
        /// failure (no network, timeout, error page) gives "", and the caller then opens the page
        /// without back-login.
        /// </summary>
        public static string GetRenbevexChallengeCode(string url)
        {
            try
            {
                WebRequest request = WebRequest.Create(url);
                request.Timeout = 5000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    return reader.ReadToEnd().Trim();
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// The key the web login checks for a user who answers a challenge: MD5(user + challenge).
        /// </summary>
        public static string GetRenbevexWebKey(string userName, string challengeCode)
        {
            return GetMD5(userName + challengeCode);
        }
    }
}
