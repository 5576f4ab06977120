/*
 * Lets the user choose which source column feeds each of four fields of a unit cost variation
 * import, and turns the model's mapping checks into validation results. doLoadData fills all four
 * combo boxes from the model's column names. doValidation packs the chosen texts into a ColumnName
 * and adds one nested result for each message ValidateMapping returns. The presenter, injected
 * through the setter, supplies the model and receives this page as its view.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component.Sections;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard
{
    /// <summary>
    /// Maps the source columns of a unit cost variation import; the mapping is checked and the
    /// variations of the rows that pass are set when the wizard leaves the page.
    /// </summary>
    [SmartPart]
    public partial class TreatmentUnitCostVariationMapping : BaseSection, ITreatmentUnitCostVariationMapping
    {
        private TreatmentUnitCostVariationMappingPresenter _presenter;

        public TreatmentUnitCostVariationMapping()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public TreatmentUnitCostVariationMappingPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // A leading empty string lets a field stay unmapped: columns A and B give the list "",
            // A, B. Cast to object because the combo items are added as an object array.
            var columns = new[] { string.Empty }.Concat(_presenter.Model.GetColumnNames()).Cast<object>().ToArray();
            foreach (var combo in new[] { cmbTreatmentName, cmbVarianceName, cmbVariance, cmbUnitCost })
            {
                // Clearing first keeps repeated loads from stacking duplicate entries.
                combo.Properties.Items.Clear();
                combo.Properties.Items.AddRange(columns);
            }
        }

        protected override ValidateResult doValidation()
        {
            var result = new ValidateResult();
            // Texts are read straight from the combos, so an unmapped field is passed as an empty
            // string.
            var columnName = new TreatmentUnitCostVariationMappingModel.ColumnName
            {
                TreatmentName = cmbTreatmentName.Text,
                VarianceName = cmbVarianceName.Text,
                Variance = cmbVariance.Text,
                UnitCost = cmbUnitCost.Text
            };
            // Each message becomes its own nested result tagged with this section's name; if
            // ValidateMapping yields nothing, none are added.
            foreach (var message in _presenter.Model.ValidateMapping(columnName))
                result.NestedValidateResults.Add(new ValidateResult { Message = message, Source = SectionDesc.Name });
            return result;
        }
    }
}
