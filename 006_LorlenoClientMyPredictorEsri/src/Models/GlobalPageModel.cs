/*
 * Keeps two in-memory lists, service records and layer records, that mirror the Esri feature
 * services and their layers stored on the wizard state's current template, and keeps edits to both
 * in step. The constructor fills the lists from the template, and the add, update and remove
 * methods change a list and then the template. The query methods search every template of the
 * current template's parent portfolio for data items or publish configurations bound to a given
 * service or layer Oid. The two removal helpers at the end take those query results and delete
 * each item from its own template. Most public methods throw CException when the wizard state has
 * no template.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.ArcgisOnline;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Common.CException;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Esri.Models {
    /// <summary>
    /// Holds the Esri services and layers of the current template.
    /// </summary>
    public class GlobalPageModel {
        /// <summary>
        /// Read again on every call rather than caching Template, so each method works on whatever
        /// template the wizard state holds at that moment.
        /// </summary>
        private readonly EsriWizardState _model;

        /// <summary>
        /// Messages for the CException thrown when the wizard state has no template or a service
        /// Oid has no match.
        /// </summary>
        private readonly string Error_Not_Template = "Template was not defined";
        private readonly string Error_Not_Service = "Unable to find service in database";
        private readonly string Key_SelectedLayer = "SelectedLayer";
        private readonly string EsriServiceOid = "MPPEsriOn";

        /// <summary>
        /// Service records exposed read-only through EsriServiceRecords; layer records hold
        /// references to these same instances through ServiceModel.
        /// </summary>
        private readonly IList<ServiceInfoModel> _esriServiceRecords = new List<ServiceInfoModel>();
        public IEnumerable<ServiceInfoModel> EsriServiceRecords {
            get { return _esriServiceRecords; }
        }

        /// <summary>
        /// Layer records exposed read-only through EsriLayerRecords; IsExistingLayer checks this
        /// list to reject duplicate layers.
        /// </summary>
        private readonly IList<FeatureLayerModel> _esriLayerRecords = new List<FeatureLayerModel>();
        public IEnumerable<FeatureLayerModel> EsriLayerRecords {
            get { return _esriLayerRecords; }
        }

        /// <summary>
        /// defalut constructor
        /// </summary>
        /// <param name="model"></param>
        public GlobalPageModel(EsriWizardState model) {
            _model = model;
            // Fills the lists at construction, so a state whose Template is null makes the
            // constructor throw.
            BuildEsriServiceAndLayer_Records();
        }

        private void BuildEsriServiceAndLayer_Records() {
            _esriServiceRecords.Clear();

            ITemplate currentTemplate = _model.Template;

            if (currentTemplate == null) {
                throw new CException(Error_Not_Template);
            }

            // A template with no service collection leaves both lists empty without an error.
            if (currentTemplate.EsriFeatureServices == null) { return; }

            foreach (IEsriFeatureService service in currentTemplate.EsriFeatureServices) {
                //service record
                var serviceModel = new ServiceInfoModel {
                    Oid = service.Oid,
                    Name = service.Name,
                    Description = service.Description,
                    ServiceUrl = service.ServiceUrl,
                    GetTokenUrl = service.GetTokenUrl,
                    SecurityType = (AuthType)service.AuthType,
                    IsSecuredSite = service.IsSecuredSite,
                    Capabilities = service.Capabilities,
                    
                };
                // Timeouts at or below 100 are raised to 100; for example 30 becomes 100, while
                // 250 stays 250.
                serviceModel.UploadTimeout = service.UploadTimeout <= 100 ? 100 : service.UploadTimeout;

                _esriServiceRecords.Add(serviceModel);

                // Publish layers are filtered out, so every layer record built here has
                // IsPublishLayer false.
                if (service.IncludedLayers != null) {
                    IEnumerable<IEsriFeatureLayer> includedLayers =
                            service.IncludedLayers.Where(l => !l.IsPublishLayer);
                    foreach (IEsriFeatureLayer layer in includedLayers) {
                        // ServiceModel is the same instance just added to the service list, so
                        // later edits made by UpdateEsriServiceRecord are seen through every layer
                        // of that service.
                        _esriLayerRecords.Add(
                            new FeatureLayerModel {
                                Oid = layer.Oid,
                                Name = layer.Name,
                                Description = layer.Description,
                                LayerId = layer.LayerId,
                                ServiceModel = serviceModel,
                                IsPublishLayer = layer.IsPublishLayer
                            });
                    }
                }
            }
        }

        /// <summary>
        /// Adds the esri service.
        /// </summary>
        /// <param name="esriService">The esri service.</param>
        public void AddEsriService(ServiceInfoModel esriService) {
            // The list entry is added first, before the template is checked.
            _esriServiceRecords.Add(esriService);

            ITemplate currentTemplate = _model.Template;

            if (currentTemplate == null) {
                throw new CException(Error_Not_Template);
            }

            // The template gets a URL passed through UrlHelper.TrimUrl, while the record keeps the
            // URL as given; the enum is stored as an int, which the constructor casts back to
            // AuthType.
            IEsriFeatureService resultService = currentTemplate.AddEsriFeatureServices(
                esriService.Name,
                esriService.Description,
                esriService.GetTokenUrl,
                UrlHelper.TrimUrl(esriService.ServiceUrl),
                (int)esriService.SecurityType,
                esriService.IsSecuredSite);
            resultService.Capabilities = esriService.Capabilities;
            resultService.LatestWkId = esriService.LatestWkId;
            resultService.UploadTimeout = esriService.UploadTimeout;

            // Copies the Oid assigned by the template back to the record, so UpdateEsriService,
            // which matches by Oid, can find it later.
            esriService.Oid = resultService.Oid;
        }

        /// <summary>
        /// Removes the Esri Service with layers
        /// </summary>
        /// <param name="esriService"></param>
        public void RemoveEsriService(ServiceInfoModel esriService) {
            ITemplate currentTemplate = _model.Template;

            if (currentTemplate == null) {
                throw new CException(Error_Not_Template);
            }
            _esriServiceRecords.Remove(esriService);

            // The template service is matched by Name, not Oid; SingleOrDefault throws if two
            // services share that name.
            IEsriFeatureService existingService =
                currentTemplate.EsriFeatureServices.SingleOrDefault(s => s.Name == esriService.Name);
            currentTemplate.RemoveEsriFeatureServices(existingService);
        }

        /// <summary>
        /// Gets template and data tubles using layer inside service with specific serviceId
        /// </summary>
        /// <param name="serviceId">The service unique id</param>
        /// <returns></returns>
        public IEnumerable<Tuple<ITemplate, IData>> GetTupleLinkedToService(Guid serviceId) {
            if (_model.Template == null) {
                throw new CException(Error_Not_Template);
            }

            IPortfolio parent = _model.Template.Parent;
            // Pairs each template with each of its data items, resolves the data's Esri feature
            // layer, and keeps pairs whose layer belongs to the service with that Oid. The query
            // is deferred, so the templates are read when the result is enumerated.
            return parent.Templates.SelectMany(template => template.Datas, (template, data) => new { template, data })
                .Select(c => new { c, layer = EsriInfoContractHelper.GetEsriFeatureLayer(c.data) })
                .Where(c => c.layer != null && c.layer.Parent.Oid == serviceId)
                .Select(c => Tuple.Create(c.c.template, c.c.data));
        }

        /// <summary>
        /// To get the Configuration Tuples using  the  service oid.
        /// </summary>
        /// <param name="serviceId"></param>
        /// <returns></returns>
        public IEnumerable<Tuple<ITemplate, IEsriPublishConfig>> GetConfigTupleLinkedToService(Guid serviceId) {
            if (_model.Template == null) {
                throw new CException(Error_Not_Template);
            }

            IPortfolio parent = _model.Template.Parent;
            // Keeps publish configurations whose layer's parent service has the given Oid;
            // configurations, layers or parents that are null are skipped rather than
            // dereferenced.
            return parent.Templates.SelectMany(template => template.EsriPublishConfigurations, (template, config) => new { template, config })
                .Where(c => c.config != null && c.config.EsriLayer != null && c.config.EsriLayer.Parent != null && (c.config.EsriLayer.Parent.Oid == serviceId))
                .Select(c => Tuple.Create(c.template, c.config));
        }

        /// <summary>
        /// Add the Esri Layer
        /// </summary>
        /// <param name="esriLayers"></param>
        public void AddEsriLayers(FeatureLayerModel[] esriLayers) {
            // A null or empty array returns before the template check, so no exception is thrown
            // even without a template.
            if ((esriLayers == null) || (esriLayers.Length == 0)) { return; }

            ITemplate currentTemplate = _model.Template;

            if (currentTemplate == null) {
                throw new CException(Error_Not_Template);
            }

            var existingLayerNames = new List<string>();

            foreach (FeatureLayerModel esriLayer in esriLayers) {
                // Each accepted layer is added to the list before the next is checked, so a repeat
                // inside the same array is also caught; two entries with LayerId 3 on one service
                // URL add one layer and count one ignored.
                if (IsExistingLayer(esriLayer)) {
                    existingLayerNames.Add(esriLayer.Name);
                    continue;
                }
                _esriLayerRecords.Add(esriLayer);

                // The target service is found by the name of the layer's ServiceModel; if none
                // matches, AddLayerToService does nothing, but the record is already in the list.
                AddLayerToService(
                    currentTemplate.EsriFeatureServices.SingleOrDefault(s => s.Name == esriLayer.ServiceModel.Name),
                    esriLayer);
            }

            if (existingLayerNames.Any()) {
                // Shown once after the loop, with only the count; for two skipped layers the text
                // is "2 duplicated layer(s) were ignored".
                GlobalMessageBox.Show(string.Format("{0} duplicated layer(s) were ignored", existingLayerNames.Count));
            }
        }

        private void AddLayerToService(IEsriFeatureService service, FeatureLayerModel esriLayer) {
            // Null arguments end the call quietly, with no change to the template.
            if (service == null || esriLayer == null) { return; }

            // The layer is created on the template's service, then the remaining model fields are
            // copied onto it.
            IEsriFeatureLayer resultLayer = service.AddLayer(esriLayer.Name, esriLayer.LayerId, false);
            resultLayer.Description = esriLayer.Description;
            resultLayer.ExtentXmax = esriLayer.ExtendXmax;
            resultLayer.ExtentXmin = esriLayer.ExtendXmin;
            resultLayer.ExtentYmax = esriLayer.ExtendYmax;
            resultLayer.ExtentYmin = esriLayer.ExtendYmin;
            resultLayer.GeometryType = esriLayer.GeometryType;
            resultLayer.LatestWkId = esriLayer.LatestWkId;
            resultLayer.WkId = esriLayer.WkId;
            resultLayer.LayerType = esriLayer.LayerType;
            // Writes the template-assigned Oid back so the layer-based queries, which match by
            // Oid, can find this layer.
            esriLayer.Oid = resultLayer.Oid;
        }

        /// <summary>
        /// A layer counts as existing when a record has the same LayerId and its service has the
        /// same ServiceUrl; names are not compared. The argument's ServiceModel must be non-null,
        /// since its URL is read for every record.
        /// </summary>
        private bool IsExistingLayer(FeatureLayerModel esriLayer) {
            return _esriLayerRecords.FirstOrDefault(
                layer =>
                layer != null && layer.ServiceModel != null && layer.LayerId == esriLayer.LayerId &&
                (layer.ServiceModel.ServiceUrl == esriLayer.ServiceModel.ServiceUrl)) != null;
        }

        /// <summary>
        /// Removes the esri layer.
        /// </summary>
        /// <param name="esriLayer">The esri layer.</param>
        public void RemoveEsriLayer(FeatureLayerModel esriLayer) {
            // The record leaves the list before any lookup, so it is gone even when one of the
            // exceptions below is thrown.
            _esriLayerRecords.Remove(esriLayer);

            ITemplate currentTemplate = _model.Template;

            if (currentTemplate == null) {
                throw new CException(Error_Not_Template);
            }

            // The service is matched by the name of the layer's ServiceModel, and the layer inside
            // it by LayerId, taking the first match.
            IEsriFeatureService service =
                currentTemplate.EsriFeatureServices.SingleOrDefault(s => s.Name == esriLayer.ServiceModel.Name);

            if (service == null) {
                throw new CException(string.Format("Unable to find {0} (service) in the template", esriLayer.ServiceModel.Name));
            }

            IEsriFeatureLayer resultLayer = service.IncludedLayers.FirstOrDefault(l => l.LayerId == esriLayer.LayerId);

            if (resultLayer == null) {
                throw new CException(string.Format("Unable to find the layer Id ({0}) in the service", esriLayer.LayerId));
            }

            service.RemoveLayer(resultLayer);
        }

        /// <summary>
        /// Retrieve the Tuple of Template and Data which are connected to the Lyaer Linked service with layerId.
        /// </summary>
        /// <param name="layerId"></param>
        /// <returns></returns>
        public IEnumerable<Tuple<ITemplate, IData>> GetTupleLinkedToLayer(Guid layerId) {
            if (_model.Template == null) {
                throw new CException(Error_Not_Template);
            }

            IPortfolio parent = _model.Template.Parent;
            // Same search as the service version, but matches the resolved layer's own Oid rather
            // than its parent service's.
            return parent.Templates.SelectMany(template => template.Datas, (template, data) => new { template, data })
                .Select(c => new { c, layer = EsriInfoContractHelper.GetEsriFeatureLayer(c.data) })
                .Where(c => c.layer != null && c.layer.Oid == layerId)
                .Select(c => Tuple.Create(c.c.template, c.c.data));
        }

        /// <summary>
        /// To get the configuration tuple using  layer Oid.
        /// </summary>
        /// <param name="layerId"></param>
        /// <returns></returns>
        public IEnumerable<Tuple<ITemplate, IEsriPublishConfig>> GetConfigTupleLinkedToLayer(Guid layerId) {
            if (_model.Template == null) {
                throw new CException(Error_Not_Template);
            }

            IPortfolio parent = _model.Template.Parent;
            // Keeps publish configurations whose layer Oid equals layerId, skipping null
            // configurations and layers.
            return parent.Templates.SelectMany(template => template.EsriPublishConfigurations, (template, config) => new { template, config })
                .Where(c => c.config != null && c.config.EsriLayer != null && c.config.EsriLayer.Oid == layerId)
                .Select(c => Tuple.Create(c.template, c.config));
        }

        /// <summary>
        /// Updates the esri service.
        /// </summary>
        /// <param name="serviceInfoModel">The esri service record.</param>
        public void UpdateEsriService(ServiceInfoModel serviceInfoModel) {
            ITemplate currentTemplate = _model.Template;

            if (currentTemplate == null) {
                throw new CException(Error_Not_Template);
            }

            // Matched by Oid, so a record whose name was edited still finds its template service.
            IEsriFeatureService service =
                currentTemplate.EsriFeatureServices.FirstOrDefault(s => s.Oid == serviceInfoModel.Oid);

            if (service == null) {
                throw new CException(Error_Not_Service);
            }

            service.Name = serviceInfoModel.Name;
            service.ServiceUrl = serviceInfoModel.ServiceUrl;
            service.Description = serviceInfoModel.Description;
            service.AuthType = (int)serviceInfoModel.SecurityType;
            service.Capabilities = serviceInfoModel.Capabilities;
            service.IsSecuredSite = serviceInfoModel.IsSecuredSite;
            service.GetTokenUrl = serviceInfoModel.GetTokenUrl;
            service.LatestWkId = serviceInfoModel.LatestWkId;
            // Hierarchy and UserInfo are not stored on the template service; only the record below
            // receives them.
            service.UploadTimeout = serviceInfoModel.UploadTimeout;

            //Real service
            ServiceInfoModel esriService = _esriServiceRecords.FirstOrDefault(s => s.Oid == serviceInfoModel.Oid);

            if (esriService == null) {
                throw new CException(Error_Not_Service);
            }

            UpdateEsriServiceRecord(serviceInfoModel, esriService);
        }

        /// <summary>
        /// Returns without change if either side is null. Both UserInfo objects must be non-null,
        /// since their members are read and assigned directly.
        /// </summary>
        private void UpdateEsriServiceRecord(ServiceInfoModel source, ServiceInfoModel destination) {
            if (source == null || destination == null) { return; }

            destination.Name = source.Name;
            destination.Oid = source.Oid;
            destination.Hierarchy = source.Hierarchy;
            destination.Description = source.Description;
            destination.IsSecuredSite = source.IsSecuredSite;
            destination.SecurityType = source.SecurityType;
            destination.Capabilities = source.Capabilities;
            destination.ServiceUrl = source.ServiceUrl;
            destination.GetTokenUrl = source.GetTokenUrl;
            destination.LatestWkId = source.LatestWkId;
            destination.UploadTimeout = source.UploadTimeout;
            destination.UserInfo.Credential = source.UserInfo.Credential;
            destination.UserInfo.TokenResponse = source.UserInfo.TokenResponse;
            destination.UserInfo.UserId = source.UserInfo.UserId;
        }

        /// <summary>
        /// Expects tuples such as those from GetTupleLinkedToService or GetTupleLinkedToLayer; each
        /// data item is removed from the template paired with it, which can be any template in the
        /// portfolio.
        /// </summary>
        public void RemoveLinkedData(IEnumerable<Tuple<ITemplate, IData>> toBeRemovedTuple) {
            if (toBeRemovedTuple == null) { return; }

            foreach (var item in toBeRemovedTuple) {
                ITemplate template = item.Item1;
                IData data = item.Item2;
                template.RemoveData(data);
            }
        }

        /// <summary>
        /// Expects tuples from the configuration queries; each configuration is removed from the
        /// template it came from, and a null sequence does nothing.
        /// </summary>
        public void RemovedConfigurationLinked(IEnumerable<Tuple<ITemplate, IEsriPublishConfig>> toBeRemovedTuple) {
            if (toBeRemovedTuple == null) { return; }
            foreach (var item in toBeRemovedTuple) {
                ITemplate template = item.Item1;
                IEsriPublishConfig config = item.Item2;
                template.RemoveEsriPublishConfiguration(config);
            }
        }
    }
}
