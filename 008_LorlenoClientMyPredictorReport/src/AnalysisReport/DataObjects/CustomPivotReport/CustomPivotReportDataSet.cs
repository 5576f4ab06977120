/*
 * Builds a one-table DataSet that flattens a simulation's analysis model into one row per asset
 * record per calculation year, ready for pivoting or export. The constructor first defines the
 * columns in a fixed order from the simulation template and extra mappings, keeping parallel lists
 * of the identity Oids in that same order. It then walks each record, builds that record's general
 * values once, and for each year adds that year's treatment, cost, service, OCI and filter-label
 * values before the year itself. Rows are added positionally, so the value order must match the
 * column order. An optional progress tracker is updated once per row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.ProgressTracker;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects.CustomPivotReport
{
    public class CustomPivotReportDataSet : DataSet
    {
        /// <summary>
        /// First year emitted for each record; it stays 0 unless the capWorkExport flag raises it
        /// to 1.
        /// </summary>
        private int _startYear;
        /// <summary>
        /// Constructor of CustomPivotReportDataSet
        /// </summary>
        /// <param name="tracker">ProgressTracker</param>
        /// <param name="sim">The corresponding simulation</param>
        /// <param name="model">The corresponding model</param>
        public CustomPivotReportDataSet(IProgressTracker tracker, ISimulation sim, FullYearAnalysisModel model, bool capWorkExport = false)
        {
            //#011725
            if (capWorkExport)
            {
                // With capWorkExport the year loop starts at 1, so rows cover years 1 to
                // MaxPassYear instead of 0 to MaxPassYear.
                _startYear = 1;
            }

            // The data set takes the simulation's short description as its name.
            DataSetName = sim.ShortDescription;

            var dataTable = new DataTable();
            // These Oid lists record the order in which the dynamic columns were added, so the
            // row-building code can read values in exactly that order.
            var extraIds = new List<string>();
            var serviceIds = new List<string>();
            var ociIds = new List<string>();
            var parameterIds = new List<string>();
            var typeIds = new List<string>();
            // Define basic general columns
            dataTable.Columns.Add("Unique Asset ID", typeof(string));
            dataTable.Columns.Add("Asset Name", typeof(string));
            dataTable.Columns.Add("Asset ID", typeof(string));
            dataTable.Columns.Add("Network Measure", typeof(double));
            dataTable.Columns.Add("Asset Value", typeof(double));
            dataTable.Columns.Add("Degradation Ranking", typeof(double));
            //#011725
            dataTable.Columns.Add("Unit Cost Variation", typeof(string));
            // Define information columns from parameter identities
            foreach (var parameterIdentity in sim.Template.ParameterIdentities.OrderBy(o => o.Hierarchy))
            {
                // The header combines name, group and unit; for example Name "Width", Group
                // "Geometry", Unit "m" gives "Width(Geometry, m)".
                dataTable.Columns.Add(parameterIdentity.Name + "(" + parameterIdentity.Group + ", " + parameterIdentity.Unit + ")", typeof(double));
                parameterIds.Add(parameterIdentity.Oid.ToString());
            }
            // Define information columns from extra mappings
            foreach (var dataMapping in sim.Data.ExtraMappings)
            {
                // Extra mapping columns follow the order of sim.Data.ExtraMappings, with no
                // sorting, and hold their values as strings.
                dataTable.Columns.Add(dataMapping.DisplayName, typeof(string));
                extraIds.Add(dataMapping.Oid.ToString());
            }
            // Define treatment columns
            dataTable.Columns.Add("Treatment Name", typeof(string));
            dataTable.Columns.Add("Estimated Cost", typeof(double));
            //#011725
            dataTable.Columns.Add("Maintenance Cost", typeof(double));
            dataTable.Columns.Add("User Cost", typeof(double));
            dataTable.Columns.Add("Operational Cost", typeof(double));
            // Define information columns from service identities
            foreach (var serviceIdentity in sim.Template.ServiceIdentities.OrderBy(o => o.Hierarchy))
            {
                // Service score columns are typed int, and their cells are filled from
                // ScoreItem.Score further down.
                dataTable.Columns.Add(serviceIdentity.ShortDescription, typeof(int));
                serviceIds.Add(serviceIdentity.Oid.ToString());
            }
            // Define information columns from oci components
            foreach (var ociComponent in sim.Template.OciComponents)
            {
                dataTable.Columns.Add(ociComponent.ShortDescription, typeof(int));
                ociIds.Add(ociComponent.Oid.ToString());
            }
            // Define information columns from treatment filter identities
            foreach (var typeIdentity in sim.Template.TypeIdentities.OrderBy(o => o.Hierarchy))
            {
                dataTable.Columns.Add(typeIdentity.ShortDescription, typeof(string));
                typeIds.Add(typeIdentity.Oid.ToString());
            }
            // Define calculation year column
            dataTable.Columns.Add("Year", typeof(int));
            // The table is named "Simulation Data" and is the only table added to this data set.
            dataTable.TableName = "Simulation Data";
            Tables.Add(dataTable);
            //#011725
            var treatmentNameMap = sim.Template.TreatmentIdentities.ToDictionary(o => o.Oid.ToString(), o => o.ShortDescription);
            // Running row counter passed to the tracker as the current pass, starting at 1.
            int iii = 1;
            // Total passed to the tracker is the record count times MaxPassYear.
            int count = model.Records.Count() * model.MaxPassYear;
            foreach (var record in model.Records)
            {
                // ToDictionary throws on a duplicate key, so each record's parameter and extra
                // items must have unique Ids, and every Oid in parameterIds and extraIds must be
                // present or the later indexer lookups throw.
                var parameterMap = record.ParameterItems.ToDictionary(o => o.Id);
                var extraMap = record.ExtraItems.ToDictionary(o => o.Id);
                // Service and OCI items are keyed by the pair of Id and Year; KeyValuePair
                // compares by value, so a lookup with an equal Id and year finds the item.
                var serviceMap = record.ServiceItems.ToDictionary(o => new KeyValuePair<string, int>(o.Id, o.Year));
                var ociMap = record.OciItems.ToDictionary(o => new KeyValuePair<string, int>(o.Id, o.Year));
                // General information
                #region basic info

                var basicInfo = new List<Object>
                {
                    record.UniqueAssetId,
                    record.AssetName,
                    record.AssetId,
                    record.NetworkMeasure,
                    record.AssetValue,
                    record.DegradationRanking,
                    //#011725
                    record.UnitCostVariation
                };
                // Parameter information
                basicInfo.AddRange(parameterIds.Select(para => parameterMap[para].Value));
                // Extra mapping information
                basicInfo.AddRange(extraIds.Select(extra => extraMap[extra].Value));
                //#011725
                var treatmentMap = record.TreatmentItems.ToDictionary(o => o.Year);
                // Treatment items are keyed by year alone, so a record can hold at most one
                // treatment per year; filter items are keyed by Id and year.
                var treatmentFilterMap = record.TreatmentFilterItems.ToDictionary(o => new KeyValuePair<string, int>(o.Id, o.Year));
                var costMap = record.CostItems.ToDictionary(o => o.Year);
                #endregion

                // Example: with MaxPassYear 3 and no capWorkExport this adds rows for years 0, 1,
                // 2 and 3; with capWorkExport it adds years 1, 2 and 3.
                for (int y = _startYear; y <= model.MaxPassYear; y++)
                {
                    // The tracker is optional; when it is given, each row reports its position as
                    // iii of count before the row is built.
                    if (tracker != null)
                    {
                        tracker.UpdatePasses(iii, count, 0);
                        tracker.FinalizeCancellation();
                    }
                    iii++;
                    List<Object> yearlyInfo = new List<Object>();
                    // Add basic information
                    yearlyInfo.AddRange(basicInfo);
                    FullYearAnalysisModel.TreatmentItem treatment;
                    //#011725
                    if (treatmentMap.ContainsKey(y))
                    {
                        // The treatment Id must exist among the template's treatment identities,
                        // since treatmentNameMap is read with the indexer.
                        treatment = treatmentMap[y];
                        yearlyInfo.Add(treatmentNameMap[treatment.Id]);
                        yearlyInfo.Add(treatment.EstimatedCost);
                    }
                    else
                    {
                        // A year without a treatment still needs two entries, or every later value
                        // would shift into the wrong column.
                        yearlyInfo.Add(null);
                        yearlyInfo.Add(null);
                    }
                    //#011725
                    FullYearAnalysisModel.CostItem cost;
                    // Costs for the year fill the Maintenance, User and Operational Cost columns;
                    // three nulls keep the positions when the year has none.
                    if (costMap.ContainsKey(y))
                    {
                        cost = costMap[y];
                        yearlyInfo.Add(cost.MCost);
                        yearlyInfo.Add(cost.UCost);
                        yearlyInfo.Add(cost.OpCost);
                    }
                    else
                    {
                        yearlyInfo.Add(null);
                        yearlyInfo.Add(null);
                        yearlyInfo.Add(null);
                    }
                    //add 011725 : CAP work LockYear
                    var serviceYear = y;
                    if (capWorkExport)
                    {
                        // For a CAP work export, service, OCI and filter values are read from the
                        // previous year; for example the row for year 1 shows the scores stored
                        // for year 0.
                        serviceYear = y - 1;
                    }
                    // Add service scores
                    yearlyInfo.AddRange(serviceIds.Select(o => serviceMap[new KeyValuePair<string, int>(o, serviceYear)].Score).Cast<object>());
                    // Add oci scores
                    yearlyInfo.AddRange(ociIds.Select(o => ociMap[new KeyValuePair<string, int>(o, serviceYear)].Score).Cast<object>());
                    // Add label for filter identities
                    var filterItems = treatmentFilterMap.Where(v => v.Value.Year == serviceYear);
                    // Only filter items for serviceYear are used; each one is matched to its type
                    // identity by comparing Id with the Oid string.
                    foreach (KeyValuePair<KeyValuePair<string, int>, FullYearAnalysisModel.ScoreItem> filterItem in filterItems)
                    {
                        foreach (var treatmentFilter in sim.Template.TypeIdentities.Where(treatmentFilter => filterItem.Value.Id == treatmentFilter.Oid.ToString()))
                        {
                            // The loop looks for the index equal to the rounded score, so the
                            // label taken is Labels[score + 1]; a score of -1 uses the first
                            // label.
                            for (int i = -1; i <= treatmentFilter.Labels.Count(); i++)
                            {
                                Int16 score = Convert.ToInt16(filterItem.Value.Score);
                                if (i == score)
                                {
                                    if (!string.IsNullOrEmpty(treatmentFilter.Labels[i + 1]))
                                    {
                                        yearlyInfo.Add(treatmentFilter.Labels[i + 1]);
                                    }
                                    else
                                    {
                                        // When the matching label is empty, the score itself is
                                        // shown, with -1 written as "N/A" and 6 as "EoL".
                                        string label = score.ToString();
                                        if (score == -1)
                                        {
                                            label = "N/A";
                                        }
                                        else if (score == 6)
                                        {
                                            label = "EoL";
                                        }
                                        yearlyInfo.Add(label);

                                    }

                                }
                            }
                        }
                    }
                    // Add calculation year
                    yearlyInfo.Add(y);
                    // Rows.Add maps the array to the columns by position, so the count and order
                    // of values must match the column definitions above.
                    dataTable.Rows.Add(yearlyInfo.ToArray());
                }
            }
        }
    }
}
