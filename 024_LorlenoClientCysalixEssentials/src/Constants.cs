/*
 * Collects fixed user messages and the relative endpoint paths that the API service appends to a
 * domain URL when it logs in, counts assets and exports asset pages.
 */
namespace Lorleno.Client.CysalixEssentials
{
    public class Constants
    {
        public const string LoginSuccessful = "Login successful";
        public const string LoginFailed = "Failed to login. Please check the domain URL and credentials.";
        public const string TokenExpired = "Token expired. Please try to log in again.";
        public const string EmptyCredentials = "Username and password cannot be null.";
        /// <summary>
        /// Each path starts with a slash, so the domain URL placed in front of it must not end with
        /// one.
        /// </summary>
        public const string SearchPath = "/v2/assets/searchesids";
        public const string ExportAssetPath = "/v2/assets/externaltoolexport";
        public const string LoginPath = "/login";
        public const string ApiPath = "/api";
    }
}
