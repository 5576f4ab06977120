namespace Lorleno.Client.ArcgisOnline.Services
{
    using System;
    using Lorleno.Client.ArcgisOnline.Helpers;

    /// <summary>
    /// Base connection strategy class
    /// </summary>
    public class BaseConnectionStrategy
    {
        #region Protected properties

        /// <summary>
        /// WebClientHelper
        /// </summary>
        protected IWebClientHelper WebClientHelper;

        #endregion
        #region Constructor

        /// <summary>
        /// Initializes the specified web client helper.
        /// </summary>
        /// <param name="webClientHelper">The web client helper.</param>
        public BaseConnectionStrategy(IWebClientHelper webClientHelper)
        {
            // A null helper is rejected here, so derived strategies can use WebClientHelper
            // without checking it.
            if (webClientHelper == null)
            {
                throw new ArgumentNullException("webClientHelper");
            }
            WebClientHelper = webClientHelper;
        }
        #endregion
    }
}
