/*
 * Normalizes a domain URL to its API form by trimming whitespace and trailing slashes, then adding
 * "/api" unless it already ends in "api" in any letter case.
 */
using System;

namespace Lorleno.Client.CysalixEssentials.Helpers
{
    public static class DomainUrlHelper
    {
        public static string ToApiUrl(this string domainUrl)
        {
            if (string.IsNullOrEmpty(domainUrl))
            {
                throw new Exception("Domain URL cannot be null.");
            }

            domainUrl = domainUrl.Trim().TrimEnd('/');

            if (!domainUrl.ToLower().EndsWith("api"))
            {
                domainUrl += "/api";
            }

            return domainUrl;
        }
    }
}
