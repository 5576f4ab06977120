/*
 * Edits the environmental rules held in the presenter's DataStore. doLoadData sets the year limit,
 * the parameter list and the rule grid, and creates a ValidateRuleRecord bound to the year and
 * parameter editors. Add completes that record with the asset picked in the searcher, checks it,
 * then stores it together with the activity text and the impact value. Remove and Import change
 * the store too. Add, Remove and a successful Import each rebuild the grid from
 * DataStore.RuleRecords.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using Lorleno.Common;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage
{
    /// <summary>
    /// Environmental Activity page: the environmental adjustments of a simulation per asset and
    /// year (parameter, activity, impact); adds one for the asset picked in the searcher, removes
    /// the selected ones, or imports them.
    /// </summary>
    [SmartPart]
    public partial class EnvironmentalActivityPage : BaseSection, IEnvironmentalActivityPage
    {
        private EnvironmentalActivityPagePresenter _presenter;
        /// <summary>
        /// Edit buffer behind tempRuleBindingSource. It is created in doLoadData and reused for
        /// every Add, so its year and parameter persist between adds.
        /// </summary>
        private ValidateRuleRecord _validateRuleRecord;

        public EnvironmentalActivityPage()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Unlike the other handlers, this one tolerates a missing presenter.
            if (_presenter != null)
                _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public EnvironmentalActivityPagePresenter Presenter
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

        public override void RegisterViews()
        {
            base.RegisterViews();
            // Registers the searcher after the base registrations.
            RegisterView(dataSearcher);
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            spinEdit_Year.Properties.MaxValue = _presenter.DataStore.MaxYearValue;
            // Clearing first keeps a reload from duplicating the parameter items.
            comboBoxEdit_Parameter.Properties.Items.Clear();
            comboBoxEdit_Parameter.Properties.Items.AddRange(_presenter.DataStore.EnvironmentalparameterNames.ToArray());
            // ToList takes a snapshot, so the grid shows no store changes until refreshRules
            // rebuilds it.
            bindingSource.DataSource = _presenter.DataStore.RuleRecords.ToList();
            // Each load creates a fresh record, discarding any values entered in the editors.
            _validateRuleRecord = new ValidateRuleRecord(_presenter.DataStore);
            tempRuleBindingSource.DataSource = _validateRuleRecord;
        }

        private void refreshRules()
        {
            bindingSource.DataSource = _presenter.DataStore.RuleRecords.ToList();
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            // Commits the pending edit on the bound record before it is read and checked.
            tempRuleBindingSource.EndEdit();
            // The asset is not data-bound; it is taken from the searcher's current selection at
            // click time.
            _validateRuleRecord.Asset = dataSearcher.CurrentSelection;
            if (!_validateRuleRecord.IsValid)
            {
                GlobalMessageBox.Show("Invalid environmental activity record.");
                return;
            }
            // Activity and impact come straight from their editors and are not part of the IsValid
            // check; the spin value is converted to double.
            _presenter.DataStore.AddRule(_validateRuleRecord.Year, _validateRuleRecord.Asset.AssetId,
                _validateRuleRecord.EnvironmentalParameters, textEdit_Activity.Text, Convert.ToDouble(spinEdit_Impact.Value));
            refreshRules();
        }

        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {
            // Rows whose bound item is not a record are skipped, and the selection is materialised
            // before any rule is removed.
            foreach (var record in gridControl_Activity.SelectedRows.Cast<DataGridViewRow>()
                                                       .Select(r => r.DataBoundItem as IEnvironmentalActivityPageRecord)
                                                       .Where(r => r != null).ToList())
            {
                _presenter.DataStore.RemoveRule(record);
            }
            refreshRules();
        }

        private void simpleButton_Import_Click(object sender, EventArgs e)
        {
            try
            {
                // If the import throws, the exception is logged and its message shown, and the
                // grid is not refreshed.
                _presenter.ImportData(RuleType.Environment);
                refreshRules();
            }
            catch (Exception ex)
            {
                GlobalLogger.WriteException(ex);
                GlobalMessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The page also disposes its presenter.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
