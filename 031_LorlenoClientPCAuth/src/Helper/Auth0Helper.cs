/*
 * Talks to Auth0 for every sign-in path: interactive browser login through Auth0Client, a direct
 * password grant and a password-change request over HTTP, token refresh, and logout. Each call
 * first maps the EnvType to a domain and client id from application settings, so login, refresh
 * and logout for one user need the same environment. Both browser logins share the private login
 * routine, which builds the authorize parameters; the HTTP calls build their own request bodies.
 * Results come back as TokenResult, which callers copy into the profile's TokenInfo.
 */
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.PCAuth.Model;
using Auth0.OidcClient;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Lorleno.Client.PCAuth.Helper
{
    public static class Auth0Helper
    {
        /// <summary>
        /// Opens the browser login with the Google connection preselected, without logging out
        /// first.
        /// </summary>
        public static async Task<TokenResult> GoogleLoginAsync(string audience, EnvType pcEnvType)
        {
            var client = CreateClient(pcEnvType);

            return await login(client, audience, Auth0ConnectionType.GoogleOauth2);
        }

        public static async Task<TokenResult> LaunchAuth0LoginAsync(string audience, EnvType pcEnvType)
        {
            var client = CreateClient(pcEnvType);
            // Ends the current Auth0 session before the login opens; Popup has no entry in
            // ConnectionName, so no connection parameter is sent.
            await client.LogoutAsync();

            return await login(client, audience, Auth0ConnectionType.Popup);
        }

        /// <summary>
        /// Builds the authorize parameters: the trimmed audience, the select_account prompt, the
        /// space-joined scopes, and the connection when one is mapped. It then runs the interactive
        /// login and copies the result into a TokenResult. The expiry is converted to UTC here, and
        /// on failure Error carries the login result's error.
        /// </summary>
        private static async Task<TokenResult> login(Auth0Client client, string audience, Auth0ConnectionType type)
        {
            var parameters = new Dictionary<string, string>
            {
                { Auth0Constants.AUDIENCE, trimUrl(audience) },
                { Auth0Constants.PROMPT, Auth0Constants.PROMPT_VALUE },
                { Auth0Constants.SCOPE, string.Join(" ", Auth0Constants.SCOPE_VALUE) }
            };

            var connection = GetConnectionName(type);
            if (!string.IsNullOrEmpty(connection))
            {
                parameters.Add(Auth0Constants.CONNECTION, connection);
            }

            var loginResult = await client.LoginAsync(parameters);

            return new TokenResult
            {
                AccessToken = loginResult.AccessToken,
                ExpirationUtc = loginResult.AccessTokenExpiration.ToUniversalTime(),
                RefreshToken = loginResult.RefreshToken,
                IdentityToken = loginResult.IdentityToken,
                Error = loginResult.Error
            };
        }

        /// <summary>
        /// Drops trailing slashes, so an audience of "api/" or "api//" becomes "api"; null stays
        /// null.
        /// </summary>
        private static string trimUrl(string value)
        {
            return value?.TrimEnd('/');
        }

        /// <summary>
        /// Exchanges the stored refresh token for a new access token and writes it into the
        /// profile's TokenInfo in memory only; the caller does the saving. When the result is an
        /// error, it logs the error, leaves the old token untouched and returns false.
        /// </summary>
        public static async Task<bool> RefreshTokenAsync(PCUserProfile userProfile, EnvType pcEnvType)
        {
            var client = CreateClient(pcEnvType);
            var tokenResult = await client.RefreshTokenAsync(userProfile.TokenInfo.RefreshToken);
            if (tokenResult.IsError)
            {
                Logger.WriteException(tokenResult.Error);
            }
            else
            {
                userProfile.TokenInfo.Update(tokenResult);
            }

            return !tokenResult.IsError;
        }

        /// <summary>
        /// Posts a password grant straight to the /oauth/token endpoint as form data, without
        /// opening a browser, and deserializes the JSON reply into a TokenResult.
        /// </summary>
        public static async Task<TokenResult> PasswordLoginAsync(string username, string password, string audience, EnvType pcEnvType)
        {
            var httpClient = new HttpClient();

            var (domain, clientId) = GetDomainAndClientId(pcEnvType);
            var url = $"https://{domain}/oauth/token";
            
            var content = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("grant_type","password"),
                new KeyValuePair<string, string>("username",username),
                new KeyValuePair<string, string>("password",password),
                new KeyValuePair<string, string>("audience",trimUrl(audience)),
                new KeyValuePair<string, string>("scope",string.Join(" ",Auth0Constants.SCOPE_VALUE)),
                new KeyValuePair<string, string>("client_id",clientId)
            });

            content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
            content.Headers.ContentType.CharSet = "UTF-8";

            var response = await httpClient.PostAsync(url, content);
            var jsonResult = await response.Content.ReadAsStringAsync();

            var token = JsonConvert.DeserializeObject<TokenResult>(jsonResult);
            // The reply gives only a lifetime in seconds, so the expiry is fixed against the local
            // clock: an expires_in of 86400 gives now plus 24 hours. An error reply leaves
            // ExpiresIn at 0, so ExpirationUtc becomes the current time and Error holds
            // error_description.
            token.ExpirationUtc = DateTime.UtcNow.AddSeconds(token.ExpiresIn);
            return token;
        }

        /// <summary>
        /// Asks Auth0 to start a password change for the user in the password database connection;
        /// returns true only for a success status code.
        /// </summary>
        public static async Task<bool> ResetPasswordAsync(string email, EnvType pcEnvType)
        {
            var httpClient = new HttpClient();

            var (domain, clientId) = GetDomainAndClientId(pcEnvType);
            var url = $"https://{domain}/dbconnections/change_password";

            var content = new StringContent(JsonConvert.SerializeObject(new ResetPasswordContract
            {
                ClientId = clientId,
                Email = email,
                Connection = Auth0Constants.ConnectionName[Auth0ConnectionType.Password]
            }));

            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");

            var response = await httpClient.PostAsync(url, content);

            return response.IsSuccessStatusCode;
        }

        public static async Task LogoutAsync(Auth0ConnectionType connectionType, EnvType pcEnvType)
        {
            var client = CreateClient(pcEnvType);
            await client.LogoutAsync();
        }

        /// <summary>
        /// Both the login redirect and the post-logout redirect point to the /mobile path on the
        /// environment's own domain.
        /// </summary>
        private static Auth0Client CreateClient(EnvType pcEnvType)
        {
            var (domain, clientId) = GetDomainAndClientId(pcEnvType);

            var clientOptions = new Auth0ClientOptions
            {
                Domain = domain,
                ClientId = clientId
            };

            clientOptions.PostLogoutRedirectUri = clientOptions.RedirectUri = $"https://{domain}/mobile";

            return new Auth0Client(clientOptions);
        }

        /// <summary>
        /// Any EnvType not matched by a case falls through to the default Domain and ClientId
        /// settings.
        /// </summary>
        private static (string domain, string clientId) GetDomainAndClientId(EnvType pcEnvType)
        {
            string domain, clientId;
            switch(pcEnvType)
            {
                case EnvType.Test:
                    domain = Properties.Settings.Default.TestDomain;
                    clientId = Properties.Settings.Default.TestClientId;
                    break;
                case EnvType.Staging:
                    domain = Properties.Settings.Default.StagingDomain;
                    clientId = Properties.Settings.Default.StagingClientId;
                    break;
                case EnvType.CysalixProduction:
                    domain = Properties.Settings.Default.CysalixProdDomain;
                    clientId = Properties.Settings.Default.CysalixProdClientId;
                    break;
                case EnvType.CysalixTest:
                    domain = Properties.Settings.Default.CysalixTestDomain;
                    clientId = Properties.Settings.Default.CysalixTestClientId;
                    break;
                default:
                    domain = Properties.Settings.Default.Domain;
                    clientId = Properties.Settings.Default.ClientId;
                    break;
            }
            return (domain, clientId);
        }

        /// <summary>
        /// Returns an empty string rather than null for unmapped types; login checks for this
        /// before adding the connection parameter.
        /// </summary>
        private static string GetConnectionName(Auth0ConnectionType type)
        {
            if (Auth0Constants.ConnectionName.ContainsKey(type))
            {
                return Auth0Constants.ConnectionName[type];
            }
            return string.Empty;
        }

        /// <summary>
        /// Stops WinINet from persisting cookies and ends its browser session, so session cookies
        /// from an earlier sign-in are dropped on Windows; on other platforms both calls return
        /// false and do nothing.
        /// </summary>
        public static void ForceSignout()
        {
            WinInetHelper.SupressCookiePersist();
            WinInetHelper.EndBrowserSession();
        }
    }
}
