/*
 * An OAuth token record with its client, user, type, expiry, and optional environment and system
 * ids.
 */
using System;

namespace Lorleno.Common.Management
{
    public class OAuthToken
    {
        public string ClientId { get; set; }

        public Guid? EnvironmentId { get; set; }

        public DateTime Expires { get; set; }

        public long? SystemId { get; set; }

        public string Token { get; set; }

        public OAuthTokenType Type { get; set; }

        public long UserId { get; set; }
    }
}
