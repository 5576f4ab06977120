/*
 * Lets the user pick a raw data source through the provider dialog of the aliased SourcePage and
 * shows its first table in a read-only grid. It also keeps the Overwrite checkbox in step with the
 * wizard model. LoadData must run first, because the import click, the checkbox handler and
 * validation all use the model it stores.
 */
using System;
using System.Data;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Common.Component.Sections;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.SmartParts;
using SourcePage = Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataSourcingPage;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataSourcingPage
{
    /// <summary>
    /// "Choose Data Source" step of the rule import: imports the rules' source through the
    /// provider dialog, previews it and takes the Overwrite choice.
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
            // The model is assigned before the checkbox is set, because setting Checked can raise
            // CheckedChanged, whose handler writes to _model.
            _model = (DataSourcingPageModel)sectionData;
            chkOverwrite.Checked = _model.Overwrite;
            LoadPreviewData(_model.SourceData);
        }

        public void LoadPreviewData(DataSet ds)
        {
            // A null data set, or one with no tables, clears the grid.
            gridControlPreview.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        protected override ValidateResult doValidation()
        {
            var result = new ValidateResult();
            // SetSourceData clears the tables before merging, so an import that yields an empty
            // data set fails this check.
            if (_model.SourceData.Tables.Count == 0)
            {
                result.Message = "Please import a proper raw data.";
                result.Source = SectionDesc.Name;
            }
            return result;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // A null result leaves both the model and the preview unchanged.
            var helper = SourcePage.ShowProviderDialog(LicenseReader, null, null);
            if (helper == null) return;

            _model.SetSourceData(helper.Result);
            // The preview is reloaded from the model's data set, which holds the merged copy,
            // rather than from helper.Result.
            LoadPreviewData(_model.SourceData);
        }

        private void chkOverwrite_CheckedChanged(object sender, EventArgs e)
        {
            _model.Overwrite = chkOverwrite.Checked;
        }
    }
}
