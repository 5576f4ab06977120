/*
 * Gives the column-mapping step of a rule import five combo boxes, one each for asset ID, year,
 * treatment, cost and the skip flag. Each combo is tagged with a field name, and all five go to
 * RuleMappingBinder for loading and for validation against the presenter's data store. The
 * presenter must be injected before the page loads.
 */
using System;
using DevExpress.XtraEditors;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage
{
    /// <summary>
    /// Maps the source columns to the asset, year, treatment, cost and skip fields of a force,
    /// exclude or cost rule.
    /// </summary>
    [SmartPart]
    public partial class TreatmentDataMappingPage : BaseSection, IDataMappingPage
    {
        private TreatmentDataMappingPagePresenter _presenter;
        private readonly ComboBoxEdit[] _combos;

        public TreatmentDataMappingPage()
        {
            InitializeComponent();
            // The binder gets only the combos, so these Tag strings are the sole label each combo
            // carries into it.
            cmbUniqueAssetID.Tag = "UniqueAssetIDColumn";
            cmbYear.Tag = "YearColumn";
            cmbTreatment.Tag = "TreatmentColumn";
            cmbCost.Tag = "CostColumn";
            cmbIsSkipping.Tag = "IsSkippingColumn";
            _combos = new[] { cmbUniqueAssetID, cmbYear, cmbTreatment, cmbCost, cmbIsSkipping };
        }

        protected override void OnLoad(EventArgs e)
        {
            // Relies on the Presenter setter having run first, since _presenter is not
            // null-checked here.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public TreatmentDataMappingPagePresenter Presenter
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
            // The cast throws InvalidCastException if the data store is not a BaseBusinessObject.
            RuleMappingBinder.Load((BaseBusinessObject)_presenter.DataStore, _presenter.DataStore.ColumnNames, _combos);
        }

        protected override ValidateResult doValidation()
        {
            // Uses the same combo array as loading, with the store's extra validation and this
            // section's name.
            return RuleMappingBinder.Validate((BaseBusinessObject)_presenter.DataStore, _presenter.DataStore.ExtraValidation, _combos, SectionDesc.Name);
        }
    }
}
