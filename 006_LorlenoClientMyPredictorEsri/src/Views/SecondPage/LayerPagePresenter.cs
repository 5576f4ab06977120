/*
 * Lets the layer page edit the feature layers attached to a template's Esri services, keeping the
 * model's layer list and the template's services in step. New layers are appended to the record
 * list and also created on the template service that has the same name. Removal takes a layer out
 * of both places. Two queries search every template under the template's parent for data items or
 * publish configurations that reference a layer Oid.
 */
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Common.CException;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Esri.Views.SecondPage
{
    public class LayerPagePresenter : PagePresenterCommon<ILayerPage>
    {
        public LayerPageModel DataStore => (LayerPageModel)SectionData;

        public IEnumerable<ServiceInfoModel> EsriServiceRecords => DataStore.EsriServiceRecords;

        public IEnumerable<FeatureLayerModel> EsriLayerRecords => DataStore.EsriLayerRecords;

        /// <summary>
        /// Returns the names of rejected layers; null or empty input returns an empty list.
        /// </summary>
        public List<string> AddEsriLayers(FeatureLayerModel[] esriLayers)
        {
            if (esriLayers == null || esriLayers.Length == 0)
                return new List<string>();

            if (DataStore.Template == null)
                throw new CException("Template was not defined");

            List<String> existedLayerNameList = new List<string>();
            foreach (FeatureLayerModel esriLayer in esriLayers)
            {
                // A layer counts as existing when one with the same LayerId and ServiceUrl is
                // already recorded. Layers added earlier in this loop are in the list, so a repeat
                // within the same array is also reported.
                if (IsExistingLayer(esriLayer))
                    existedLayerNameList.Add(esriLayer.Name);
                else
                {
                    DataStore.EsriLayerRecords.Add(esriLayer);
                    // SingleOrDefault throws if two template services share the name. If no
                    // service matches, AddLayerToService returns without changes and the layer
                    // exists only in the records.
                    AddLayerToService(DataStore.Template.EsriFeatureServices.SingleOrDefault(s => s.Name == esriLayer.ServiceModel.Name), esriLayer);
                }
            }
            return existedLayerNameList;
        }

        private void AddLayerToService(IEsriFeatureService service, FeatureLayerModel esriLayer)
        {
            if (service == null || esriLayer == null)
                return;

            // The layer is created through the service, then its extent, geometry, WkId and type
            // values are copied from the model.
            var newLayer = service.AddLayer(esriLayer.Name, esriLayer.LayerId, false);
            newLayer.Description = esriLayer.Description;
            newLayer.ExtentXmax = esriLayer.ExtendXmax;
            newLayer.ExtentXmin = esriLayer.ExtendXmin;
            newLayer.ExtentYmax = esriLayer.ExtendYmax;
            newLayer.ExtentYmin = esriLayer.ExtendYmin;
            newLayer.GeometryType = esriLayer.GeometryType;
            newLayer.LatestWkId = esriLayer.LatestWkId;
            newLayer.WkId = esriLayer.WkId;
            newLayer.LayerType = esriLayer.LayerType;

            // The new template layer's Oid is copied back, so the record and the template layer
            // share one Oid that the lookup queries below match on.
            esriLayer.Oid = newLayer.Oid;
        }

        private bool IsExistingLayer(FeatureLayerModel esriLayer)
        {
            return DataStore.EsriLayerRecords.FirstOrDefault(layer => layer != null && layer.ServiceModel != null && layer.LayerId == esriLayer.LayerId && layer.ServiceModel.ServiceUrl == esriLayer.ServiceModel.ServiceUrl) != null;
        }

        public void RemoveEsriLayer(FeatureLayerModel esriLayer)
        {
            // The record is removed before the lookups, so it is already gone when either
            // exception below is thrown.
            DataStore.EsriLayerRecords.Remove(esriLayer);
            var service = DataStore.Template.EsriFeatureServices.SingleOrDefault(s => s.Name == esriLayer.ServiceModel.Name);
            if (service == null)
                throw new CException(string.Format("Unable to find {0} (service) in the template", esriLayer.ServiceModel.Name));

            var layer = service.IncludedLayers.FirstOrDefault(l => l.LayerId == esriLayer.LayerId);
            if (layer == null)
                throw new CException(string.Format("Unable to find the layer Id ({0}) in the service", esriLayer.LayerId));

            service.RemoveLayer(layer);
        }

        /// <summary>
        /// Lazily pairs every template under the parent with each of its data items and keeps the
        /// pairs whose Esri feature layer, as resolved by EsriInfoContractHelper, has this Oid.
        /// </summary>
        public IEnumerable<Tuple<ITemplate, IData>> GetTupleLinkedToLayer(Guid layerId)
        {
            return DataStore.Template.Parent.Templates
                            .SelectMany(t => t.Datas, (t, data) => new { t, data })
                            .Select(e => new { e.t, e.data, layer = EsriInfoContractHelper.GetEsriFeatureLayer(e.data) })
                            .Where(e => e.layer != null && e.layer.Oid == layerId)
                            .Select(e => Tuple.Create(e.t, e.data));
        }

        /// <summary>
        /// Null configurations, and configurations without an Esri layer, are skipped before the
        /// Oid is compared.
        /// </summary>
        public IEnumerable<Tuple<ITemplate, IEsriPublishConfig>> GetConfigTupleLinkedToLayer(Guid layerId)
        {
            return DataStore.Template.Parent.Templates
                .SelectMany(t => t.EsriPublishConfigurations, (t, config) => new { t, config })
                .Where(e => e.config != null && e.config.EsriLayer != null && e.config.EsriLayer.Oid == layerId)
                .Select(e => Tuple.Create(e.t, e.config));
        }
    }
}
