using System;
using System.Security.Cryptography;
using System.Text;

namespace Lorleno.Client.CysalixEssentials.Helpers
{
    internal static class EncryptionHelper
    {
        private static readonly byte[] SAditionalEntropy = { 0, 0, 0, 0, 0, 0 }; 

        public static string ProtectData(string token)
        {
            try
            {
                // To convert the input to UTF8 encoding and convert it to a byte[]
                // Encrypt 
                // Convert the encrypted byte[] to base 64 encoded string
                return Convert.ToBase64String(protect(Convert.FromBase64String(base64Encode(token))));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string UnprotectData(string protectedString)
        {
            try
            {
                // Convert the cipher text to a byte[]
                // Decrypt
                // Convert the decrypted byte[] to a base64 encoded string
                // Decode it back to a UTF8 string
                return base64Decode(Convert.ToBase64String(unprotect(Convert.FromBase64String(protectedString))));
            }
            catch (Exception)
            {
                return null;
            }

        }

        public static string Base64Encode(string plainText)
        {
            try
            {
                // To convert the input to UTF8 encoding and convert it to a base64 encoded string
                return base64Encode(plainText);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string Base64Decode(string base64EncodedData)
        {
            try
            {
                // Decode it back to a UTF8 string
                return base64Decode(base64EncodedData);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #region private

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
            // To convert the input to UTF8 encoding and convert it to a base64 encoded string
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText));
        }

        private static string base64Decode(string base64EncodedData)
        {
            // Decode it back to a UTF8 string
            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
        #endregion
    }
}
