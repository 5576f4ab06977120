/*
 * A user-control section that edits one list of treatment rules kept in the presenter's DataStore.
 * The left pane binds asset, treatment name and year to a single pending ValidateRuleRecord
 * through tempRuleBindingSource. Pressing Add, or picking an item in the searcher, copies that
 * record into the DataStore as a rule, and the grid shows DataStore.RuleRecords through
 * bindingSource. Remove, Validate and Import also change the DataStore, then refresh the grid. The
 * presenter must be injected before OnLoad, and doLoadData must run before any add, because it
 * creates the pending record and caches the max year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Client.BusinessEntity;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.MyPredictor.Common;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects;
using Lorleno.Common.Component.MessageBox;
using Cysalix.Common.Util;
using Lorleno.Common.Extension;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraEditors.Repository;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    [SmartPart]
    public partial class TreatmentRulePage : BaseSection, ITreatmentRulePage
    {
        #region Fields

        /// <summary>
        /// Set once by the Presenter setter and disposed in Dispose along with the components
        /// container.
        /// </summary>
        private TreatmentRulePagePresenter _presenter;
        /// <summary>
        /// Holds the values typed into the left pane; it is null until doLoadData creates it, so
        /// addRecord relies on data having been loaded.
        /// </summary>
        private ValidateRuleRecord _validateRuleRecord;
        /// <summary>
        /// Set by setup; it decides column visibility and the default skip-prior-year flag, and it
        /// is passed to both AddRule and the import read.
        /// </summary>
        private RuleType _ruleType;
        /// <summary>
        /// Cached in doLoadData and reused for the year list, the year label and every AddRule
        /// call.
        /// </summary>
        private int _maxYear;

        // constants
        private const string ADD_TREATMENT_RULE_ERROR = "Fail to add the treatment rule.";

        #endregion

        #region Constuctors

        /// <summary>
        /// Only derived classes can construct this page, and they are expected to call setup to
        /// choose the rule type.
        /// </summary>
        protected TreatmentRulePage()
        {
            InitializeComponent();

            dataSearcher.ItemSelected += dataSearcher_ItemSelected;
            comboBoxEdit_Treatment.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            
            gridView_Rules.OptionsBehavior.AutoExpandAllGroups = true;

            // repositoryItemTextEdit1 is the Cost column's editor, so the format set here applies
            // to Cost cells.
            UtilView.FormatN(repositoryItemTextEdit1, 2);

            UtilView.SetGridViewNoneSelectionStyle(gridView_Rules);

            addLayoutControl(layoutControl1);
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            // The null check covers construction without injection; OnViewReady runs before
            // base.OnLoad so the presenter is ready before any Load handlers fire.
            if (_presenter != null)
                _presenter.OnViewReady();

            base.OnLoad(e);
        }

        #region Presenter Injection
        /// <summary>
        /// The object builder creates a fresh presenter for each page, and the setter wires the
        /// page back as its view.
        /// </summary>
        [CreateNew]
        public TreatmentRulePagePresenter Presenter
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
        #endregion

        #region Private Methods

        /// <summary>
        /// Exclude hides the Cost and Skip Prior Year columns, and any other rule type shows them.
        /// </summary>
        protected void setup(string gridViewName, RuleType ruleType)
        {
            layoutControlGroup_RuleList.Text = gridViewName;
            _ruleType = ruleType;

            // set visibility for Cost and Skip Prior Year columns depending on the rule type
            if (_ruleType == RuleType.Exclude)
            {
                colCost.Visible = colIsSkippingPriorYear.Visible = false;
            }
            else
            {
                colCost.Visible = colIsSkippingPriorYear.Visible = true;
            }
        }
       
        public override void RegisterViews()
        {
            base.RegisterViews();
            RegisterView(dataSearcher);
        }

        protected override void doInitView()
        {
            base.doInitView();
            // Unchecking raises CheckedChanged, which also sets colYear.GroupIndex to -1 and so
            // clears any grouping.
            checkEdit_GroupByYear.Checked = false;
            gridView_Rules.SortInfo.Clear();
            colAssetId.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// The year list and grid are filled from the DataStore, then the treatment names, and only
        /// then is a new pending record bound. Reloading therefore discards any half-entered rule.
        /// </summary>
        protected override void doLoadData()
        {
            base.doLoadData();

            _maxYear = _presenter.DataStore.MaxYearValue;

            SetYearsDataSource(_maxYear);
            layoutControlItem_Year.Text = $"Year ({_maxYear}) :"; // currently display only max year in data

            bindingSource.LoadData(_presenter.DataStore.RuleRecords);

            comboBoxEdit_Treatment.Properties.Items.BeginUpdate();
            comboBoxEdit_Treatment.Properties.Items.Clear();
            comboBoxEdit_Treatment.Properties.Items.AddRange(_presenter.DataStore.TreatmentNames);
            // With no treatment names, the combo is left with no selection.
            if (comboBoxEdit_Treatment.Properties.Items.Count > 0)
            {
                comboBoxEdit_Treatment.SelectedIndex = 0;
            }
            comboBoxEdit_Treatment.Properties.Items.EndUpdate();

            _validateRuleRecord = new ValidateRuleRecord(_presenter.DataStore);
            tempRuleBindingSource.LoadData(_validateRuleRecord);
        }

        /// <summary>
        /// The lookup shows DisplayYear but writes Year into the bound Year property of the pending
        /// record.
        /// </summary>
        private void SetYearsDataSource(int maxYear)
        {
            var years = new TreatmentRuleYears(maxYear);
            lookUpEdit_Year.Properties.DataSource = years.AllYears;
            lookUpEdit_Year.Properties.BeginUpdate();
            lookUpEdit_Year.Properties.DisplayMember = "DisplayYear";
            lookUpEdit_Year.Properties.ValueMember = "Year";
            lookUpEdit_Year.Properties.EndUpdate();
        }
        #endregion

        #region Events

        private void simpleButton_Remove_Click(object sender, EventArgs e)//remove ExclusionRecord
        {
            try
            {
                StaticProgressBarTool.Show("Removing record(s)...");

                // Row handles of the checked rows are mapped to their rule records before anything
                // is removed.
                var selectedRules = gridView_Rules.GetSelectedRows()
                                                  .Select(id => gridView_Rules.GetRow(id) as ITreatmentRuleRecord).ToList();
                // Returning here still runs the finally block, so the progress bar is closed.
                if (selectedRules.Count == 0)
                    return;

                // perform rules removal
                gridView_Rules.BeginUpdate();
                // The selection is cleared before removal so no selected handle refers to a row
                // that is about to disappear.
                gridView_Rules.ClearSelection();

                _presenter.DataStore.RemoveRules(selectedRules);

                gridView_Rules.EndUpdate();

                // Passing false rebinds the list data only, because the item schema has not
                // changed.
                bindingSource.ResetBindings(false);
            }
            finally
            {
                StaticProgressBarTool.Close();
            }
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            try
            {
                addRecord();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show(ADD_TREATMENT_RULE_ERROR, ex);
            }
        }

        private void simpleButton_Validate_Click(object sender, EventArgs e)
        {
            try
            {
                StaticProgressBarTool.Show("Validating...");

                // perform rules validation
                gridView_Rules.BeginUpdate();

                // This step may open message boxes while grid updates are suspended; EndUpdate
                // runs only after it returns.
                CleanupInvalidForceExclusionRules();

                gridView_Rules.EndUpdate();
                bindingSource.ResetBindings(false);
            }
            finally
            {
                StaticProgressBarTool.Close();
            }
        }

        /// <summary>
        /// If rule asset id does not exist in simulation data, let users know and remove the rule on their confirmation.
        /// </summary>
        public void CleanupInvalidForceExclusionRules()
        {
            var data = _presenter.DataStore.Simulation.Data;

            // Get invalid asset ids only
            List<ITreatmentRuleRecord> invalidRecords =
                _presenter.DataStore.RuleRecords
                                    .Where(record => (!data.ContainsAsset(record.AssetId)))
                                    .ToList();

            if ( ! invalidRecords.Any())
            {
                GlobalMessageBox.Show(XtraMessageBoxHelper.InfoImage, "Information", "No invalid rule found.", new List<string>());
                return;
            }

            // Counting is done by comparing Type strings with the enum descriptions. A record that
            // matches neither description is still removed but not counted in the message. For
            // example, 2 force and 0 exclusion records give "2 invalid force rule(s) found. …".
            int invalidForceRuleCount = invalidRecords.Count(x => x.Type == TreatmentRuleType.Force.GetDescription());
            int invalidExclusionRuleCount = invalidRecords.Count(x => x.Type == TreatmentRuleType.Exclusion.GetDescription());
            var invalidRules = new List<string>();
            if (invalidForceRuleCount > 0)
            {
                invalidRules.Add($"{invalidForceRuleCount} invalid force rule(s)");
            }
            if (invalidExclusionRuleCount > 0)
            {
                invalidRules.Add($"{invalidExclusionRuleCount} invalid exclusion rule(s)");
            }
            var warningMessage = string.Join(" and ", invalidRules) + " found. Associated unique asset id(s) do not exist. Please fix your data in data section or would you like to purge the invalid rule(s) instead?";
            var xtraMessageBoxHelper = new XtraMessageBoxHelper("Remove Invalid Rules", MessageBoxButtonTypes.YesNo);
            xtraMessageBoxHelper.LoadData(warningMessage);
            xtraMessageBoxHelper.Show();

            // Only No cancels the removal; any other result goes on to purge every invalid record.
            if (xtraMessageBoxHelper.GetReturnType() == MessageBoxButtonTypes.No)
            {
                return;
            }

            try
            {
                StaticProgressBarTool.Show("Removing...");
                foreach (ITreatmentRuleRecord invalidRecord in invalidRecords)
                {
                    // Rules are removed one at a time; the Validate handler refreshes the grid
                    // afterwards.
                    _presenter.DataStore.RemoveRule(invalidRecord);
                }
            }
            finally
            {
                StaticProgressBarTool.Close();
            }
       
        }

        private void checkEdit_GroupByYear_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_GroupByYear.Checked)
            {
                // Grouping by Year puts the Year column at group level 0, and AutoExpandAllGroups
                // keeps the groups open.
                colYear.GroupIndex = 0;
            }
            else
            {
                colYear.GroupIndex = -1;
            }
        }

        private void dataSearcher_ItemSelected()
        {
            try
            {
                // Picking an asset in the searcher adds a rule at once, using the treatment and
                // year currently chosen.
                addRecord();
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show(ADD_TREATMENT_RULE_ERROR, ex);
            }
        }

        private void addRecord()
        {
            // Finish any outstanding edits first.
            tempRuleBindingSource.EndEdit();

            if (!_validateRuleRecord.IsValid)
            {
                GlobalMessageBox.Show("Invalid rule record.");
                return;
            }

            gridView_Rules.BeginUpdate();
            try
            {
                var cost = 0.0;
                // New rules start with a cost of 0, and skip-prior-year is true only for Force
                // rules.
                var isSkipPriorYear = _ruleType == RuleType.Force;
                _presenter.DataStore.AddRule(_validateRuleRecord.Year,
                                             _validateRuleRecord.Asset.AssetId,
                                             _validateRuleRecord.TreatmentName,
                                             _ruleType,
                                             cost,
                                             isSkipPriorYear,
                                            _maxYear);

                bindingSource.RefreshUI();
            }
            finally
            {
                // EndUpdate sits in finally so the grid resumes even when AddRule throws. The
                // exception then reaches the caller, which shows ADD_TREATMENT_RULE_ERROR.
                gridView_Rules.EndUpdate();
            }
        }

        private void simpleButton_Import_Click(object sender, EventArgs e)
        {
            try
            {
                ImportRuleSource source = _presenter.ReadImportSourceData(_ruleType);
                // A null source ends the handler without importing anything.
                if (source == null)
                    return;

                // perform rules import
                new ImportTreatmentRuleTask(source, _presenter).DoWork();
                bindingSource.RefreshUI();
            }
            catch (Exception ex)
            {
                // Import errors are logged and shown, and are not rethrown.
                GlobalLogger.WriteException(ex);
                GlobalMessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
