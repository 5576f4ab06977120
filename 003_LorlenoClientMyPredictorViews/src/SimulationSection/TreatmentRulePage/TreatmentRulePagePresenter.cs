/*
 * Drives the treatment rule page and its rule import. LoadSectionData gives a data searcher
 * section a fresh search store built on the simulation. Importing takes two calls:
 * ReadImportSourceData runs the add-data wizard and returns the data set, column mapping,
 * overwrite flag and rule type, and ValidateAndImportRules then walks the rows. It matches
 * treatment names without regard to case, skips rows that clash with existing rules and adds the
 * rest through the page data store, which rebuilds its records after each add.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher;
using Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.AddDataWizard;
using Lorleno.Common.CException;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.ProgressTracker;
using Cysalix.Common.Util;
using TreatmentRuleType = Lorleno.Client.BusinessEntity.Interfaces.Enums.TreatmentRuleType;

#endregion

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    public class TreatmentRulePagePresenter : BaseSectionPresenter<ITreatmentRulePage>
    {
        #region Properties

        public ITreatmentRulePageDS DataStore
        {
            get { return (ITreatmentRulePageDS) SectionData; }
        }

        #endregion

        #region Members

        public override void LoadSectionData(ISection section)
        {
            var searcher = section as DataSearcher;
            if (searcher != null)
            {
                var data = new DataSearcherDS(DataStore.Simulation);
                section.LoadData(data);

                return;
            }

            base.LoadSectionData(section);
        }

        public ImportRuleSource ReadImportSourceData(RuleType ruleType)
        {
            AddDataWizard wizard = null;
            // Serves only as a guard: a missing or empty treatment list returns null before the
            // wizard is created.
            var treatmentNames = DataStore?.TreatmentNames?.ToDictionary(t => t.ToLower(), t => t);

            try
            {
                if (treatmentNames == null || treatmentNames.Any() == false) return null;

                var dataSet = new DataSet();
                var mapping = new Dictionary<string, string>();
                wizard = WorkItem.SmartParts.AddNew<AddDataWizard>();
                wizard.AddWizardPages(ruleType);
                // The empty data set and mapping go into the wizard model and come back in the
                // returned source, so the import reads whatever the wizard put into them.
                wizard.LoadData(new AddDataWizardModel(DataStore.Simulation, dataSet, mapping, ruleType));

                var helper = new AddDataHelper(wizard);
                helper.Show();
                // Cancelling or not finishing the wizard returns null, which
                // ValidateAndImportRules treats as nothing to import.
                if (helper.IsFinished == false) return null;

                return new ImportRuleSource(dataSet, mapping, wizard.Overwrite, ruleType);
            }
            catch (Exception ex)
            {
                GlobalMessageBox.Show(ex.Message);
            }
            finally
            {
                wizard?.Close();
            }

            return null;
        }

        public void ValidateAndImportRules(ImportRuleSource data, IProgressTracker tracker)
        {
            if (data == null || data.DataSet == null || data.Mapping == null) return;
            // Maps lowercase names to the template's spelling, so a file value such as "SEAL "
            // matches "Seal" after lowering and trimming.
            var treatmentNames = DataStore?.TreatmentNames?.ToDictionary(t => t.ToLower(), t => t);

            int count = data.DataSet.Tables[0].Rows.Count;
            tracker.UpdateState(ImportTreatmentRuleTracker.State.AddingRecord);

            for (int i = 0; i < count; i++)
            {
                // Reports progress and calls FinalizeCancellation on rows 0, 50, 100 and so on,
                // not on every row.
                if (i % 50 == 0)
                {
                    tracker.UpdatePasses(i, count, 0);
                    tracker.FinalizeCancellation();
                }

                var row = data.DataSet.Tables[0].Rows[i];
                string yearColumn = data.Mapping["YearColumn"];
                string uniqueAssetIDColumn = data.Mapping["UniqueAssetIDColumn"];
                string treatmentColumn = data.Mapping["TreatmentColumn"];

                // Convert.ToInt16 throws for a non-numeric year or one outside the Int16 range,
                // and the exception leaves this method.
                int year = Convert.ToInt16(row[yearColumn]);
                string assetId = Convert.ToString(row[uniqueAssetIDColumn]);
                string treatment = Convert.ToString(row[treatmentColumn]);

                double cost = 0;
                bool isSkip = false;
                // Rows with an empty treatment cell add nothing.
                if (string.IsNullOrEmpty(treatment) == false)
                {
                    if (data.RuleType == RuleType.Force)
                    {
                        // Force rules need a CostColumn mapping; the skip flag is optional and
                        // falls back to false when it is unmapped, blank or not a boolean.
                        string costColumn = data.Mapping["CostColumn"];
                        cost = Convert.ToDouble(row[costColumn]);

                        if (data.Mapping.ContainsKey("IsSkippingColumn"))
                        {
                            string isSkippingColumn = data.Mapping["IsSkippingColumn"];
                            if (string.IsNullOrEmpty(isSkippingColumn) == true ||
                                bool.TryParse(row[isSkippingColumn].ToString(), out isSkip) == false)
                            {
                                isSkip = false;
                            }
                        }

                    }

                    // An exclusion row with * excludes every template treatment for that asset and
                    // year, each checked on its own.
                    if (data.RuleType == RuleType.Exclude && treatment?.Trim() == "*")
                    {
                        foreach (KeyValuePair<string, string> t in treatmentNames)
                        {
                            if (isValidRecord(t.Value, year, assetId, data.Overwrite, data.RuleType))
                            {
                                addRule(year, assetId, t.Value, data.RuleType, 0, false, 0);
                            }
                        }
                        continue;
                    }
                    string treatmentLower = treatment.ToLower().Trim();
                    // Treatment names not in the template are skipped without notice.
                    if (treatmentNames.ContainsKey(treatmentLower) == true)
                    {
                        string treatmentName = treatmentNames[treatmentLower];
                        if (isValidRecord(treatmentName, year, assetId, data.Overwrite, data.RuleType))
                        {
                            addRule(year, assetId, treatmentName, data.RuleType, cost, isSkip, 0);
                        }
                    }
                }
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// For a force import in overwrite mode, an existing record with the same year, asset and
        /// treatment is removed and the row is accepted without the clash check below. Otherwise
        /// the row is rejected when any record for that year and asset lists the treatment among
        /// its opposite names. Each add rebuilds the records, so rows earlier in the same file take
        /// part in this check.
        /// </summary>
        private bool isValidRecord(string treatment, int year, string id, bool overwrite, RuleType ruleType)
        {
            if (ruleType == RuleType.Force && overwrite == true)
            {
                var rule = DataStore.RuleRecords.FirstOrDefault(x => x.Year == year && x.AssetId == id && x.TreatmentName == treatment);
                if (rule != null)
                {
                    DataStore.RemoveRule(rule);
                    return true;
                }
            }

            var oppList = DataStore.RuleRecords.Where(x =>
                    (x.Year == year && x.AssetId == id && x.OpositeTreatmentName.Contains(treatment))).ToList();
            return !oppList.Any();
        }
        /// <summary>
        /// Swallows ExistingRuleException from AddRule, so a duplicate rule is skipped and the
        /// import goes on; other exceptions still propagate.
        /// </summary>
        private void addRule(int year, string id, string treatment, RuleType ruleType, double cost, bool isSkip, int maxYear)
        {
            try
            {
            DataStore.AddRule(year, id, treatment, ruleType, cost, isSkip, maxYear);
            }
            catch (ExistingRuleException){}

            }
        #endregion
    }
    #region Public classes

    /// <summary>
    /// Carries the wizard result from ReadImportSourceData to ValidateAndImportRules.
    /// </summary>
    public class ImportRuleSource
    {
        public ImportRuleSource(DataSet ds, Dictionary<string, string> mappings, bool overwrite, RuleType ruleType)
        {
            DataSet = ds;
            Mapping = mappings;
            Overwrite = overwrite;
            RuleType = ruleType;
        }

        public DataSet DataSet { get; set; }

        public Dictionary<string, string> Mapping { get; set; }
        public bool Overwrite { get; set; }

        public RuleType RuleType { get; set; }
    }

    #endregion

}
