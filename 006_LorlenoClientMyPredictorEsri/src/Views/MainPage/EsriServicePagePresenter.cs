/*
 * Keeps the page's list of feature-service records in step with the feature services stored on the
 * current template, and answers which templates elsewhere still use a given service. Adding writes
 * to both sides and copies the template-assigned Oid back onto the record. Removal matches the
 * template entry by Name, while update matches both sides by Oid and throws if either side lacks
 * it. The two lookup methods scan every template under the current template's parent and return
 * deferred LINQ queries that run only when enumerated.
 */
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Common.CException;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Esri.Views.MainPage
{
    public class EsriServicePagePresenter : PagePresenterCommon<IEsriServicePage>
    {
        /// <summary>
        /// Casts the inherited section data, so any other section type throws an
        /// InvalidCastException on first access.
        /// </summary>
        public EsriServicePageModel DataStore
        {
            get { return (EsriServicePageModel)SectionData; }
        }

        public System.Collections.Generic.IEnumerable<ServiceInfoModel> EsriServiceRecords
        {
            get { return DataStore.EsriServiceRecords; }
        }

        public void AddEsriService(ServiceInfoModel esriService)
        {
            // The record joins the page list before the template entry is created, so the list
            // already holds it while the template call runs.
            DataStore.EsriServiceRecords.Add(esriService);

            var addedEsri = DataStore.Template.AddEsriFeatureServices(esriService.Name, esriService.Description,
                esriService.GetTokenUrl, UrlHelper.TrimUrl(esriService.ServiceUrl), (int)esriService.SecurityType,
                esriService.IsSecuredSite);
            addedEsri.Capabilities = esriService.Capabilities;
            addedEsri.LatestWkId = esriService.LatestWkId;
            addedEsri.UploadTimeout = esriService.UploadTimeout;
            // Copying the generated Oid back is what lets UpdateEsriService later find this record
            // and its template entry by the same key.
            esriService.Oid = addedEsri.Oid;
        }

        public void RemoveEsriService(ServiceInfoModel esriService)
        {
            DataStore.EsriServiceRecords.Remove(esriService);
            // SingleOrDefault throws if two template entries share this name and yields null if
            // none does.
            var removedEsri = DataStore.Template.EsriFeatureServices.SingleOrDefault(s => s.Name == esriService.Name);

            DataStore.Template.RemoveEsriFeatureServices(removedEsri);
        }

        public void UpdateEsriService(ServiceInfoModel serviceInfoModel)
        {
            // The template entry is changed before the page record is looked up, so a missing
            // record throws after the template has already taken the new values.
            var esriFeatureService = DataStore.Template.EsriFeatureServices.FirstOrDefault(s => s.Oid == serviceInfoModel.Oid);
            if (esriFeatureService == null)
            {
                throw new CException("Unable to find service in database");
            }
            esriFeatureService.Name = serviceInfoModel.Name;
            esriFeatureService.ServiceUrl = serviceInfoModel.ServiceUrl;
            esriFeatureService.Description = serviceInfoModel.Description;
            esriFeatureService.AuthType = (int)serviceInfoModel.SecurityType;
            esriFeatureService.Capabilities = serviceInfoModel.Capabilities;
            esriFeatureService.IsSecuredSite = serviceInfoModel.IsSecuredSite;
            esriFeatureService.GetTokenUrl = serviceInfoModel.GetTokenUrl;
            esriFeatureService.LatestWkId = serviceInfoModel.LatestWkId;
            esriFeatureService.UploadTimeout = serviceInfoModel.UploadTimeout;
            ServiceInfoModel serviceInfoModelTobeUpdated = DataStore.EsriServiceRecords.FirstOrDefault(s => s.Oid == serviceInfoModel.Oid);
            if (serviceInfoModelTobeUpdated == null)
            {
                throw new CException("Unable to find service in database");
            }
            UpdateEsriServiceRecord(serviceInfoModel,serviceInfoModelTobeUpdated);
        }
        /// <summary>
        /// Copies every field, including the nested user info, onto the stored record; it silently
        /// does nothing if either side is null, and is a no-op when the caller passes the stored
        /// instance itself.
        /// </summary>
        private void UpdateEsriServiceRecord(ServiceInfoModel source, ServiceInfoModel target)
        {
            if (source == null || target == null)
            {
                return;
            }

            target.Name = source.Name;
            target.Oid = source.Oid;
            target.Hierarchy = source.Hierarchy;
            target.Description = source.Description;
            target.IsSecuredSite = source.IsSecuredSite;
            target.SecurityType = source.SecurityType;
            target.Capabilities = source.Capabilities;
            target.ServiceUrl = source.ServiceUrl;
            target.GetTokenUrl = source.GetTokenUrl;
            target.LatestWkId = source.LatestWkId;
            target.UploadTimeout = source.UploadTimeout;
            target.UserInfo.Credential = source.UserInfo.Credential;
            target.UserInfo.TokenResponse = source.UserInfo.TokenResponse;
            target.UserInfo.UserId = source.UserInfo.UserId;
        }

        public System.Collections.Generic.IEnumerable<System.Tuple<ITemplate, IData>> GetTemplateAndDataLinkedToEsriService(System.Guid serviceId)
        {
            // Pairs each sibling template with each of its data items, asks the helper for the
            // item's feature layer, and keeps the pair only when a layer exists whose parent
            // service Oid equals serviceId; e.g. two templates with three data items each yield
            // six candidate pairs before filtering.
            var templateAndDataTuple = from t in DataStore.Template.Parent.Templates
                from data in t.Datas
                select new { t, data } into e
                select new { e, layer = EsriInfoContractHelper.GetEsriFeatureLayer(e.data) }
                into e
                where e.layer != null && e.layer.Parent.Oid == serviceId
                select System.Tuple.Create(e.e.t, e.e.data);

            return templateAndDataTuple;
        }

        public System.Collections.Generic.IEnumerable<System.Tuple<ITemplate, IEsriPublishConfig>> GetTemplateAndConfigLinkedToEsriService(System.Guid serviceId)
        {
            // Each link in the config, layer and parent chain is null-checked, so incomplete
            // publish configurations are skipped rather than throwing.
            var templateAndDataTuple = from t in DataStore.Template.Parent.Templates
                from config in t.EsriPublishConfigurations
                select new { t, config } into e
                where e.config != null && e.config.EsriLayer != null && e.config.EsriLayer.Parent != null &&
                      e.config.EsriLayer.Parent.Oid == serviceId
                select System.Tuple.Create(e.t, e.config);

            return templateAndDataTuple;
        }
    }
}
