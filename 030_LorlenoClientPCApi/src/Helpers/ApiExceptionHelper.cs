/*
 * Turns an HTTP status code and message into a thrown exception: Forbidden and NotFound get their
 * own exception types, and every other code, success codes included, gets the general CException.
 */
using Lorleno.Common.CException;
using System.Net;

namespace Lorleno.Client.PCApi.Helpers
{
    public static class ApiExceptionHelper
    {
        public static void ThrowApiException(HttpStatusCode code, string message)
        {
            // No path returns normally; every case throws.
            switch (code)
            {
                case HttpStatusCode.Forbidden:
                    throw new InvalidPermissionException(message);

                case HttpStatusCode.NotFound:
                    throw new ItemNotFoundException(message);

                default:
                    throw new CException(message);
            }
        }
    }
}
