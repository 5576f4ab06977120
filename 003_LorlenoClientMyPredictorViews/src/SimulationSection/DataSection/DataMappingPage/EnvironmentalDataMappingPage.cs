/*
 * Maps source columns for an environmental activity import through six combos. Each combo's Tag
 * names a column property of the presenter's data store. doLoadData fills every combo with an
 * empty entry plus the source column names, then selects the stored value. doValidation writes the
 * chosen texts back and collects the messages through RuleMappingBinder.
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
    /// Maps the source columns to the asset, year, group, parameter, activity and impact fields
    /// of an environmental activity.
    /// </summary>
    [SmartPart]
    public partial class EnvironmentalDataMappingPage : BaseSection, IDataMappingPage
    {
        private EnvironmentalDataMappingPagePresenter _presenter;
        private readonly ComboBoxEdit[] _combos;

        public EnvironmentalDataMappingPage()
        {
            InitializeComponent();
            // Each Tag must match a property name on the data store exactly. RuleMappingBinder
            // reads and writes it by reflection, and a misspelt name returns null from GetProperty
            // and throws. The Tag is also the key for the store's validation message.
            cmbUniqueAssetID.Tag = "UniqueAssetIDColumn";
            cmbYear.Tag = "YearColumn";
            cmbGroup.Tag = "GroupColumn";
            cmbParameter.Tag = "ParameterColumn";
            cmbActivity.Tag = "ActivityColumn";
            cmbImpact.Tag = "ImpactColumn";
            // This order sets the order in which combos are loaded and validation messages are
            // reported.
            _combos = new[] { cmbUniqueAssetID, cmbYear, cmbGroup, cmbParameter, cmbActivity, cmbImpact };
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter must already be injected here; without it this line throws.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public EnvironmentalDataMappingPagePresenter Presenter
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
            // DataStore must derive from BaseBusinessObject, or this cast throws.
            RuleMappingBinder.Load((BaseBusinessObject)_presenter.DataStore, _presenter.DataStore.ColumnNames, _combos);
        }

        protected override ValidateResult doValidation()
        {
            // The section's name is the Source of every returned message, telling which page
            // raised it.
            return RuleMappingBinder.Validate((BaseBusinessObject)_presenter.DataStore, _presenter.DataStore.ExtraValidation, _combos, SectionDesc.Name);
        }
    }
}
