using System.Security.Cryptography;
using System.Text;
using TraderVersion.Code.Utililty;
using Xunit;

namespace Tests.Core
{
    public class KeyUtilTests
    {
        // The updater's MD5 format: ASCII bytes, lower-case hex.
        private static string Md5(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in MD5.Create().ComputeHash(Encoding.ASCII.GetBytes(s)))
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        // The login centre checks MD5(MD5(password) + session key), both in that format.
        [Fact]
        public void SecretCodeIsHashOfHashedPasswordAndSessionKey()
        {
            Assert.Equal(Md5(Md5("s3cret") + "KEY-42"), KeyUtil.GetSecretCode(KeyUtil.EncryptPassword("s3cret"), "KEY-42"));
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", KeyUtil.GetMD5("abc"));
        }
    }
}
