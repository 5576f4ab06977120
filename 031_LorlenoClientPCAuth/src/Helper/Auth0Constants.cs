/*
 * Holds the fixed names and values the login code sends to Auth0: request parameter names, the
 * select_account prompt, token claim names, a map from connection type to Auth0 connection name,
 * and the scopes, which Auth0Helper joins with single spaces into one scope string.
 */
using Lorleno.Client.PCAuth.Model;
using System.Collections.Generic;

namespace Lorleno.Client.PCAuth.Helper
{
    internal class Auth0Constants
    {
        public const string CONNECTION = "connection";
        public const string AUDIENCE = "audience";
        public const string PROMPT = "prompt";
        public const string SCOPE = "scope";

        public const string PROMPT_VALUE = "select_account";

        public const string CLAIM_NAME = "name";
        public const string CLAIM_USERID = "sub";

        /// <summary>
        /// Only Password and GoogleOauth2 have entries; Popup has none, so a Popup login sends no
        /// connection parameter.
        /// </summary>
        public static Dictionary<Auth0ConnectionType, string> ConnectionName = new Dictionary<Auth0ConnectionType, string>
        {
            { Auth0ConnectionType.Password, "Username-Password-Authentication" },
            { Auth0ConnectionType.GoogleOauth2, "google-oauth2"}
        };

        public static string[] SCOPE_VALUE = new string[]
        {
            "openid",
            "offline_access",
            "profile",
            "pc_internal",
            "pc_portfolio:write",
            "pc_result:read",
            "pc_profile:write",
            "pc_simulation:execute"
        };
    }
}
