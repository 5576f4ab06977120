/*
 * Small string helpers for service URLs: validation, opening a URL in the system handler, trimming
 * trailing slashes and spaces, cutting a URL after a marker, and appending a token query.
 */
using System;
using System.Diagnostics;

namespace Lorleno.Client.MyPredictor.Esri
{
    public static class UrlHelper
    {
        #region methods
        public static bool IsValidUrl(string url)
        {
            // RelativeOrAbsolute also accepts relative strings such as "folder/page".
            return !string.IsNullOrEmpty(url) && Uri.IsWellFormedUriString(url, UriKind.RelativeOrAbsolute);
        }

        public static bool CanOpenUrl(string url)
        {
            if (!IsValidUrl(url))
                return false;

            try
            {
                // The Process, if one is returned, is disposed at once; any exception from
                // starting it makes the method return false.
                using (Process.Start(url))
                {

                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string TrimUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return url;

            return url.TrimEnd('/', ' ');
        }

        public static string TrimUrlFrom(string url, string stringToMatch)
        {
            if (string.IsNullOrEmpty(url))
                return url;

            var temp = url;
            var indexFound = url.IndexOf(stringToMatch);
            if (indexFound > 0)
            {
                temp = url.Substring(0, indexFound + stringToMatch.Length);
            }

            return TrimUrl(temp);
        }

        public static string InsertTokenToUrl(string url, string token)
        {
            if (!string.IsNullOrEmpty(token))
            {
                // The token is appended unchanged after "?token=".
                return url + "?token=" + token;
            }

            return url;
        }
        #endregion
    }
}
