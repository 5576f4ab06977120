using System;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    /// <summary>
    /// "Step 3 - Setup Criteria Weightings": the weighting of each criterion per treatment
    /// (TreatmentCriteriaPresenter given to LoadData); "Fill Down" copies the focused treatment's
    /// weightings to every treatment. Leaving the step runs the chosen simulation into projects.
    /// </summary>
    public partial class TreatmentCriteriaControl : BaseUserControl, ITreatmentCriteria
    {
        public TreatmentCriteriaControl()
        {
            InitializeComponent();
        }

        private TreatmentCriteriaPresenter Presenter
        {
            get { return (TreatmentCriteriaPresenter)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            Presenter.SetView(this);
            bindingSource.DataSource = Presenter.TreatmentCriteriaViewModel.TreatmentCriterias;
        }

        private void simpleButton_FillDown_Click(object sender, EventArgs e)
        {
            if (bindingSource.Current is TreatmentCriteriaRecordViewModel record)
                Presenter.FillDownWithTreatment(record.TreatmentOid);
            gridControl.Refresh();
        }

        protected override ValidateResult doValidation()
        {
            var result = base.doValidation();
            if (result.IsValid && !Presenter.PerformAnalysis())
            {
                result.Message = "The analysis of the simulation did not finish.";
                result.Source = Name + "_" + Sid;
            }
            return result;
        }
    }
}
