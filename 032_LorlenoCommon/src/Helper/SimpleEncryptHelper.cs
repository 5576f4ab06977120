using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Lorleno.Common.Helper
{
    /// <summary>
    /// Password-based AES string encryption, with text stored as Base64.
    /// </summary>
    public class SimpleEncryptHelper
    {
        private const string STR_SALT = "<ENCRYPTION_SALT>";

        /// <summary>
        /// Derive a key from a password using a salt and iterations, then using AES to encrypt the plain text string(clearText). +Salt
        /// </summary>
        public static string Encrypt(string clearText, string password)
        {
            var unicodeEncoding = new UnicodeEncoding();
            // The text is encoded as UTF-16 bytes; Decrypt decodes with the same encoding, so the
            // two must change together.
            var clearData = unicodeEncoding.GetBytes(clearText);

            var salt = unicodeEncoding.GetBytes(STR_SALT);
            // A fixed salt means the same password always yields the same key and IV.
            var pdb = new Rfc2898DeriveBytes(password, salt);

            // Encrypt the given text from .Net's internal Unicode to Base64
            return Convert.ToBase64String(encrypt(clearData, pdb.GetBytes(32), pdb.GetBytes(16)));
        }

        /// <summary>
        /// Derive a key from a password using a salt and iterations, then using AES to decrypt the Base64 string to plain text. +Salt
        /// </summary>
        public static string Decrypt(string cipherText, string password)
        {
            var unicodeEncoding = new UnicodeEncoding();
            // Input that is not valid Base64 throws FormatException.
            var cipherData = Convert.FromBase64String(cipherText);

            var salt = unicodeEncoding.GetBytes(STR_SALT);
            var pdb = new Rfc2898DeriveBytes(password, salt);

            // A wrong password or damaged data usually makes decryption throw instead of returning
            // text.
            return unicodeEncoding.GetString(decrypt(cipherData, pdb.GetBytes(32), pdb.GetBytes(16)));
        }

        private static byte[] encrypt(byte[] clearData, byte[] key, byte[] iv)
        {
            var ms = new MemoryStream();
            var alg = Rijndael.Create();
            alg.Key = key;
            alg.IV = iv;
            var cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            try
            {
                cs.Write(clearData, 0, clearData.Length);
            }
            finally
            {
                // Closing the stream writes the final padded block, so it must happen before the
                // buffer is read.
                cs.Close();
            }

            return ms.ToArray();
        }

        private static byte[] decrypt(byte[] cipherData, byte[] key, byte[] iv)
        {
            var ms = new MemoryStream();
            var alg = Rijndael.Create();
            alg.Key = key;
            alg.IV = iv;
            var cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            try
            {
                cs.Write(cipherData, 0, cipherData.Length);
            }
            finally
            {
                cs.Close();
            }
           
            // Read after Close, because the decrypted tail is written only when the stream is
            // closed.
            return ms.ToArray();
        }
    }
}
