/*
 * Hosts one data provider at a time. The combo lists the model's provider types that
 * createProvider can build, and picking one, whether by the user or through SetProvider, releases
 * the current provider and puts the new one's control in the panel. LoadData must run before
 * SetProvider or any selection, because SetProvider searches the combo's items and selectProvider
 * reads _model. Validation, Result and DataImportSettings all go to the current provider, and
 * Close releases it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Access;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Csv;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.EsriFeatureService;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Excel;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.MapInfo;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Oracle;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.Shapefile;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders.SqlServer;
using Lorleno.Common.Component.Sections;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage
{
    /// <summary>
    /// "Choose Data Source": a combo of the licensed providers above the selected provider's own
    /// control. Leaving the page (or OK in the dialog) reads the source through the provider.
    /// </summary>
    [SmartPart]
    public partial class SelectionFormComboBoxView : BaseSection
    {
        private SelectionFormComboBoxModel _model;
        private IProvider _provider;
        /// <summary>
        /// Keeps the last settings passed to SetProvider; DataImportSettings returns them only
        /// while no provider exists.
        /// </summary>
        private IDataImportSettings _dataImportSettings;

        public SelectionFormComboBoxView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The data set read by the selected provider; null before a successful validation.
        /// </summary>
        public DataSet Result
        {
            get { return _provider == null ? null : _provider.Result; }
        }

        public IDataImportSettings DataImportSettings
        {
            // Once a provider exists, its settings replace the stored ones.
            get { return _provider == null ? _dataImportSettings : _provider.DataImportSettings; }
            set { SetProvider(value); }
        }

        public override void LoadData(object sectionData)
        {
            _model = (SelectionFormComboBoxModel)sectionData;
            cmbProvider.Properties.Items.Clear();
            // createProvider builds an instance only to test the type, and the instance is not
            // kept; null types and types it cannot build are left out.
            foreach (var type in _model.DataProviderTypes.Where(t => t != null && createProvider(t) != null))
                cmbProvider.Properties.Items.Add(type);
            // Selecting index 0 raises SelectedIndexChanged, which builds the first provider; this
            // happens only when nothing is selected.
            if (cmbProvider.Properties.Items.Count > 0 && cmbProvider.SelectedIndex < 0)
                cmbProvider.SelectedIndex = 0;
        }

        /// <summary>
        /// Selects the provider the settings were saved by and restores them in its control.
        /// Null when no listed provider saved them.
        /// </summary>
        public bool? SetProvider(IDataImportSettings settings)
        {
            _dataImportSettings = settings;
            // Takes the first listed type whose Oid equals the settings' LastProvider.
            var type = settings == null ? null : cmbProvider.Properties.Items.Cast<DataProviderType>().FirstOrDefault(t => t.Oid == settings.LastProvider);
            // With null settings or no match, the settings are still stored but the current
            // provider stays as it is.
            if (type == null) return null;

            // This can raise SelectedIndexChanged, which builds the provider itself; the next line
            // then finds the same type and does not build it again.
            cmbProvider.SelectedItem = type;
            if (_provider == null || _provider.ProviderType != type) selectProvider(type);
            // The settings go into the provider only after it exists, so its control shows them.
            _provider.DataImportSettings = settings;
            return true;
        }

        protected override ValidateResult doValidation()
        {
            var result = new ValidateResult();
            // Having no provider counts as invalid. When the provider validates, the result is
            // left with no message.
            if (_provider == null || !_provider.Validate())
            {
                result.Message = "Please select and import a proper data source.";
                result.Source = SectionDesc.Name;
            }
            return result;
        }

        public override void Close()
        {
            // The provider is released before the base close runs.
            if (_provider != null) _provider.Release();
            base.Close();
        }

        private static IProvider createProvider(DataProviderType type)
        {
            if (type == DataProviderType.Excel) return new ExcelDataProvider();
            if (type == DataProviderType.Csv) return new CsvDataProvider();
            if (type == DataProviderType.MapInfo) return new MapInfoDataProvider();
            if (type == DataProviderType.Access) return new AccessDataProvider();
            if (type == DataProviderType.ShapeFile) return new ShapeFileDataProvider();
            if (type == DataProviderType.SqlServer) return new SqlServerDataProvider();
            if (type == DataProviderType.Oracle) return new OracleDataProvider();
            if (type == DataProviderType.EsriService) return new EsriServiceProvider();
            // Unknown types give null, which LoadData uses to drop them from the combo.
            return null;
        }

        private void selectProvider(DataProviderType type)
        {
            // The old provider is released and its control taken out of the panel before the new
            // one is built.
            if (_provider != null) _provider.Release();
            panelProvider.Controls.Clear();
            _provider = createProvider(type);
            // Needs _model, so this works only after LoadData.
            _provider.Init(_model.EsriFeatureServices);
            _provider.Control.Dock = DockStyle.Fill;
            panelProvider.Controls.Add(_provider.Control);
        }

        private void cmbProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            var type = cmbProvider.SelectedItem as DataProviderType;
            // Picking the type already shown does not rebuild it, so the values typed into its
            // control are kept.
            if (type != null && (_provider == null || _provider.ProviderType != type))
                selectProvider(type);
        }
    }
}
