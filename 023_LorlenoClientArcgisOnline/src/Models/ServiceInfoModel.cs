/*
 * Holds one configured feature service. The constructor fills in the token url, the upload timeout
 * and an empty user record, so a new instance starts with these set.
 */
using System;

namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// A feature service as the user configured it.
    /// </summary>
    public class ServiceInfoModel
    {
        /// <summary>
        /// The defaults come from APIRequestConstants. Object initializers run after this
        /// constructor, so any value given there replaces the default.
        /// </summary>
        public ServiceInfoModel()
        {
            GetTokenUrl = APIRequestConstants.URL_DEFAULT_GETTOKEN;
            UploadTimeout = APIRequestConstants.DEFAULT_UPLOAD_TIMEOUT_SECS;
            UserInfo = new UserModel();
        }

        public Guid Oid { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Hierarchy { get; set; }

        public bool IsSecuredSite { get; set; }

        public string ServiceUrl { get; set; }

        public string GetTokenUrl { get; set; }

        public AuthType SecurityType { get; set; }

        public string Capabilities { get; set; }

        public int LatestWkId { get; set; }

        public int UploadTimeout { get; set; }

        public UserModel UserInfo { get; set; }
    }
}
