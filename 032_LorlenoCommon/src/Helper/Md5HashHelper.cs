/*
 * Produces a salted MD5 digest of a string.
 */
using System.Security.Cryptography;
using System.Text;
namespace Lorleno.Common.Helper
{
    public class Md5HashHelper
    {
        private const string STR_MD5_SALT = "<MD5_SALT>";
        /// <summary>
        /// Get md5 hash string of a string. salt is used.
        /// </summary>
        public static string Hash(string code)
        {
            // A null code fails this precondition before any hashing.
            Contract.Require(() => code != null);

            var encoding = new UTF8Encoding();
            var asciiEncoding = new ASCIIEncoding();

            var md5 = new MD5CryptoServiceProvider();
            // The salt is appended before hashing, so changing it changes every hash produced; the
            // 16 digest bytes are then decoded as ASCII, one char per byte.
            var bytes = md5.ComputeHash(encoding.GetBytes(code + STR_MD5_SALT));
            return asciiEncoding.GetString(bytes);
        }
    }
}
