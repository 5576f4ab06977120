/*
 * Links each simulation of a template to a layer on an ArcGIS feature service, creating, updating
 * and deleting layers through IArcgisProviderService and keeping the matching publish
 * configurations on the template. The template is never cached: Template reloads it by Oid through
 * a processor that exists only between OnViewReady and OnCloseView. Create and update first push
 * the layer to the server through ChangeEsriLayer and ChangeLayerToEsriApi. They then put the
 * resulting layer on the editor model, copy the editor's year, field and service-index choices
 * into the config, and commit. Secured services get a token before any server call, and failures
 * raise CException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.ArcgisOnline;
using Lorleno.Client.ArcgisOnline.Contracts.Publish;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.Common;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Esri;
using Lorleno.Client.MyPredictor.Esri.Views.Credentials;
using Lorleno.Client.MyPredictor.Interface.Constants;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishEditor;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Component.MessageBox;
using Lorleno.Common.Data.DataAccess;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.EventBroker;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    /// <summary>
    ///     Esri Publish page Presenter
    /// </summary>
    public class EsriPublishPagePresenter : BaseSectionPresenter<IEsriPublishPage>
    {
        private const string CAPTION_PUBLISH = "Service Layer Link";

        private const string INVALID_TOKEN_MSG = "Unable to get valid token";
        private const string UNABLE_TO_TOGGLE_CAPABILITIES = "Unable to toggle capabilities";

        /// <summary>
        /// Shown in a Yes/No box when a new layer was created but adding its time info failed; {0}
        /// is the layer id, and the extended form adds the server's messages as {1}.
        /// </summary>
        private const string ERROR_MESSAGE_FORMAT = "Layer id [{0}] is created successfully, but failed to insert time info. Would you like to continue adding the layer?";
        private const string ERROR_MESSAGE_FORMAT_EXTENDED = "Layer id [{0}] is created successfully, but failed to insert time info. due to \"{1}\". Would you like to continue adding the layer?";

        /// <summary>
        /// Passed to GetTokenTuple on every token request this presenter makes.
        /// </summary>
        private const bool SAVE_TOKEN_TO_LOCAL = true;

        /// <summary>
        /// Created in OnViewReady and disposed and cleared in OnCloseView, so it is null outside
        /// that window and Template cannot be read then.
        /// </summary>
        private IMyPredictorDataAccessProcessor _processor;
        private readonly IArcgisProviderService _arcgisProvider;

        /// <summary>
        /// A plain cast, so it throws InvalidCastException if the section data is of another type.
        /// </summary>
        public EsriPublishPageModel DataStore
        {
            get { return (EsriPublishPageModel) SectionData; }
        }

		/// <summary>
		/// Each access runs a new query for the stored Oid and returns a newly loaded template;
		/// First throws when no row matches.
		/// </summary>
		public ITemplate Template
		{
			get { return _processor.Load<ITemplate>($"Oid = '{DataStore.TemplateOid}'").First(); }
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public EsriPublishPagePresenter()
        {
            // The provider is fetched once here from the application's service container and used
            // for every server call afterwards.
            _arcgisProvider = MainContainer.Instance.Services.Get<IArcgisProviderService>();
        }

        /// <summary>
        /// Save data into database
        /// </summary>
        public void Save()
        {
            Template.CommitChanges();
        }

        /// <summary>
        /// Get URL link of the published layer
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public string GetLayerUrl(EsriPublishRecord record)
        {
            // Returns an empty string when there is no record, no publish config or no layer, so
            // callers test for empty rather than null.
            if (record == null)
                return string.Empty;

            var esriPublishInfo = RetrieveSimulation(record.SimulationOid).EsriPublishConfig;

            if (esriPublishInfo?.EsriLayer == null)
                return string.Empty;


            // The URL is built from the parent service URL and the layer id; only token-secured
            // services go on to look for a token.
            var layerUrl = APIRequestConstants.LayerUrl(esriPublishInfo.EsriLayer.Parent.ServiceUrl, esriPublishInfo.EsriLayer.LayerId);

            if (esriPublishInfo.EsriLayer.Parent.AuthType != (int) AuthType.Token) return layerUrl;

            // A token is inserted only when one is found in local storage under the application
            // folder for this service URL; otherwise the plain URL is returned.
            var isLocalTokenExist = false;
            var token = _arcgisProvider.RetrieveLocalToken(SpecialPathHelper.ApplicationFolderFullPath, esriPublishInfo.EsriLayer.Parent.ServiceUrl,
                out isLocalTokenExist);

            return !isLocalTokenExist ? layerUrl : UrlHelper.InsertTokenToUrl(layerUrl, token);
        }

        /// <summary>
        /// Reload all records.
        /// </summary>
        /// <param name="sender">the sender of the event</param>
        /// <param name="e">event argument</param>
        [EventSubscription(EventTopicNames.UPDATE_PUBLISH_VIEW)]
        public void Reload(object sender, EventArgs e)
        {
            // Raised by the UPDATE_PUBLISH_VIEW event; it is ignored until the page model has a
            // template Oid, then the records are rebuilt from a freshly loaded template.
            if (DataStore==null||DataStore.TemplateOid == Guid.Empty)
                return;
            var template = Template;
            DataStore.Reload(template);
        }

        /// <summary>
        /// Counts comma-separated entries only, so "2020,2021,2022" with three analysis years
        /// counts as all years; the values themselves are not compared.
        /// </summary>
        private bool IsAllYears(string rawYears, int numberOfYears)
        {
            return rawYears.Split(',').Length == numberOfYears;
        }

        /// <summary>
        /// Stores "-1" when every analysis year is selected and the raw list otherwise; with three
        /// analysis years, "2020,2022" stays as it is while any three-entry list becomes "-1".
        /// </summary>
        private string ParseYears(string rawYears, int numberOfYears)
        {
            if (!IsAllYears(rawYears, numberOfYears))
            {
                return rawYears;
            }
            else
            {
                return "-1";
            }
        }

        /// <summary>
        /// Update the properties to the config. If layer details is changed, the layer and the configuration will both be updated.
        /// </summary>
        /// <param name="model">the data model</param>
        /// <param name="simulation">the simulation that owns this config record (or the config record belongs to)</param>
        /// <returns>the edited value.</returns>
        public IEsriPublishConfig UpdateConfigRecord(PublishEditorModel model, ISimulation simulation)
        {
            if (model.SelectedService == null)
                throw new CException("Service must not be empty");

            // Pushes the edits to the server first; Item1 is the layer id and Item2 tells whether
            // it was published as a feature layer rather than a table.
            var layerResponse = ChangeEsriLayer(model, simulation, PublishLayerActionType.Update);
            var layerId = layerResponse.Item1;
            var isFeatureLayer = layerResponse.Item2;
            // A -1 id means nothing was changed on the server, so the id already stored on the
            // simulation's layer is reused.
            if (layerId == -1)
                layerId = simulation.EsriPublishConfig.EsriLayer.LayerId;

            // The editor model's layer is replaced by one built from the final id and layer kind
            // before the config is repointed to it.
            model.DeleteLayer();
            var layer = model.AddLayer(layerId, isFeatureLayer);

            if (layer == null)
                throw new CException("Failed to create layer");

            // Every editor choice is copied over the existing config, and the template is
            // committed before the config is returned.
            var config = DataStore.UpdateConfig(simulation, layer);
            config.StartYear = model.StartYear;
            config.IncludedYear =
                ParseYears(model.Year, simulation.AnalysisYears.Count());
            config.DisplayField = model.DisplayField;
            config.ExtraFields = GetSelection(model.SPSelected, model.NSSelected);
            config.IncludedSI = ParseSIName(model.ServiceIndex);
            Save();

            return config;
        }


        /// <summary>
        /// Construct a config record based on info provided in PublishEditorModel object.
        /// Then, save data to database
        /// </summary>
        /// <param name="model">the model for the data to save.</param>
        /// <param name="simulation">the simulation that the configuration object belongs to</param>
        /// <returns>The newly created configuration object</returns>
        public IEsriPublishConfig CreateConfigRecord(PublishEditorModel model, ISimulation simulation)
        {
            if (model.SelectedService == null)
                throw new CException("Service must not be empty");

            const PublishLayerActionType ADD_LAYER_ACTION_TYPE = PublishLayerActionType.Add;

            // Unlike an update, a -1 id here aborts with an exception before any config is added.
            // It means the user declined to go on (existing name or failed time info) or the
            // server returned no layer.
            var layerResponse = ChangeEsriLayer(model, simulation, ADD_LAYER_ACTION_TYPE);
            var layerId = layerResponse.Item1;
            var isFeatureLayer = layerResponse.Item2;

            if (layerId == -1)
                throw new CException("layer not created");

            var layer = model.AddLayer(layerId, isFeatureLayer);
            if (layer == null)
                throw new CException("Failed to create layer");

            // The new config is added to the template, filled from the editor model and committed
            // in one Save.
            var config = DataStore.AddConfig(Template, simulation, layer);
            config.StartYear = model.StartYear;
            config.IncludedYear =
                ParseYears(model.Year, simulation.AnalysisYears.Count());
            config.DisplayField = model.DisplayField;
            config.ExtraFields = GetSelection(model.SPSelected, model.NSSelected);
            config.IncludedSI = ParseSIName(model.ServiceIndex);

            Save();
            return config;
        }

        /// <summary>
        /// Remove config record. The actual layer will also be removed from Esri if <param name="removelinkOnly" /> is set to false
        /// </summary>
        /// <param name="simulationOid">the Oid of the simulation whoes publish records is to be removed</param>
        /// <param name="removelinkOnly">true if layer link is removed only (so the layer can still be accessed from Esri). False if layer itself is to be removed.</param>
        /// <returns>true if action is successful. Otherwise, false.</returns>
        public bool RemovePublishConfig(Guid simulationOid, bool removelinkOnly)
        {
            // First throws if the simulation Oid is not in the template. The method returns false
            // without contacting the server when there is no config to remove.
            var simulation = RetrieveSimulation(simulationOid);
            var template = simulation.Template;
            var config = simulation.EsriPublishConfig;

            if (config == null)
                return false;

            // With removelinkOnly false the server layer is deleted before the config; if that
            // deletion throws, the config stays on the template.
            if (!removelinkOnly)
                DeleteLayer(simulation);

            template.RemoveEsriPublishConfiguration(config);
            Save();
            return true;
        }

        /// <summary>
        /// Open the dialog to hold the actual controls to edit publish configuration.
        /// </summary>
        /// <param name="model">The viewmodel of the <see cref="IEsriPublishConfig"/> object</param>
        /// <returns>true if the action is successful. Otherwise, false.</returns>
        public bool ShowPublishEditorDialog(PublishEditorModel model)
        {
            // The caption depends only on the action type; anything other than Update gets the add
            // caption.
            var Caption = "Add Service Layer Link";
            if (model.PublishLayerActionType == PublishLayerActionType.Update)
                Caption = "Edit Service Layer Link";

            var publishEditor = new PublishEditorControl();
            publishEditor.LoadData(model);

            var dialogHelper = new PublishEditorHelper(publishEditor, Caption);
            dialogHelper.Show();
            // Returns whether the dialog helper reports OK once Show has returned.
            return dialogHelper.IsOk();
        }

        /// <summary>
        /// Retrieve the simulation based on its Oid
        /// </summary>
        /// <param name="simulationOid">the Oid of the simulation to be retrieved</param>
        /// <returns>the simulation object that matches the <param name="simulationOid" /></returns>
        public ISimulation RetrieveSimulation(Guid simulationOid)
        {
            // Looks the simulation up in a freshly loaded template; First throws
            // InvalidOperationException when no simulation has the Oid.
            return Template.Simulations.First(o => o.Oid == simulationOid);
        }

        /// <summary>
        /// Retrieve the IEsriFeatureService based on the IEsriPublishConfig of the simulation.
        /// </summary>
        /// <param name="simulationOid">the Oid of the simulation to search</param>
        /// <returns>the IEsriFeatureService that matches the Simulation's IEsriPublishConfig.EsriLayer.Parent</returns>
        public IEsriFeatureService RetrieveExistingService(Guid simulationOid)
        {
            // Reads the layer from the simulation's data rather than from its publish config, and
            // returns null when there is none.
            var layer = RetrieveSimulation(simulationOid).Data.GetEsriFeatureLayer();
            return layer?.Parent;
        }

        #region EventSubscription

        /// <summary>
        /// Creates the data access processor that Template depends on, so nothing that reads
        /// Template can work before this runs.
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewSet();
            var facade = MainContainer.Instance.Services.Get<IDataComponentFacade>();
            _processor = facade.CreateDataAccessProcessor();
        }

        public override void OnCloseView()
        {
            // Disposes the processor once and nulls it, so a second close does nothing more here.
            if (_processor != null)
            {
                _processor.Dispose();
                _processor = null;
            }
            base.OnCloseView();
        }

        #endregion

        /// <summary>
        /// Maps the two report checkboxes onto one flag; for example, both true gives
        /// StandardAndNetworkSummaryReport and both false gives None.
        /// </summary>
        private EsriExtraField GetSelection(bool SPSelected, bool NSSelected)
        {
            var option = EsriExtraField.None;
            if (SPSelected & NSSelected)
                option = EsriExtraField.StandardAndNetworkSummaryReport;
            else if (SPSelected)
                option = EsriExtraField.StandardSummaryReport;
            else if (NSSelected)
                option = EsriExtraField.NetworkSummaryReport;
            return option;
        }

        /// <summary>
        /// Turns comma-separated short descriptions into comma-separated OCI component Oids. For
        /// "A, B, X" where only A and B match, each entry is trimmed of spaces and X is skipped,
        /// giving "oidA,oidB" once the trailing comma is removed. If nothing matches, the result is
        /// empty.
        /// </summary>
        private string ParseSIName(string selectedShortDesc)
        {
            var selectedOci = string.Empty;
            var descs = selectedShortDesc.Split(',');
            for (var i = 0; i < descs.Length; ++i)
            {
                var si = descs[i];
                var selected = Template.OciComponents.FirstOrDefault(o => o.ShortDescription == si.Trim(' '));
                if (selected != null)
                    selectedOci += string.Format("{0},", selected.Oid);
            }
            return selectedOci.TrimEnd(' ', ',');
        }

        /// <summary>
        /// Builds a service description for the credentials helper, treating every auth type other
        /// than NoAuthentication as Token, and returns the token from Item2; callers treat null as
        /// failure.
        /// </summary>
        private string RetreiveAndSaveToken(IEsriFeatureService service)
        {
			return CredentialsDialogHelper.GetTokenTuple(_arcgisProvider,
				new ServiceInfoModel
				{
					Oid = service.Oid,
					Name = service.Name,
					Description = service.Description,
					IsSecuredSite = service.IsSecuredSite,
					ServiceUrl = service.ServiceUrl,
					GetTokenUrl = service.GetTokenUrl,
					SecurityType = (service.AuthType == (int) AuthType.NoAuthentication) ? AuthType.NoAuthentication : AuthType.Token,
				}, SAVE_TOKEN_TO_LOCAL). Item2;
        }

        /// <summary>
        /// Change esri layer
        /// </summary>
        /// <param name="model">the data model that contains the info</param>
        /// <param name="simulation">the simulation that contains the info</param>
        /// <param name="publishLayerActionType">tells whether a layer is to be created or updated</param>
        /// <returns>Item 1 contains the id of the layer. If an error occured, it would be -1</returns>
        private Tuple<int, bool> ChangeEsriLayer(PublishEditorModel model, ISimulation simulation, PublishLayerActionType publishLayerActionType)
        {
            if (model.SelectedService == null)
                throw new CException("Please select Esri service");

            var layerId = -1;

            var serviceUrl = model.SelectedService.ServiceUrl;
            // No token is requested for services without authentication; for any other service, a
            // null token stops the change before any server call.
            var token = model.SelectedService.AuthType == (int) AuthType.NoAuthentication
                ? null
                : RetreiveAndSaveToken(model.SelectedService);

            if (token == null && model.SelectedService.AuthType != (int) AuthType.NoAuthentication)
                throw new CException(INVALID_TOKEN_MSG);

            // Only adds check for an existing layer or table with the same name; declining returns
            // -1, which CreateConfigRecord turns into an exception.
            if (publishLayerActionType == PublishLayerActionType.Add && IsLayerNameExist(serviceUrl, token, model.Name))
            {
                var choice = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo);
                choice.LoadData("Layer name exists in the server. Would you like to proceed?");
                choice.Show();
                if (choice.GetReturnType() != MessageBoxButtonTypes.Yes)
                    return Tuple.Create(layerId, false);
            }

            return ChangeLayerToEsriApi(serviceUrl, token, model, simulation, publishLayerActionType);
        }

        /// <summary>
        /// Matches the id against both the layers and the tables of the service, and returns false
        /// when the service reports no layers.
        /// </summary>
        private bool IsLayerExist(string serviceUrl, string token, int layerId)
        {
            var rootInfo = _arcgisProvider.GetServiceInformation(serviceUrl, token);
            return rootInfo.layers != null &&
                   (rootInfo.layers.Any(layer => layer.id == layerId) || rootInfo.tables.Any(table => table.id == layerId));
        }

        /// <summary>
        /// Same lookup as IsLayerExist but by name, using exact, case-sensitive string comparison.
        /// </summary>
        private bool IsLayerNameExist(string serviceUrl, string token, string layerName)
        {
            var rootInfo = _arcgisProvider.GetServiceInformation(serviceUrl, token);
            return rootInfo.layers != null &&
                   (rootInfo.layers.Any(layer => layer.name == layerName) || rootInfo.tables.Any(table => table.name == layerName));
        }

        /// <summary>
        /// Sends the create or update request and returns the layer id together with whether a
        /// feature layer was used. It is a feature layer only when the simulation's data comes from
        /// the Esri provider and has an extent; otherwise a table layer is created.
        /// </summary>
        private Tuple<int, bool> ChangeLayerToEsriApi(string serviceUrl, string token, PublishEditorModel model, ISimulation simulation,
            PublishLayerActionType publishLayerActionType)
        {
            var layerId = -1;

            string geometryType;
            var extent = simulation.Data.GetLayerExtentContract(out geometryType);
            var isFeatureLayer = simulation.Data.IsDataFromEsriProvider() && extent != null;
            var extraFields = simulation.GetExtraFields();
            var includedSis = simulation.GetIncludedSI();
            // Field definitions come from the simulation's data, limited by the extra fields and
            // included service indices stored on the simulation, not by the editor model.
            var fieldContractList = simulation.Data.GetFieldContract(extraFields, includedSis);
            var model1 = new FeatureLayerBaseModel
            {
                Description = model.Description,
                GeometryType = geometryType,
                Name = model.Name,
                DisplayField = model.DisplayField
            };

            switch(publishLayerActionType)
            {
                case PublishLayerActionType.Add:
                    var responseContract = GetCreateLayerResponse(serviceUrl, token, isFeatureLayer, model1, fieldContractList, extent);

                    if (!responseContract.success)
                    {
                        if (responseContract.error != null)
                            throw new CException(responseContract.error.AllMessages);

                        throw new CException("create layer failed, however there was no error message returned from the server.");
                    }

                    if (responseContract.layers == null)
                        throw new CException("No response returned from server");

                    // Only the first layer in the response is used; if the list is empty, the id
                    // stays -1 and neither time info nor the description toggle is attempted.
                    var layerContract = responseContract.layers.FirstOrDefault();

                    if (layerContract != null)
                    {
                        layerId = layerContract.id;
                        model1.LayerId = layerId;
                        // If adding time info fails, the layer already exists on the server, so
                        // the user chooses: Yes keeps its id and No returns -1. In both cases the
                        // description toggle below is skipped.
                        var timeInfoResponse = _arcgisProvider.AddTimeInfoToLayer(serviceUrl, token, model1, 1);
                        if (timeInfoResponse == null || timeInfoResponse.error != null)
                        {
                            var error = timeInfoResponse == null || timeInfoResponse.error == null
                                ? string.Format(ERROR_MESSAGE_FORMAT, layerId)
                                : string.Format(ERROR_MESSAGE_FORMAT_EXTENDED, layerId, timeInfoResponse.error.AllMessages);
                            var choice = new XtraMessageBoxHelper(MessageBoxButtonTypes.YesNo);
                            choice.LoadData(error);
                            choice.Show();
                            if (choice.GetReturnType() != MessageBoxButtonTypes.Yes)
                                return Tuple.Create(-1, isFeatureLayer);
                            else
                                return Tuple.Create(layerId, isFeatureLayer);
                        }

                        // A failure to toggle the service's layer description throws, even though
                        // the layer was already created.
                        var response = _arcgisProvider.ToggleLayerDescription(serviceUrl, token);
                        if (response == null || response.error != null)
                        {
                            throw new CException((response == null || response.error == null) ? UNABLE_TO_TOGGLE_CAPABILITIES : response.error.AllMessages);
                        }
                    }
                    break;

                case PublishLayerActionType.Update:
                    // Without an existing config and layer there is nothing to update, so -1 is
                    // returned.
                    if (simulation.EsriPublishConfig == null || simulation.EsriPublishConfig.EsriLayer == null)
                        return Tuple.Create(layerId, isFeatureLayer);

                    // Updates target the layer id stored on the simulation's config, not any id
                    // held by the editor model.
                    model1.LayerId = simulation.EsriPublishConfig.EsriLayer.LayerId;
                    var layerResponse = _arcgisProvider.UpdateLayer(serviceUrl, token, model1);
                    if (!layerResponse.success)
                        throw new CException(layerResponse.error.AllMessages);
                    layerId = model1.LayerId;
                    break;
            }
            return Tuple.Create(layerId, isFeatureLayer);
        }

        /// <summary>
        /// Feature layers are created with the extent and with drawing info derived from the
        /// geometry type; table layers take only the fields.
        /// </summary>
        private AddLayerResponseContract GetCreateLayerResponse(string serviceUrl, string token, bool isFeatureLayer,
            FeatureLayerBaseModel featureLayerModel,
            IEnumerable<ArcgisOnline.Contracts.Share.FieldContract> fieldContractList,
            ArcgisOnline.Contracts.Share.ExtentContract extent)
        {
            return
                isFeatureLayer ? _arcgisProvider.CreateFeatureLayer(
                    serviceUrl, token, featureLayerModel, fieldContractList, extent,
                    featureLayerModel.GeometryTypeEnum.GetDrawingInfoContract())
                    : _arcgisProvider.CreateTableLayer(serviceUrl, token, featureLayerModel, fieldContractList);
        }

        /// <summary>
        /// Does nothing when there is no layer. Services without authentication are called with a
        /// null token; the others need a token, or the deletion throws.
        /// </summary>
        private void DeleteLayer(ISimulation simulation)
        {
            if (simulation.EsriPublishConfig == null || simulation.EsriPublishConfig.EsriLayer == null)
                return;
            var layer = simulation.EsriPublishConfig.EsriLayer;
            var serviceUrl = layer.Parent.ServiceUrl;
            var layerId = layer.LayerId;

            if (layer.Parent.AuthType == (int) AuthType.NoAuthentication)
            {
                DeleteLayerFromEsri(serviceUrl, null, layerId);
                return;
            }

            var token = RetreiveAndSaveToken(layer.Parent);
            if (token == null)
                throw new CException(INVALID_TOKEN_MSG);

            DeleteLayerFromEsri(serviceUrl, token, layerId);
        }

        private void DeleteLayerFromEsri(string serviceUrl, string token, int layerId)
        {
            // A layer already missing from the service is treated as deleted, so removing its
            // config does not fail.
            if (!IsLayerExist(serviceUrl, token, layerId))
                return;
            
            var response = _arcgisProvider.DeleteLayer(serviceUrl, token, new[] {layerId});
            if (response == null)
                throw new CException($"Failed to delete layer id :{layerId} . No response from server.");

            if (!response.success)
            {
                if (response.error != null)
                    throw new CException(response.error.AllMessages);

                throw new CException($"Failed to delete layer id :{layerId} . No response from server.");
            }
        }

        /// <summary>
        /// Opens the Esri export wizard for the current template; the finally block closes the
        /// wizard smart part even when showing it throws.
        /// </summary>
        public void ConfigureEsriServices()
        {
            var template = Template;
            var wizard = WorkItem.SmartParts.AddNew<ExportWizard>();
            try
            {
                var wizardState = new EsriWizardState(template);
                wizard.LoadData(wizardState);

                var helper = new EsriWizardHelper(wizard);

                helper.Show();
            }
            finally
            {
                wizard.Close();
            }
        }

        /// <summary>
        /// Takes the Oid of a publish configuration, not of a template. Returns false when no
        /// config matches or it has no layer; otherwise returns Item1 from the credentials helper
        /// for the layer's service.
        /// </summary>
        public bool IsTokenValid(Guid publishConfig)
        {
            var config = Template.EsriPublishConfigurations.FirstOrDefault(c => c.Oid == publishConfig);

            if (config?.EsriLayer != null)
            {
                var serviceInfo = config.EsriLayer.Parent;
                return CredentialsDialogHelper.GetTokenTuple(_arcgisProvider, serviceInfo.ToServiceInfoModel(), SAVE_TOKEN_TO_LOCAL).Item1;
            }

            return false;
        }
    }
}
