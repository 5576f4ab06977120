/*
 * Turns strings into text that only the current Windows user can read back, using DPAPI through
 * ProtectedData with CurrentUser scope and a fixed entropy array, and reverses it. Each public
 * method wraps a private counterpart and turns any exception into a null return, so callers must
 * check for null rather than catch.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Lorleno.Client.PCAuth.Helper
{
    internal static class EncryptionHelper
    {
        private static readonly byte[] SAditionalEntropy = new byte[] { 0, 0, 0, 0, 0, 0 };

        public static string ProtectData(string token)
        {
            try
            {
                // Encoding the token to Base64 and decoding it again yields its UTF-8 bytes. Those
                // bytes are protected and the ciphertext is returned as Base64. A null token
                // throws inside and gives null.
                return Convert.ToBase64String(protect(Convert.FromBase64String(base64Encode(token))));
            }
            catch
            {
                return null;
            }
        }

        public static string UnprotectData(string protectedString)
        {
            try
            {
                // Reverses ProtectData: Base64 to ciphertext, unprotect, then read the bytes as
                // UTF-8 text. Data protected under another Windows user, or altered text, fails to
                // unprotect and gives null.
                return base64Decode(Convert.ToBase64String(unprotect(Convert.FromBase64String(protectedString))));
            }
            catch
            {
                return null;
            }
        }

        public static string Base64Encode(string plainText)
        {
            try
            {
                return base64Encode(plainText);
            }
            catch
            {
                return null;
            }
        }

        public static string Base64Decode(string base64EncodedData)
        {
            try
            {
                return base64Decode(base64EncodedData);
            }
            catch
            {
                return null;
            }
        }

        private static byte[] protect(byte[] data)
        {
            return ProtectedData.Protect(data, SAditionalEntropy, DataProtectionScope.CurrentUser);
        }

        private static byte[] unprotect(byte[] data)
        {
            return ProtectedData.Unprotect(data, SAditionalEntropy, DataProtectionScope.CurrentUser);
        }

        private static string base64Encode(string plainText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText));
        }

        private static string base64Decode(string base64EncodedData)
        {
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }
    }
}
