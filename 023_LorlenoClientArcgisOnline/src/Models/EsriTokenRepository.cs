using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// The tokens kept in the local token file, one per service url.
    /// </summary>
    public class EsriTokenRepository
    {
        public EsriTokenRepository()
        {
            Tokens = new List<EsriTokenInfo>();
        }

        public List<EsriTokenInfo> Tokens { get; set; }

        /// <summary>
        /// Adds the token, replacing any earlier one for the same url.
        /// </summary>
        public void AddToken(EsriTokenInfo tokenInfo)
        {
            Tokens.RemoveAll(t => t.IsExisting(tokenInfo.ServiceUrl));
            Tokens.Add(tokenInfo);
        }

        /// <summary>
        /// The token saved for the url (null when none); isValid tells whether it is still usable.
        /// </summary>
        public string GetToken(string serviceUrl, out bool isValid)
        {
            var info = Tokens.LastOrDefault(t => t.IsExisting(serviceUrl));
            isValid = info != null && info.Token != null && info.Token.IsUnexpired();
            return info == null || info.Token == null ? null : info.Token.Token;
        }
    }
}
