/*
 * Copies one project's fields from the presenter's view model into the controls on load, and
 * writes them back on validation before the base validation runs. The treatment combo lists the
 * view model's treatment records and maps between a record and its TreatmentIdentity, so the view
 * model holds only the identity.
 */
using System.Linq;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    /// <summary>
    /// Edits one MCDM project (project name, asset, treatment of the analysis, year, cost) in the
    /// ProjectEditorViewModel of the ProjectEditorPresenter given to LoadData.
    /// </summary>
    public partial class ProjectEditorControl : BaseUserControl, IProjectEditor
    {
        public ProjectEditorControl()
        {
            InitializeComponent();
        }

        private ProjectEditorViewModel ViewModel
        {
            // The cast runs on every access and throws if SectionData is not a
            // ProjectEditorPresenter.
            get { return ((ProjectEditorPresenter)SectionData).ViewModel; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            textEdit_ProjectName.Text = ViewModel.ProjectName;
            textEdit_UniqueAssetId.Text = ViewModel.UniqueAssetId;
            textEdit_AssetName.Text = ViewModel.AssetName;
            spinEdit_Year.EditValue = ViewModel.Year;
            spinEdit_TreatmentCost.EditValue = ViewModel.TreatmentCost;
            // Clearing the items first keeps repeated loads from duplicating the entries.
            comboBoxEdit_Treatment.Items.Clear();
            comboBoxEdit_Treatment.Items.AddRange(ViewModel.TreatmentList.ToArray());
            // This picks the record whose identity matches the stored treatment. If nothing
            // matches, FirstOrDefault returns null and no treatment is selected.
            comboBoxEdit_Treatment.SelectedItem = ViewModel.TreatmentList.FirstOrDefault(t => t.TreatmentIdentity == ViewModel.Treatment);
        }

        protected override ValidateResult doValidation()
        {
            ViewModel.ProjectName = textEdit_ProjectName.Text;
            ViewModel.UniqueAssetId = textEdit_UniqueAssetId.Text;
            ViewModel.AssetName = textEdit_AssetName.Text;
            // The year spinner shows no decimals and its Maximum of 1000000000 fits in an int, so
            // the cast keeps the shown number.
            ViewModel.Year = (int)spinEdit_Year.Value;
            ViewModel.TreatmentCost = (double)spinEdit_TreatmentCost.Value;
            // With no selection, the as-cast yields null and ?. stores a null Treatment.
            ViewModel.Treatment = (comboBoxEdit_Treatment.SelectedItem as TreatmentDisplayRecord)?.TreatmentIdentity;
            return base.doValidation();
        }
    }
}
