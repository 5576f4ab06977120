/*
 * Login request body, posted as JSON to the login path.
 */
namespace Lorleno.Client.CysalixEssentials.Contracts
{
    public class TokenContract
    {
        public string LoginName;
        public string Password;
        public string CultureCode;
        public int Expires;
    }
}
