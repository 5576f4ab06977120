/*
 * Kinds of credential a user can supply: a password or a token.
 */
namespace Lorleno.Common
{
    public enum CredentialType
    {
        Password,
        Token
    }
}
