/*
 * Carries the tokens from any login path. It is filled from the token endpoint's JSON by the
 * mapped field names, or copied from a browser login result.
 */
using Newtonsoft.Json;
using System;

namespace Lorleno.Client.PCAuth.Helper
{
    public class TokenResult
    {
        [JsonProperty(PropertyName = "access_token")]
        public string AccessToken { get; set; }

        [JsonProperty(PropertyName = "refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty(PropertyName = "id_token")]
        public string IdentityToken { get; set; }

        [JsonProperty(PropertyName = "expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty(PropertyName = "error_description")]
        public string Error { get; set; }
        /// <summary>
        /// Absent from the token reply; the login code computes and sets it.
        /// </summary>
        public DateTime ExpirationUtc { get; set; }

        public bool IsError => !string.IsNullOrEmpty(Error);
    }
}
