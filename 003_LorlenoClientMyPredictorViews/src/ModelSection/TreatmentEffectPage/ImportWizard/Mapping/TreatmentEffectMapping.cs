/*
 * A mapping step of an import wizard that lets the user pick which raw source column feeds each
 * target field. doLoadData fills three combo boxes and the grid editors with the column names the
 * presenter's model reports, binds both grids to the model's mapping lists, then asks the
 * presenter to auto-map and shows its picks. doValidation copies the combo choices back into the
 * model, lets the model check the whole mapping, and turns each invalid record into a nested
 * validation message after showing them in a dialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.Sections;
using DevExpress.XtraEditors;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    public partial class TreatmentEffectMapping : BaseSection, ITreatmentEffectMapping
    {
        private TreatmentEffectMappingPresenter _presenter;
        /// <summary>
        /// The ObjectBuilder injects a newly created presenter here; the setter also points the
        /// presenter back at this view, so both are linked before any load or validation runs.
        /// </summary>
        [CreateNew]
        public TreatmentEffectMappingPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }
        
        public TreatmentEffectMapping()
        {
            InitializeComponent();
            // Both grids only pick mapped values through their combo editors, so row selection
            // highlighting is turned off.
            UtilView.SetGridViewNoneSelectionStyle(gridView_Ef_SC);
            UtilView.SetGridViewNoneSelectionStyle(gridView_P_TF);
            setServiceCriteraHelpText();
            setTreatmentFilterHelpText();
        }
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            var rawColumnNames=new List<string>(_presenter.Model.GetColumnNames());
            // Each combo starts with the same column-name list as the grid editors, so a column
            // can be picked in several places.
            SetComboboxItems(rawColumnNames);
            SetRepositoryComboBoxItems(rawColumnNames);
            serviceEffectMappingsBindingSource.LoadData(_presenter.Model.ServiceEffectMappings);
            treatmentFilterPostEffMappingsBindingSource.LoadData(_presenter.Model.TreatmentFilterPostEffMappings);
            // Runs last, after the combos are filled and the grids are bound, so the presenter's
            // choices land in populated editors and bound rows.
            AutoMap(rawColumnNames);
        }

        private void setServiceCriteraHelpText()
        {
            // Bold markup renders only because AllowHtmlString is set on the next line; this label
            // also grows vertically to fit the long text.
            labelControlSC.Text = "Expected values: '<b>none</b>' to deactivate all, '<b>all</b>' to activate all or '<b>ns min; ns max; method(ns/st); gain; threshold</b>' e.g <b>50;100;ns;100;20</b>. Not mapped records will not be overridden.";
            labelControlSC.AllowHtmlString = true;
            labelControlSC.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControlSC.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        private void setTreatmentFilterHelpText()
        {
            labelControlTF.Text = "Expected values: '<b>na or L1 or L2...L7</b>' or '<b>unchanged</b>'\nto set to unchanged. Not mapped records will not be overridden.";
            labelControlTF.AllowHtmlString = true;
            labelControlTF.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        }

        private void SetComboboxItems(IEnumerable<string> rawColumnNames)
        {
            foreach (ComboBoxEdit comboBox in new[] { comboBoxEditTreatment, comboBoxEditLCV, comboBoxEditUCV })
            {
                comboBox.Properties.Items.BeginUpdate();
                comboBox.Properties.Items.Clear();
                comboBox.Properties.Items.AddRange(rawColumnNames.ToArray());
                // Null input is allowed, so a combo can be left unmapped.
                comboBox.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                comboBox.Properties.Items.EndUpdate();
            }
        }

        private void SetRepositoryComboBoxItems(IEnumerable<string> rawColumnNames)
        {
            // repositoryItemComboBox_E_SC serves both editable columns of the service criteria
            // grid, so filling it once supplies both.
            foreach (var repositoryItemComboBox in new[]
            {
                repositoryItemComboBox_E_SC,
                repositoryItemComboBox_P_TF,
            })
            {
                repositoryItemComboBox.Items.BeginUpdate();
                repositoryItemComboBox.Items.Clear();
                repositoryItemComboBox.Items.AddRange(rawColumnNames.ToArray());
                repositoryItemComboBox.Items.EndUpdate();
            }
        }
        private void AutoMap(IEnumerable<string> rawColumnNames)
        {
            _presenter.AutoMap(rawColumnNames);
            comboBoxEditTreatment.EditValue = _presenter.Model.TreatmentMapping;
            comboBoxEditLCV.EditValue = _presenter.Model.LifeCycleVarMapping;
            comboBoxEditUCV.EditValue = _presenter.Model.UnitCostVarMapping;
        }

        protected override ValidateResult doValidation()
        {
            var baseValidateResult = base.doValidation();
            // A failed base check is returned as is, and the model is left unchanged.
            if (!baseValidateResult.IsValid) return baseValidateResult;
            List<InvalidRecord> invalidRecords = new List<InvalidRecord>();
            // The three combos are not data-bound, so their current text is copied into the model
            // here, just before ValidateMapping reads it.
            _presenter.Model.TreatmentMapping = comboBoxEditTreatment.Text;
            _presenter.Model.LifeCycleVarMapping = comboBoxEditLCV.Text;
            _presenter.Model.UnitCostVarMapping = comboBoxEditUCV.Text;
            if (!_presenter.Model.ValidateMapping(ref invalidRecords))
            {
                // The dialog appears only when the model reported at least one invalid record.
                if (invalidRecords != null && invalidRecords.Any())
                {
                    var invalidRecordsView = new InvalidRecordsView();
                    invalidRecordsView.HideSituationColumn();
                    invalidRecordsView.LoadData(invalidRecords);
                    new InvalidRecordsViewHelper(invalidRecordsView).Show();
                }
                foreach (var invalidRecord in invalidRecords)
                {
                    // Each invalid record becomes its own nested result tagged with this section's
                    // name, so callers see every failing record, not just the first.
                    var subValidateResult = new ValidateResult();
                    subValidateResult.Message = invalidRecord.Message;
                    subValidateResult.Source = base.SectionDesc.Name;
                    baseValidateResult.NestedValidateResults.Add(subValidateResult);
                }
            }
            return baseValidateResult;
        }
    }
}
