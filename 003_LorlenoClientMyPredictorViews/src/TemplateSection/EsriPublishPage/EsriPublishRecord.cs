/*
 * Builds a display-ready summary of one simulation and its Esri publish configuration. The
 * constructor copies the simulation's id, short description and analysis year count, then passes
 * the simulation's publish config to UpdateConfigRecord, which fills or clears the layer fields.
 * Callers can refresh the record later by passing a changed config to UpdateConfigRecord, or a new
 * timestamp to UpdateLastPublishDate. HasPublishConfig reports whether a config with a layer is
 * currently loaded.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.HasSelfValidation]
    public class EsriPublishRecord : BaseBusinessObject
    {

        /// <summary>
        /// The simulation and its Strategy must not be null, because both are dereferenced here
        /// before any config check.
        /// </summary>
        public EsriPublishRecord(ISimulation simulation)
        {
            SimulationOid = simulation.Oid;
            SimulationName = simulation.ShortDescription;
            SimulationYears = simulation.Strategy.NumAnalysisYears;
            this.UpdateConfigRecord(simulation.EsriPublishConfig);
        }
        public Guid SimulationOid{ get; private set; }
        public String SimulationName { get; private set; }
        public int SimulationYears { get; private set; }

        private Guid _publishConfigOid;
        public Guid PublishConfigOid
        {
            get
            {
                return _publishConfigOid;
            }
        }

        private Int32? _layerId = null;
        public Int32? LayerId
        {
            get
            {
                return _layerId;
            }
        }
        private String _layerName=String.Empty;
        public String LayerName
        {
            get
            {
                return _layerName;
            }
        }

        private String _serviceName = String.Empty;
        public String ServiceName
        {
            get
            {
                return _serviceName;
            }
        }
        private String _lastPublishedStr = String.Empty;
        public String LastPublishedStr
        {
            get
            {
                return _lastPublishedStr;
            }
        }
        private String _years = String.Empty;
        public String Years
        {
            get
            {
                return _years;
            }
        }
        private Int32? _startYear=null;
        public Int32? StartYear
        {
            get
            {
                return _startYear;
            }
        }

        private String _layerType = String.Empty;
        public String LayerType
        {
            get
            {
                return _layerType;
            }
        }

        public void UpdateConfigRecord(IEsriPublishConfig config)
        {
            // A missing config, or a config without a layer, resets every field to empty or null,
            // so HasPublishConfig then returns false.
            if (config == null || config.EsriLayer == null)
            {
                this._publishConfigOid = Guid.Empty;
                this._layerId = null;
                this._layerName = String.Empty;
                this._serviceName = String.Empty;
                this._lastPublishedStr = String.Empty;
                this._years = String.Empty;
                this._layerType = String.Empty;
                this._startYear = null;
                return;
             }

            IEsriFeatureLayer layer=config.EsriLayer;
            
            this._publishConfigOid = config.Oid;
            this._layerId = layer.LayerId;
            this._layerName = layer.Name;
            this._startYear = config.StartYear;
            // The layer's Parent must not be null, because the service name is read from it.
            this._serviceName = layer.Parent.Name;
            this.UpdateLastPublishDate(config.LastPublished);
            String incYear=config.IncludedYear ;
            // The value "-1" means every year is included: "-1" displays as "All Years", while a
            // value such as "5" is shown unchanged.
            this._years = incYear == "-1" ? "All Years" : incYear;
            // LayerType is cast to EsriLayerTypeEnum and then boxed as Enum, so that EnumHelper
            // can return that member's description text.
            this._layerType = Cysalix.Common.Util.EnumHelper.GetDescription((Enum)(EsriLayerTypeEnum)config.EsriLayer.LayerType);

        }

        /// <summary>
        /// Returns true only after a config with a layer has been applied, because the reset path
        /// sets the oid to Guid.Empty.
        /// </summary>
        public bool HasPublishConfig()
        {
            return _publishConfigOid != Guid.Empty;
        }

        public void UpdateLastPublishDate(DateTime publishDate)
        {
            // DateTime.MinValue stands for never published and gives an empty string; any other
            // value uses DateTime's default ToString format for the current culture.
            _lastPublishedStr =publishDate==DateTime.MinValue?String.Empty: publishDate.ToString();   
        }
    }
}
