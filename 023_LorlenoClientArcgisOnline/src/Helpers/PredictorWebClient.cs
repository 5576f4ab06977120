/*
 * Provides a WebClient whose requests use one configurable timeout for both connecting and
 * reading, with a floor of 100000 milliseconds. WebClientHelper uses it for feature uploads.
 */
using System;
using System.Net;

namespace Lorleno.Client.ArcgisOnline.Helpers
{
    public class PredictorWebClient : WebClient
    {
        int _timeout;

        public PredictorWebClient (int timeoutInMiliSeconds)
        {
            // Any value below the floor is raised to it: 30000 becomes 100000, while 250000 is
            // kept.
            if (timeoutInMiliSeconds < 100000)
            {
                _timeout = 100000;
                return;
            }
            _timeout = timeoutInMiliSeconds;
        }

        protected override WebRequest GetWebRequest (Uri address)
        {
            var request = base.GetWebRequest (address) as HttpWebRequest;
            if (request == null)
            {
                return null;
            }
            request.Timeout = _timeout;
            request.ReadWriteTimeout = _timeout;
            return request;
        }
    }
}
