using Lorleno.Client.ArcgisOnline.Contracts.Query;
using Lorleno.Client.ArcgisOnline.Contracts.Token;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Models;

namespace Lorleno.Client.ArcgisOnline.Services
{
    /// <summary>
    /// No auth security type
    /// </summary>
    public class NoAuthConnectionStrategy : BaseConnectionStrategy, IConnectionStrategy
    {
        #region Constructor
        /// <summary>
        /// Initializes the specified web client helper.
        /// </summary>
        /// <param name="webClientHelper">The web client helper.</param>
        public NoAuthConnectionStrategy(IWebClientHelper webClientHelper) : base(webClientHelper)
        {
        }
        #endregion
        #region Interface Implementation

        /// <summary>
        /// Test connection, no token required
        /// </summary>
        /// <param name="getTokenUrl">Http url to get token from</param>
        /// <param name="tokenContract">GetTokenContract instance</param>
        /// <returns>message response</returns>
        public TokenResponse TestConnection(string getTokenUrl, GetTokenContract tokenContract)
        {
            // The service info is queried at the referer url with no token; getTokenUrl is not
            // used.
            var serviceInfo = WebClientHelper.QueryFeatureServiceInfo(tokenContract.referer, null);
            if (serviceInfo == null)
            {
                return new TokenResponse { Message = "Not able to connect to server." };
            }
            if (serviceInfo.error != null)
            {
                return new TokenResponse { Message = serviceInfo.error.AllMessages };
            }
            // On success the message carries the server version as text, which callers can check
            // with IsValidVersion.
            return new TokenResponse { Isvalid = true, Message = serviceInfo.currentVersion.ToString() };
        }

        #endregion
    }
}
