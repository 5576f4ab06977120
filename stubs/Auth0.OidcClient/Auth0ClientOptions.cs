// Stand-in for Auth0.OidcClient's client options: the tenant domain, the client id and the two
// redirect addresses the program sets.
namespace Auth0.OidcClient
{
    public class Auth0ClientOptions
    {
        public string Domain { get; set; }
        public string ClientId { get; set; }
        public string RedirectUri { get; set; }
        public string PostLogoutRedirectUri { get; set; }
    }
}
