/*
 * Presents the environmental activity page. It passes section data to child sections, giving a
 * DataSearcher its own searcher store built on the same simulation. It also runs an import wizard
 * that turns uploaded table rows into environmental adjustments. The wizard fills a DataSet and a
 * column-mapping dictionary, which ImportData reads once the user finishes. Each row is then
 * matched against existing records and added through the data store, which rebuilds its records
 * after every change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher;
using Lorleno.Client.MyPredictor.Views.SimulationSection.Components.DataSearcher.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.AddDataWizard;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using Lorleno.Common.Helpers;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.WinForms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component.Sections;
using Lorleno.Client.BusinessEntity.Toolkit;
using Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.DataObjects;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage
{
    public class EnvironmentalActivityPagePresenter : BaseSectionPresenter<IEnvironmentalActivityPage>
    {
        #region Data Stores

        public IEnvironmentalActivityPageDS DataStore
        {
            get
            {
                // The cast throws if the loaded section data is not an
                // IEnvironmentalActivityPageDS.
                return (IEnvironmentalActivityPageDS)SectionData;
            }
        }

        #endregion

        #region Load Section Data

        public override void LoadSectionData(ISection section)
        {
            if (section is DataSearcher)
            {
                // The searcher gets its own store, but over the same simulation, so both see the
                // same data.
                var DataSearcherDS = new DataSearcherDS(DataStore.Simulation);
                section.LoadData(DataSearcherDS);
            }
            else
                base.LoadSectionData(section);
        }

        #endregion

        #region Activity

        #region Import Wizard

        internal void ImportData(RuleType ruleType)
        {
            // Both start empty; the wizard model fills them, and the loop below reads them after
            // the wizard finishes.
            var uploadedData = new DataSet();
            var userColumns = new Dictionary<string, string>();

            AddDataWizard addDataWizard = null;

            try
            {
                addDataWizard = WorkItem.SmartParts.AddNew<AddDataWizard>();
                addDataWizard.AddWizardPages(ruleType);
                try
                {
                    addDataWizard.LoadData(new AddDataWizardModel(DataStore.Simulation, uploadedData, userColumns, ruleType));

                    //Cannot get the manner to tell the view to show as a wizard so just put the control in a Form
                    var helper = new AddDataHelper(addDataWizard);
                    helper.Show();

                    // If the wizard is not finished, nothing is imported, but the finally blocks
                    // still close the wizard.
                    if (!helper.IsFinished)
                        return;

                    var isOverwrite = addDataWizard.Overwrite;

                    //using the columns work on the dataset backing table row by row
                    foreach (DataRow dataRow in uploadedData.Tables[0].Rows)
                    {
                        // These keys must have been set by the wizard; a missing key throws and
                        // ends the import.
                        var yearColumn = userColumns["YearColumn"];
                        var assetIdColumn = userColumns["UniqueAssetIDColumn"];
                        var groupColumn = userColumns["GroupColumn"];
                        var parameterColumn = userColumns["ParameterColumn"];
                        var activityColumn = userColumns["ActivityColumn"];
                        var impactColumn = userColumns["ImpactColumn"];
                        // A cell that cannot convert throws and stops the import at that row; rows
                        // added before it stay in the simulation.
                        var year = Convert.ToInt16(dataRow[yearColumn]);
                        var id = Convert.ToString(dataRow[assetIdColumn]);
                        var group = Convert.ToString(dataRow[groupColumn]);
                        var parameter = Convert.ToString(dataRow[parameterColumn]);
                        var activity = Convert.ToString(dataRow[activityColumn]);
                        var impact = Convert.ToDouble(dataRow[impactColumn]);
                        // The query is deferred, so each Count or FirstOrDefault call re-runs it
                        // against the data store's current records.
                        var list = DataStore.RuleRecords.Where(x => x.Year == year && x.AssetId == id &&
                                                                    x.ParameterGroup == group && x.ParameterName == parameter);

                        //Add new data if there is no record existing or there is record existing but need to overwrite it.
                        if (list.Count() <= 0 || isOverwrite)
                        {
                            // Only the first matching record is removed before the new one is
                            // added.
                            if (list.Count() > 0 && isOverwrite) //Remove existing record
                                DataStore.RemoveRule(list.FirstOrDefault());

                            //Add new record
                            DataStore.AddRule(year, id, group + " - " + parameter, activity, impact);
                        }
                    }
                }
                finally
                {
                    // Closes the wizard whether the import finished, was cancelled or threw.
                    addDataWizard.Close();
                }
            }
            finally
            {
                if (addDataWizard != null)
                    addDataWizard.Close();
            }        
        }
        #endregion

        #endregion
    }
}
