/*
 * Pairs a saved token with the service url it was issued for. IsExisting treats two urls as the
 * same when they differ only in case, surrounding spaces or trailing slashes.
 */
using System;

namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// A token saved for one service url.
    /// </summary>
    public class EsriTokenInfo
    {
        public EsriTokenInfo()
        {
        }

        public EsriTokenInfo(string serviceUrl, TokenResponse token)
        {
            ServiceUrl = serviceUrl;
            Token = token;
        }

        public string ServiceUrl { get; set; }

        public TokenResponse Token { get; set; }

        public bool IsExisting(string serviceUrl)
        {
            return string.Equals(Normalise(ServiceUrl), Normalise(serviceUrl), StringComparison.OrdinalIgnoreCase);
        }

        private static string Normalise(string url)
        {
            // For example, " a/b/ " and "A/B" match. A null url counts as empty, so a null url and
            // "" also match.
            return (url ?? string.Empty).Trim().TrimEnd('/');
        }
    }
}
