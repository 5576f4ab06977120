/*
 * Keeps one EsriPublishRecord per simulation of a template in a BindingList for the page to bind
 * to. It stores only the template's Oid, so the template can be reloaded later. Records are
 * rebuilt from the template's simulations at construction and on each Reload. Config changes are
 * handed to the template, or to the simulation's existing config.
 */
using System;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishEditor;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    public class EsriPublishPageModel : BaseBusinessObject
    {
        [LorlenoObjectCollectionValidator]
        private BindingList<EsriPublishRecord> _records;

        public Guid TemplateOid { get; private set; }

        public EsriPublishPageModel(ITemplate template)
        {
            TemplateOid = template.Oid;
            _records = new BindingList<EsriPublishRecord>();
            initRecords(template);
        }

        [LorlenoObjectCollectionValidator]
        public BindingList<EsriPublishRecord> PublishRecords { get { return _records; } }

        public IEsriPublishConfig AddConfig(ITemplate template, ISimulation simulation, IEsriFeatureLayer layer)
        {
            return template.AddEsriPublishConfiguration(layer, simulation);
        }

        /// <summary>
        /// Returns null and changes nothing when the simulation has no publish config; otherwise it
        /// repoints the existing config to the given layer and returns that same object.
        /// </summary>
        public IEsriPublishConfig UpdateConfig(ISimulation simulation, IEsriFeatureLayer layer)
        {
            if (simulation == null || simulation.EsriPublishConfig == null)
                return null;
            simulation.EsriPublishConfig.EsriLayer = layer;
            return simulation.EsriPublishConfig;
        }

        public void Reload(ITemplate template)
        {
            initRecords(template);
        }

        private void initRecords(ITemplate template)
        {
            if (template == null) return;

            _records.Clear();

            foreach (var s in template.Simulations)
            {
                var record = new EsriPublishRecord(s);
                _records.Add(record);
            }
        }
    }
}
