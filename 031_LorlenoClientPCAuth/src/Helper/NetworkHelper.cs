/*
 * Reports whether the client can reach the service by opening its health check address; any
 * exception, including a timeout, counts as offline.
 */
using System;
using System.Net;

namespace Lorleno.Client.PCAuth.Helper
{
    public static class NetworkHelper
    {
        public static bool HasInternetConnection()
        {
            try
            {
                using (var client = new TimeOutWebClient())
                using (client.OpenRead("https://api.service.example/api/healthcheck"))
                    return true;
            }
            catch
            {
                return false;
            }
        }

        private class TimeOutWebClient : WebClient
        {
            protected override WebRequest GetWebRequest(Uri uri)
            {
                var w = base.GetWebRequest(uri);
                // Gives up after 10000 ms, which is ten seconds, instead of using the default
                // request timeout.
                w.Timeout = 10000;
                return w;
            }
        }
    }
}
