/*
 * Shows a strategy's benefit variations in three views: a grid per treatment and year, a score
 * grid per treatment filter score, and a risk control passed to RegisterView. The presenter
 * arrives through the injected Presenter setter, which points it back at this view. OnLoad then
 * calls OnViewReady. The two grids are filled in doLoadData from the presenter's view model. The
 * presenter's LoadSectionData gives a RiskBenefitVariationControl the RiskVariation model instead
 * of the default load.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage
{
    /// <summary>
    /// Benefit Variation page: the variation of treatment benefits per treatment and year, per
    /// treatment filter score and per risk band.
    /// </summary>
    [SmartPart]
    public partial class BenefitVariationPage : BaseSection, IBenefitVariationPage
    {
        private BenefitVariationPagePresenter _presenter;

        public BenefitVariationPage()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Relies on the Presenter setter having run first; with no presenter injected this
            // dereferences null.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public BenefitVariationPagePresenter Presenter
        {
            set
            {
                _presenter = value;
                // Links the presenter back to this view.
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        public override void RegisterViews()
        {
            RegisterView(riskBenefitVariationControl);
        }

        protected override void doLoadData()
        {
            // Runs the base load before binding the grids.
            base.doLoadData();
            treatmentYearVariationGrid.SetDataSource(_presenter.DataStore.TreatmentRecords);
            // The VariationType argument tells the shared grid that these rows are benefit type
            // score variations.
            scoreVariationGridView.SetDataSource(_presenter.DataStore.TypeVariation.BenefitTypeScoreRecords, VariationType.BenefitTypeScore);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
