using System;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Services
{
    internal class PPFOwner
    {
        private const string Unknown = "unknown";
        private const string CysalixDomain = "cysalix";
        public static string GetOwner()
        {
            // For example, domain "CORP" and user "Jo" give "corp\jo".
            var owner = Environment.UserDomainName + @"\" + Environment.UserName;
            if (string.IsNullOrEmpty(owner)) owner = Unknown;
            return owner.ToLowerInvariant();
        }

        public static bool IsCysalixPortfolio(string ppfOwner)
        {
            if (string.IsNullOrEmpty(ppfOwner))
            {
                return false;
            }
            // Split returns at least one element, so splitted[0] is the text before the first
            // backslash, or the whole string if there is none. Contains is case-sensitive, so only
            // a lower-case CysalixDomain match counts, as GetOwner produces.
            var splitted = ppfOwner.Split(new [] {'\\'});
            if (splitted == null || !splitted.Any())
            {
                return false;
            }
            return splitted[0].Contains(CysalixDomain);
        }
    }
}
