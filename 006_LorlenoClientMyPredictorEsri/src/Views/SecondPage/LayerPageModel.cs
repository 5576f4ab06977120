/*
 * Builds the page's working lists from a template once, at construction: each feature service of
 * the template becomes a ServiceInfoModel, and each of its non-publish layers becomes a
 * FeatureLayerModel that points back to that service record. The presenter then edits these lists
 * directly through the exposed IList properties.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.CException;

namespace Lorleno.Client.MyPredictor.Esri.Views.SecondPage
{
    public class LayerPageModel
    {
        /// <summary>
        /// Holds one record per template feature service, in the template's order; it is cleared at
        /// the start of each build.
        /// </summary>
        private readonly IList<ServiceInfoModel> _esriServiceRecords = new List<ServiceInfoModel>();
        /// <summary>
        /// Each layer record's ServiceModel is the same object instance that sits in
        /// _esriServiceRecords.
        /// </summary>
        private readonly IList<FeatureLayerModel> _esriLayerRecords = new List<FeatureLayerModel>();
        public readonly ITemplate Template;

        public IList<ServiceInfoModel> EsriServiceRecords => _esriServiceRecords;

        public IList<FeatureLayerModel> EsriLayerRecords => _esriLayerRecords;

        /// <summary>
        /// A null template throws CException; otherwise the records are built immediately, so they
        /// reflect the template as it is at this moment.
        /// </summary>
        public LayerPageModel(ITemplate template)
        {
            if (template == null)
                throw new CException("Template was not defined");

            Template = template;
            BuildEsriServiceAndLayer_Records();
        }

        private void BuildEsriServiceAndLayer_Records()
        {
            _esriServiceRecords.Clear();
            if (Template.EsriFeatureServices == null)
                return;

            foreach (var item in Template.EsriFeatureServices)
            {
                // UploadTimeout has a floor of 100: a stored 50 or 100 becomes 100, while 300
                // stays 300.
                var model = new ServiceInfoModel
                {
                    Oid = item.Oid,
                    Name = item.Name,
                    Description = item.Description,
                    ServiceUrl = item.ServiceUrl,
                    GetTokenUrl = item.GetTokenUrl,
                    SecurityType = (AuthType)item.AuthType,
                    IsSecuredSite = item.IsSecuredSite,
                    Capabilities = item.Capabilities,
                    UploadTimeout = item.UploadTimeout <= 100 ? 100 : item.UploadTimeout
                };
                // The record is created before the layer loop so every layer below can reference
                // this exact instance as its ServiceModel.
                _esriServiceRecords.Add(model);

                if (item.IncludedLayers == null)
                    continue;

                // Publish layers are filtered out here, so IsPublishLayer on every record built by
                // this loop is false.
                foreach (var layer in item.IncludedLayers.Where(l => !l.IsPublishLayer))
                    _esriLayerRecords.Add(new FeatureLayerModel
                    {
                        Oid = layer.Oid,
                        Name = layer.Name,
                        Description = layer.Description,
                        LayerId = layer.LayerId,
                        ServiceModel = model,
                        IsPublishLayer = layer.IsPublishLayer
                    });
            }
        }
    }
}
