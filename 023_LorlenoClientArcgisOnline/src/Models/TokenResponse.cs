using System;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Contracts.Token;

namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// Outcome of a token request: the token and its expiry when valid, the service message when not.
    /// </summary>
    public class TokenResponse
    {
        public bool Isvalid { get; set; }

        public string Token { get; set; }

        public string Message { get; set; }

        public bool Ssl { get; set; }

        public string UserId { get; set; }

        /// <summary>
        /// Expiry as given by the service, in milliseconds since 1 Jan 1970 UTC; 0 when unknown.
        /// </summary>
        public long Expires { get; set; }

        public DateTime RetrieveTokenDate { get; set; }

        public TokenResponse()
        {
        }

        public TokenResponse(TokenResponseContract contract, string userId)
        {
            Isvalid = !string.IsNullOrEmpty(contract.token);
            Token = contract.token;
            Expires = contract.expires;
            Ssl = contract.ssl;
            UserId = userId;
            Message = string.Empty;
        }

        public TokenResponse(ErrorContract error, string userId)
        {
            Isvalid = false;
            UserId = userId;
            Message = error.error == null ? "Invalid credential" : error.error.AllMessages;
        }

        /// <summary>
        /// True when the token is valid and its expiry, if known, lies in the future.
        /// </summary>
        public bool IsUnexpired()
        {
            if (!Isvalid || string.IsNullOrEmpty(Token))
            {
                return false;
            }
            return Expires <= 0 || DateTimeOffset.FromUnixTimeMilliseconds(Expires).UtcDateTime > DateTime.UtcNow;
        }
    }
}
