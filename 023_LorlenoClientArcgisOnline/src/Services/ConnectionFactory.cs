using System;
using Lorleno.Client.ArcgisOnline.Models;

namespace Lorleno.Client.ArcgisOnline.Services
{
    /// <summary>
    /// Creates connection instance
    /// </summary>
    public class ConnectionFactory : IConnectionFactory
    {
        /// <summary>
        /// Create connection strategy based on security type
        /// </summary>
        /// <param name="type">security type</param>
        /// <param name="webClientHelper">Webclient helper instance</param>
        /// <returns>Connection strategy</returns>
        public virtual IConnectionStrategy Create(AuthType type, Helpers.IWebClientHelper webClientHelper)
        {
            // Any security type other than NoAuth or Token throws, so a new AuthType needs its own
            // case here.
            switch (type)
            {
                case AuthType.NoAuth:
                    return new NoAuthConnectionStrategy(webClientHelper);

                case AuthType.Token:
                    return new TokenConnectionStrategy(webClientHelper);

                default:
                    throw new ArgumentException("auth type not found");
            }
        }
    }
}
