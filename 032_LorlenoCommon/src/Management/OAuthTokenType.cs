/*
 * Values run from AuthorizationCode = 1 to PasswordReset = 5, and no member has the value 0.
 */
namespace Lorleno.Common.Management
{
    public enum OAuthTokenType
    {
        AuthorizationCode = 1,
        AccessToken,
        RefreshToken,
        AgentToken,
        PasswordReset
    }
}
