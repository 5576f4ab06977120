using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Common.Component.Sections;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage
{
    /// <summary>
    /// "Choose Data Source" page of the data wizards: imports the raw data through the provider
    /// dialog and previews it.
    /// </summary>
    [SmartPart]
    public partial class DataSourcingPage : BaseSection, IDataSourcingPage
    {
        private DataSourcingPageModel _model;

        public DataSourcingPage()
        {
            InitializeComponent();
        }

        [ServiceDependency]
        public ILicenseReader LicenseReader { get; set; }

        public override void LoadData(object sectionData)
        {
            _model = (DataSourcingPageModel)sectionData;
            LoadPreviewData(_model.SourceDataCopy);
        }

        public void LoadPreviewData(DataSet ds)
        {
            gridControlPreview.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>
        /// Opens the provider dialog on the last settings of the data; what it reads becomes the
        /// data's source.
        /// </summary>
        public void PopupImportData()
        {
            var helper = ShowProviderDialog(LicenseReader, _model.CurrentDataImportSettings, _model.EsriFeatureServices);
            if (helper == null) return;

            _model.SetSourceData(helper.Result, helper.DataImportSettings);
            LoadPreviewData(_model.SourceDataCopy);
        }

        /// <summary>
        /// Shows the provider dialog with the providers the licence grants; null unless it ends
        /// with OK.
        /// </summary>
        public static SelectionFormComboBoxHelper ShowProviderDialog(ILicenseReader licenseReader, IDataImportSettings settings, IEnumerable<IEsriFeatureService> esriFeatureServices)
        {
            var providers = licenseReader.GetImportRights().Select(DataProviderType.GetTypeInstance).Where(t => t != null).ToList();
            var helper = new SelectionFormComboBoxHelper(providers, settings, esriFeatureServices);
            if (helper.ShouldShow) helper.Show();
            return helper.IsOk() ? helper : null;
        }

        protected override ValidateResult doValidation()
        {
            var result = new ValidateResult { Message = _model[DataSourcingPageModel.Properties.IS_VALID_TAG] };
            if (!result.IsValid) result.Source = SectionDesc.Name;
            return result;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            PopupImportData();
        }
    }
}
