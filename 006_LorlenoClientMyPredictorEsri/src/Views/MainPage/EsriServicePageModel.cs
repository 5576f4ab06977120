/*
 * Builds the service page's records from a template. A null template throws, and a template whose
 * feature-service collection is null leaves the list empty. Otherwise each feature service is
 * copied field by field into a ServiceInfoModel, with the upload timeout raised to a floor.
 */
using System.Collections.Generic;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.CException;

namespace Lorleno.Client.MyPredictor.Esri.Views.MainPage
{
    /// <summary>
    /// The template's feature services as records of the service page.
    /// </summary>
    public class EsriServicePageModel
    {
        /// <summary>
        /// EsriServiceRecords returns this same list instance, so callers that add or remove items
        /// change the page's records directly.
        /// </summary>
        private readonly IList<ServiceInfoModel> _esriServiceRecords = new List<ServiceInfoModel>();
        public readonly ITemplate Template;

        public IList<ServiceInfoModel> EsriServiceRecords => _esriServiceRecords;

        public EsriServicePageModel(ITemplate template)
        {
            if (template == null)
                throw new CException(Constants.Error_Not_Template);

            Template = template;
            // Template is already assigned at this point, so a template without feature services
            // still gives a usable model with an empty list.
            if (Template.EsriFeatureServices == null)
                return;

            foreach (var item in Template.EsriFeatureServices)
            {
                // The upload timeout has a floor of 100. For example, a stored 30 (or 0, or a
                // negative value) becomes 100, while 250 stays 250.
                _esriServiceRecords.Add(new ServiceInfoModel
                {
                    Oid = item.Oid,
                    Name = item.Name,
                    Description = item.Description,
                    ServiceUrl = item.ServiceUrl,
                    GetTokenUrl = item.GetTokenUrl,
                    SecurityType = (AuthType)item.AuthType,
                    IsSecuredSite = item.IsSecuredSite,
                    Capabilities = item.Capabilities,
                    LatestWkId = item.LatestWkId,
                    UploadTimeout = item.UploadTimeout <= 100 ? 100 : item.UploadTimeout
                });
            }
        }
    }
}
