// Stand-in for Auth0.OidcClient's client. The hosted sign-in service is not rebuilt: every browser
// sign-in and every token refresh is refused with an error result, and sign-out has nothing to end.
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using IdentityModel.OidcClient.Results;
using System.Threading.Tasks;

namespace Auth0.OidcClient
{
    public class Auth0Client
    {
        public const string Refused = "Sign-in is not available in this build.";

        private readonly Auth0ClientOptions _options;

        public Auth0Client(Auth0ClientOptions options)
        {
            _options = options;
        }

        public Task<LoginResult> LoginAsync(object extraParameters = null)
        {
            return Task.FromResult(new LoginResult(Refused));
        }

        public Task<RefreshTokenResult> RefreshTokenAsync(string refreshToken)
        {
            return Task.FromResult(new RefreshTokenResult { Error = Refused });
        }

        public Task<BrowserResultType> LogoutAsync()
        {
            return Task.FromResult(BrowserResultType.Success);
        }
    }
}
