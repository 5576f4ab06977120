/*
 * Holds one saved login token for a domain together with its expiry and retrieval times. Token
 * keeps the form protected by the Windows data protection API for the current user, and that form
 * is what gets written to disk. TokenValue decrypts it on first use and keeps the plain text in
 * memory. ApplyChanges is the only place that encrypts: it takes the plain token from another
 * instance.
 */
using Lorleno.Client.CysalixEssentials.Helpers;
using Newtonsoft.Json;
using System;

namespace Lorleno.Client.CysalixEssentials.Models
{
    [Serializable]
    public class AETokenInfo
    {
        private string _tokenCache;

        public AETokenInfo() { }

        /// <summary>
        /// The token is stored as given, without encryption; SaveToken builds one of these from the
        /// plain token and hands it to ApplyChanges.
        /// </summary>
        public AETokenInfo(string token, string domainUrl, DateTime expiredOn, DateTime retrievedOn)
        {
            if (string.IsNullOrEmpty(token))
            {
                throw new ArgumentNullException(nameof(token));
            }
            Token = token;
            ExpiredOn = expiredOn;
            RetrievedOn = retrievedOn;
            DomainUrl = domainUrl;
        }

        public string Token { get; set; } // stored token is encryted
        public DateTime ExpiredOn { get; set; }
        public DateTime RetrievedOn { get; set; } // retrieve from ae server
        public string DomainUrl { get; set; }

        [JsonIgnore]
        public string TokenValue
        {
            get
            {
                if (!string.IsNullOrEmpty(_tokenCache))
                {
                    return _tokenCache;
                }
                else if (string.IsNullOrEmpty(Token))
                {
                    return null;
                }

                // A null result means decryption failed, for example for a file written under
                // another Windows user. Nothing is cached in that case, so each later read tries
                // again.
                var unprotectedToken = EncryptionHelper.UnprotectData(Token);
                if (string.IsNullOrEmpty(unprotectedToken))
                {
                    return null;
                }
                _tokenCache = unprotectedToken;
                return _tokenCache;
            }
        }

        public void ApplyChanges(AETokenInfo newTokenInfo)
        {
            if (string.IsNullOrEmpty(newTokenInfo.Token))
            {
                return;
            }
            // ProtectData returns null on any failure, and then every field keeps its old value.
            var encryptedToken = EncryptionHelper.ProtectData(newTokenInfo.Token);
            if (string.IsNullOrEmpty(encryptedToken))
            {
                return;
            }
            Token = encryptedToken;
            DomainUrl = newTokenInfo.DomainUrl;
            ExpiredOn = newTokenInfo.ExpiredOn;
            RetrievedOn = newTokenInfo.RetrievedOn;
            // The plain token is cached so that TokenValue does not have to decrypt what was just
            // encrypted.
            _tokenCache = newTokenInfo.Token;
        }
    }
}
