/*
 * Encrypts and decrypts strings with Rijndael in CBC mode and uses Base64 for the ciphertext text.
 * Both methods derive the same 256-bit key from a fixed passphrase through PasswordDeriveBytes
 * with no salt, and both use a fixed IV. As a result, the same plaintext always gives the same
 * ciphertext, and DecryptString reverses EncryptString. Null or empty input gives an empty string
 * in both directions.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace MireNia.Code.Utility
{
    /// <summary>
    /// Enc 유틸
    /// </summary>
    class EncUtil
    {
        #region Field(s)

        
		/// <summary>
		/// This string is turned into bytes and used as the IV. With Rijndael's default 128-bit
		/// block, those bytes must total exactly 16, or CreateEncryptor and CreateDecryptor throw.
		/// </summary>
		private const string initVector = "IV_PLACEHOLDER16";

        private const string passPhrase = "ENC_PASSPHRASE_PLACEHOLDER";  
        /// <summary>
        /// The key length in bits; dividing by 8 gives the 32 bytes requested from the key
        /// derivation.
        /// </summary>
        private const int keysize = 256;

        #endregion

        #region Mehtod(s)

        #region Encrypt :  Encrypts string i.e. plain text to encrypted 

        /// <summary>
        /// 문자열 암호화
        /// </summary>
        /// <param name="plainText">Text to be Encrypted</param> 
        /// <returns>encrypted text</returns>
        public static string EncryptString(string plainText)
        {
            // Empty or null input returns "" instead of the ciphertext of an empty string, so an
            // empty value round-trips as empty.
            if (plainText == "" || plainText == null)
                return "";

            // Convert strings into byte arrays.
            byte[] initialVectorBytes = System.Text.Encoding.UTF8.GetBytes(initVector);
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

			// SHA1 key derivation function to generate the key bytes.
            PasswordDeriveBytes keyDerivationFunction;
            keyDerivationFunction = new PasswordDeriveBytes(passPhrase, null);
			
			// Create a symmetric encryptor object.
            byte[] keyBytes = keyDerivationFunction.GetBytes(keysize / 8);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initialVectorBytes);

            MemoryStream memoryStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // FlushFinalBlock writes the last padded block into memoryStream. Without it the
            // ciphertext read on the next line would be missing its final block.
            cryptoStream.FlushFinalBlock();

            byte[] cipherTextBytes = memoryStream.ToArray();
            
            memoryStream.Close();
            cryptoStream.Close();
            
            // Base64 keeps the ciphertext on one text line, which lets ClientVersion store one
            // encrypted value per line of its file.
            return Convert.ToBase64String(cipherTextBytes);
        }

        #endregion.

        #region  DecryptString : Decrypts Encrypted Text to Plain Text

        /// <summary>
        /// 암호화된 문자열 복호화
        /// </summary>
        /// <param name="cipherText">Encrypted Text to be decrypted</param>
        public static String DecryptString(string cipherText)
        {
            if (cipherText == "" || cipherText == null)
                return "";

            byte[] initialVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            // Text that is not valid Base64 throws FormatException here, and this method does not
            // catch it.
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            PasswordDeriveBytes keyDerivationFunction;
            keyDerivationFunction = new PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = keyDerivationFunction.GetBytes(keysize / 8);
            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;
            ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initialVectorBytes);
            MemoryStream memoryStream = new MemoryStream(cipherTextBytes);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            // The ciphertext length is an upper bound for the plaintext, because padding only adds
            // bytes. The count returned by Read, not the buffer size, limits the string built
            // below.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0,plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

        }

        #endregion.

        #endregion
    }
}
