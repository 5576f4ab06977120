using Lorleno.Client.ArcgisOnline.Contracts.Token;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Models;

namespace Lorleno.Client.ArcgisOnline.Services
{
    /// <summary>
    /// Token based security type
    /// </summary>
    public class TokenConnectionStrategy : BaseConnectionStrategy, IConnectionStrategy
    {
        #region Constructor
        /// <summary>
        /// Initializes the specified web client helper.
        /// </summary>
        /// <param name="webClientHelper">The web client helper.</param>
        public TokenConnectionStrategy(IWebClientHelper webClientHelper) : base(webClientHelper)
        {
        }
        #endregion
        #region Implementation

        /// <summary>
        /// Test connection for token based security 
        /// </summary>
        /// <param name="getTokenUrl">Http url to get token from</param>
        /// <param name="tokenContract">GetTokenContract instance</param>
        /// <returns>message response</returns>
        public TokenResponse TestConnection(string getTokenUrl, GetTokenContract tokenContract)
        {
            // A contract that already holds a token exchanges it for a new one; otherwise user
            // credentials are used to get a token.
            if (tokenContract.token != null)
            {
                return WebClientHelper.GetTokenFromToken(getTokenUrl, tokenContract);
            }
            return WebClientHelper.GetToken(getTokenUrl, tokenContract);
        }

        #endregion
    }
}
