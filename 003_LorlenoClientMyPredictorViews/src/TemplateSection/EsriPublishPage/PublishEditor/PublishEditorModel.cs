/*
 * Holds the settings a user edits before publishing one simulation as a layer on an Esri feature
 * service, and adds or removes that layer. The constructor works out the services that can be
 * picked, the year list, the field list and default texts, then replaces them with the
 * simulation's saved publish configuration when that configuration already names a layer.
 * Attribute validators and CheckSelectedService check the values, each under its own ruleset.
 * AddLayer needs SelectedService to be set first. DeleteLayer removes the saved layer from
 * whichever template service holds it.
 */
namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishEditor
{
    using System.Collections.Generic;
    using Lorleno.Common.Toolkit.Validation;
    using Lorleno.Client.BusinessEntity.Interfaces.Core;
    using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System.Linq;
    using Lorleno.Client.MyPredictor.Esri;
    using System;
    using Lorleno.Client.ArcgisOnline;
    using Lorleno.Client.ArcgisOnline.Contracts.Share;
    using Lorleno.Client.ArcgisOnline.Helpers;

    /// <summary>
    /// Makes Enterprise Library validation call the SelfValidation method CheckSelectedService as
    /// well as the attribute validators on the properties.
    /// </summary>
    [HasSelfValidation]
    public class PublishEditorModel : BaseBusinessObject
    {
        #region Private fields

        /// <summary>
        /// The simulation's template; BuildAvailableServices reads its feature services and the
        /// default Name uses its short description.
        /// </summary>
        private readonly ITemplate _root;

        // The simulation will be used to publish as server layer
        private readonly ISimulation _simulation;

        /// <summary>
        /// Built once in the constructor by buildFields and never rebuilt, so later changes to SP
        /// or NS selection do not change this list.
        /// </summary>
        private IEnumerable<FieldContract> _allfields;

        private EsriPublishRecord _record;

        private IEnumerable<IEsriFeatureService> _availableServices;

        #endregion

        #region Properties

        /// <summary>
        /// Holds "1" up to the strategy's number of analysis years, as strings; for example 3 years
        /// gives "1", "2", "3".
        /// </summary>
        public List<string> AvailableYears { get; private set; }
        /// <summary>
        /// Filled as a side effect of buildSIList with the short description of every OCI component
        /// of the template.
        /// </summary>
        public List<string> AvailableOSIComponents { get; private set; }

        /// <summary>
        /// Collect service can be selected. Filtered by Assett WKID
        /// </summary>
        public IEnumerable<IEsriFeatureService> AvailableServices
        {
            get { return _availableServices; }
        }

        /// <summary>
        /// Collect field name can be selected
        /// </summary>
        public IEnumerable<FieldContract> AvailableFields
        {
            get { return _allfields; }
        }

        public string SimulationName { get { return _simulation.ShortDescription; } }

        /// <summary>
        /// The name for the layer to be stored in the server
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// A minimum length of 1 with the upper bound ignored means any non-empty text passes; each
        /// property has its own ruleset so it can be checked on its own.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Field name to identify an asset on the map
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "DisplayField")]
        public string DisplayField { get; set; }

        /// <summary>
        /// Defaults to the current local year and is replaced by the saved StartYear when a
        /// configuration exists.
        /// </summary>
        public int StartYear { get; set; }
        /// <summary>
        /// Holds a comma-separated list of years, not a single year; the default for 3 analysis
        /// years is "1, 2, 3".
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Please select a year", Ruleset = Properties.Year)]
        public string Year { get; set; }

        /// <summary>
        /// The constructor matches this by Oid against AvailableServices, so a service that has
        /// been filtered out becomes null.
        /// </summary>
        public IEsriFeatureService SelectedService { get; set; }

        public PublishLayerActionType PublishLayerActionType { get; private set; }

        /// <summary>
        /// Whether to include SP field
        /// </summary>
        public bool SPSelected { get; set; }

        /// <summary>
        /// Whether to include NS field
        /// </summary>
        public bool NSSelected { get; set; }
        /// <summary>
        /// Starts as "OSI" when the template has a component with that name and as an empty string
        /// otherwise, which fails this validator.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Please select a service index.", Ruleset = Properties.ServiceIndex)]
        public string ServiceIndex { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Steps run in order: fields first, then services, then defaults, then any saved
        /// configuration, which overwrites the defaults.
        /// </summary>
        public PublishEditorModel(ISimulation simulation, PublishLayerActionType type, IEsriFeatureService selectedService)
        {
            _root = simulation.Template;
            _simulation = simulation;
            // One timestamp feeds both StartYear and the default Description, so the two always
            // agree.
            var now = System.DateTime.UtcNow.ToLocalTime();
            StartYear = now.Year;
            PublishLayerActionType = type;
            // Must follow the assignment of _root and _simulation, because BuildAvailableServices
            // reads both.
            _availableServices = BuildAvailableServices();
            // SingleOrDefault throws if two available services share the same Oid, and gives null
            // when the passed service is not in the filtered list.
            SelectedService = selectedService != null
                                ? _availableServices.SingleOrDefault(s => s.Oid == selectedService.Oid)
                                : null;

            // The default display field is the standard asset id field; a saved configuration
            // overwrites it.
            DisplayField = EsriCommonHelper.StandardFields[CoreFieldEnum.AssetId].name;
            AvailableYears = new List<string>();
            // Builds "1, 2, 3, " for 3 years and then trims the trailing comma and space; with 0
            // years both the list and Year are empty.
            string str = "";
            for (int i = 1; i <= _simulation.Strategy.NumAnalysisYears; i++)
            {
                AvailableYears.Add(i.ToString());
                str += string.Format("{0}, ", i);
            }
            Year = str.TrimEnd(' ', ',');
            // Also fills AvailableOSIComponents as a side effect.
            ServiceIndex = buildSIList(simulation);

            // This string of included components feeds both the field list and, when a
            // configuration exists, ServiceIndex.
            var includedOSIs = EsriInfoContractHelper.GetIncludedSI(simulation);
            Lorleno.Client.BusinessEntity.Interfaces.Enums.EsriExtraField esriExtraFields = EsriInfoContractHelper.GetExtraFields(simulation);

            // Build all fields including OCI components
            _allfields = buildFields(esriExtraFields, includedOSIs);

            // A saved configuration with a layer means this simulation was published before, so
            // its saved settings replace the defaults.
            if (simulation.EsriPublishConfig != null && simulation.EsriPublishConfig.EsriLayer != null)
            {
                Name = simulation.EsriPublishConfig.EsriLayer.Name;
                Description = simulation.EsriPublishConfig.EsriLayer.Description;
                // Replaces the service chosen by Oid above with the saved layer's parent, and does
                // not check it against AvailableServices.
                SelectedService = simulation.EsriPublishConfig.EsriLayer.Parent;
                StartYear = simulation.EsriPublishConfig.StartYear;
                // An IncludedYear of "-1" keeps the default list of all years.
                if (simulation.EsriPublishConfig.IncludedYear != "-1")
                {
                    Year = simulation.EsriPublishConfig.IncludedYear;
                }

                ServiceIndex = EsriInfoContractHelper.ParseSelectedOids(_simulation.Template, includedOSIs);
                DisplayField = simulation.EsriPublishConfig.DisplayField;
                // SP and NS stay false unless a saved configuration exists.
                SPSelected = EsriInfoContractHelper.IsSPFieldSelected(esriExtraFields);
                NSSelected = EsriInfoContractHelper.IsNSFieldSelected(esriExtraFields);
            }
            else
            {
                // The default layer name joins the template and simulation descriptions with one
                // space.
                Name = string.Format("{0} {1}", _root.ShortDescription, _simulation.ShortDescription);
                Description = string.Format("Layer created by Cysalix Predictor on {0}", now);
            }
        }

        /// <summary>
        /// Returns "OSI" if any OCI component has exactly that short description and an empty
        /// string otherwise; every component name is listed either way.
        /// </summary>
        private string buildSIList(ISimulation simulation)
        {
            AvailableOSIComponents = new List<string>();
            string osiString = string.Empty;
            foreach (IOciComponent component in _simulation.Template.OciComponents)
            {
                if (component.ShortDescription == "OSI")
                {
                    osiString =  component.ShortDescription;
                }
                AvailableOSIComponents.Add(component.ShortDescription);
            }

            return osiString;
        }

        /// <summary>
        /// First keeps the services whose latest WKID is a valid well-known coordinate system. When
        /// the simulation's data is an Esri feature layer, it also keeps only the services with
        /// that layer's latest WKID.
        /// </summary>
        private IEnumerable<IEsriFeatureService> BuildAvailableServices()
        {
            // The service must have the same spatial referece as the source one
            var services = _root.EsriFeatureServices.Where(s => EsriGeometryDispenser.IsValidWellKnownCoordinateSystem(s.LatestWkId));

            // If the source is not a standard layer and have a source service, just need to show the same service
            if (EsriInfoContractHelper.IsEsriFeatureLayer(_simulation.Data))
            {
                var featureLayer = EsriInfoContractHelper.GetEsriFeatureLayer(_simulation.Data);
                return services.Where(s => s.LatestWkId == featureLayer.LatestWkId);
            }

            return services;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Passes the simulation data, the extra-field flags and the included components on to
        /// GetFieldContract.
        /// </summary>
        private IEnumerable<FieldContract> buildFields(Lorleno.Client.BusinessEntity.Interfaces.Enums.EsriExtraField extraFields, string includedSI)
        {
            return EsriInfoContractHelper.GetFieldContract(_simulation.Data, extraFields, includedSI);
        }

        /// <summary>
        /// SelectedService must be set, or the first call fails. The new layer takes Name,
        /// Description and a type from isFeatureLayer; its geometry is copied only when the
        /// simulation data points to a stored Esri layer.
        /// </summary>
        public IEsriFeatureLayer AddLayer(int layerId, bool isFeatureLayer)
        {
            var layer = SelectedService.AddLayer(Name, layerId, true);
            layer.Description = Description;
            layer.LayerType = isFeatureLayer ? EsriLayerType.FeatureLayer : EsriLayerType.NetworkLayer;

            Guid esriLayerOid = EsriInfoContractHelper.GetDatabaseEsriLayerId(_simulation.Data);
            // An empty Guid means there is no source layer to copy from, so the layer keeps only
            // name, description and type.
            if (esriLayerOid == Guid.Empty)
                return layer;

            IEsriFeatureLayer featureLayer = null;
            // basically only one service, so here only to pick the 1st matching one.
            foreach (var srv in _simulation.Template.EsriFeatureServices)
            {
                if (srv.IncludedLayers == null || !srv.IncludedLayers.Any())
                    continue;

                var match = srv.IncludedLayers.FirstOrDefault(l => l.Oid == esriLayerOid);
                if (match != null)
                {
                    featureLayer = match;
                    break;
                }
            }

            // Copy from featurelayer
            if (featureLayer != null)
            {
                layer.GeometryType = featureLayer.GeometryType;
                layer.ExtentXmin = featureLayer.ExtentXmin;
                layer.ExtentYmin = featureLayer.ExtentYmin;
                layer.ExtentXmax = featureLayer.ExtentXmax;
                layer.ExtentYmax = featureLayer.ExtentYmax;
                layer.LatestWkId = featureLayer.LatestWkId;
                // WkId also takes the source's LatestWkId, so on the new layer both WKID values
                // are equal.
                layer.WkId = featureLayer.LatestWkId;
            }

            return layer;
        }

        /// <summary>
        /// Returns true when nothing is saved or when the layer was removed. Returns false when the
        /// saved layer is in no template service, and in that case the configuration is left as it
        /// was.
        /// </summary>
        public bool DeleteLayer()
        {
            if (_simulation.EsriPublishConfig == null || _simulation.EsriPublishConfig.EsriLayer == null)
                return true;

            // find the layer using its oid
            var tobeRemovedLayer = _simulation.EsriPublishConfig.EsriLayer;
            foreach (var srv in _simulation.Template.EsriFeatureServices)
            {
                if (srv.IncludedLayers == null || !srv.IncludedLayers.Any())
                    continue;

                var match = srv.IncludedLayers.FirstOrDefault(l => l.Oid == tobeRemovedLayer.Oid);
                if (match != null)
                {
                    srv.RemoveLayer(tobeRemovedLayer);
                    // Clearing the reference makes a later call return true at once.
                    _simulation.EsriPublishConfig.EsriLayer = null;
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region Validation Rule

        /// <summary>
        /// With no available services, only the spatial-reference message is added and the method
        /// returns, so the "Can not be empty" message does not also appear.
        /// </summary>
        [SelfValidation(Ruleset = "SelectedService")]
        protected void CheckSelectedService(ValidationResults results)
        {
            if (!AvailableServices.Any())
            {
                results.AddResult(new ValidationResult("Please set up at least one service that has the same spatial reference as the source service.", null, null, null, null));
                return;
            }

            if (SelectedService == null)
            {
                results.AddResult(new ValidationResult("Can not be empty", null, null, null, null));
            }            
        }

        #endregion

        #region Nested Type

        /// <summary>
        /// Shared constants so that the ruleset names in the attributes and in callers use the same
        /// strings.
        /// </summary>
        protected class Properties
        {
            public const string Year = "Year";
            public const string ServiceIndex = "ServiceIndex";
        }
        #endregion
    }

}
