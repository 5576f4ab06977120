/*
 * Flattens a FullYearAnalysisModel into a DataSet holding one DataTable per analysis year, each
 * row being one asset record in that year. The constructor first builds a template column list:
 * seven fixed asset columns, then parameter, extra-mapping, optional risk and benefit, treatment,
 * cost, service criteria, service index and type columns, keeping the ids of each dynamic group in
 * column order. The template is cloned once per year. Each record's year-independent cells are
 * built once and extended per year, so values must be appended in exactly the column order. A
 * supplied progress tracker is called once per record-year.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Common.ProgressTracker;

#endregion

namespace Lorleno.Client.MyPredictor.Report.ExportReport
{
    public class ExportReportDataSet : DataSet
    {
        /// <summary>
        /// These prefixes are added to column names only when powerBiExport is set, to mark which
        /// group a column belongs to; type columns use the literal prefix |TF| instead of a
        /// constant.
        /// </summary>
        private const string ExtraMappingPrefix = "|EM|";

        private const string ServiceCriteriaPrefix = "|SC|";

        private const string ServiceIndexPrefix = "|SI|";

        private const string EnvironmentPrefix = "|ENV|";

        /// <summary>
        /// The first year exported is 0 by default and 1 for a capWorkExport, so with MaxPassYear
        /// 10 the tables run from Year 0 to Year 10, or from Year 1 to Year 10.
        /// </summary>
        private int _startYear;

        /// <summary>
        /// Copied from the model; when the export is not for Power BI, it adds the Benefit and
        /// Benefit Cost columns and their values.
        /// </summary>
        private bool _isInternal;

        public ExportReportDataSet(IProgressTracker tracker, ISimulation sim, FullYearAnalysisModel model, bool capWorkExport = false, bool powerBiExport = false)
        {
            if (capWorkExport)
            {
                _startYear = 1;
            }

            DataSetName = sim.ShortDescription;
            _isInternal = model.IsInternal;
            // risk.IsValid is read both when adding columns and when filling rows, so the CoF and
            // risk cells appear in both or in neither.
            var risk = new RiskHelper(sim);

            var table = new DataTable();
            var extraMappingIds = new List<string>();
            var serviceCriteriaIds = new List<string>();
            var serviceIndexIds = new List<string>();
            var parameterIds = new List<string>();
            var environmentIds = new List<string>();
            table.Columns.Add("Unique Asset ID", typeof(string));
            table.Columns.Add("Asset Name", typeof(string));
            table.Columns.Add("Asset ID", typeof(string));
            table.Columns.Add("Asset Value", typeof(string));
            table.Columns.Add("Network Measure", typeof(double));
            table.Columns.Add("Degradation Ranking", typeof(double));
            table.Columns.Add("Unit Cost Variation", typeof(string));


            // Parameters are ordered by hierarchy and named Name(Group, Unit), so Depth in group
            // Surface with unit mm gives Depth(Surface, mm). Each Oid goes into parameterIds in
            // the same order so row values line up. Columns.Add throws DuplicateNameException if
            // any two columns end up with the same name.
            foreach (var parameter in sim.Template.ParameterIdentities.OrderBy(o => ((IHierarchyObject)o).Hierarchy))
            {
                table.Columns.Add((powerBiExport ? EnvironmentPrefix : string.Empty) + parameter.Name + "(" + parameter.Group + ", " + parameter.Unit + ")", typeof(double));
                parameterIds.Add(((ILorlenoPersistentObject)(parameter)).Oid.ToString());
            }

            foreach (var mapping in sim.Data.ExtraMappings)
            {
                var name = powerBiExport ? ExtraMappingPrefix + mapping.DisplayName : mapping.DisplayName;
                table.Columns.Add(name, typeof(string));
                extraMappingIds.Add(((ILorlenoPersistentObject)(mapping)).Oid.ToString());
            }

            if (risk.IsValid)
            {
                table.Columns.Add("CoF", typeof(int));
                table.Columns.Add("Risk Score", typeof(double));
                table.Columns.Add("Risk Rating", typeof(string));
            }

            //internal only
            if (_isInternal && !powerBiExport)
            {
                table.Columns.Add("Benefit", typeof(double));
                table.Columns.Add("Benefit Cost", typeof(double));
            }

            table.Columns.Add("Treatment Name", typeof(string));
            table.Columns.Add("Estimated Cost", typeof(double));
            table.Columns.Add("Maintenance Cost", typeof(double));
            table.Columns.Add("User Cost", typeof(double));

            // Each service criterion adds three adjacent columns: the score as int, then the _SP
            // and _NS values as double.
            foreach (var serviceCriterion in sim.Template.ServiceIdentities.OrderBy(o => ((IHierarchyObject)o).Hierarchy))
            {
                var name = powerBiExport ? ServiceCriteriaPrefix + serviceCriterion.ShortDescription : serviceCriterion.ShortDescription;
                table.Columns.Add(name, typeof(int));
                table.Columns.Add(name + "_SP", typeof(double));
                table.Columns.Add(name + "_NS", typeof(double));
                serviceCriteriaIds.Add(((ILorlenoPersistentObject)(serviceCriterion)).Oid.ToString());
            }

            foreach (var serviceIndex in sim.Template.OciComponents)
            {
                var name = powerBiExport ? ServiceIndexPrefix + serviceIndex.ShortDescription : serviceIndex.ShortDescription;
                table.Columns.Add(name, typeof(int));
                serviceIndexIds.Add(((ILorlenoPersistentObject)(serviceIndex)).Oid.ToString());
            }

            foreach (var type in sim.Template.TypeIdentities.OrderBy(o => ((IHierarchyObject)o).Hierarchy))
            {
                var name = powerBiExport ? "|TF|" + type.ShortDescription : type.ShortDescription;
                table.Columns.Add(name, typeof(int));
                environmentIds.Add(((ILorlenoPersistentObject)(type)).Oid.ToString());
            }

            var tableMap = new Dictionary<int, DataTable>();
            // Clone copies the schema without rows, so every year gets the same columns; tableMap
            // lets rows go straight to their year's table.
            for (var i = _startYear; i <= model.MaxPassYear; i++)
            {
                var tableYear = table.Clone();
                tableYear.TableName = $"Year {i}";
                Tables.Add(tableYear);
                tableMap.Add(i, tableYear);
            }

            // Maps treatment Oid strings to short descriptions for the Treatment Name column;
            // ToDictionary throws if two treatments share an Oid.
            var treatmentMap = sim.Template.TreatmentIdentities.ToDictionary(o => ((ILorlenoPersistentObject)o).Oid.ToString(), o => ((IBaseObject)o).ShortDescription);

            var count = 1;
            // This is the denominator passed to the tracker; count starts at 1 and goes up once
            // per record-year.
            var total = model.Records.Count() * model.MaxPassYear;
            foreach (var record in model.Records)
            {
                // These are the year-independent cells, in the order of the seven fixed columns,
                // and they are copied into every yearly row below.
                var row = new List<object>
                    {
                        record.UniqueAssetId, record.AssetName, record.AssetId, record.AssetValue, record.NetworkMeasure, record.DegradationRanking, record.UnitCostVariation
                    };

                var parameterMap = record.ParameterItems.ToDictionary(o => o.Id);
                // A parameter missing from the record yields 0.0. Cast<object> is needed because a
                // sequence of double cannot be added to a List<object> directly.
                row.AddRange(parameterIds.Select(para => parameterMap.ContainsKey(para) ? parameterMap[para].Cost : 0.0).Cast<object>());

                var extraMap = record.ExtraItems.ToDictionary(o => o.Id);
                // Unlike parameters, every extra mapping id must exist in the record's ExtraItems,
                // or the indexer throws KeyNotFoundException.
                row.AddRange(extraMappingIds.Select(extra => extraMap[extra].Value));

                // These maps key on an (Id, Year) pair, so a single lookup finds the item for an
                // id in a given year; a duplicate pair makes ToDictionary throw.
                var ociMap = record.OciItems.ToDictionary(o => new KeyValuePair<string, int>(o.Id, o.Year), o => o);
                var serviceMap = record.ServiceItems.ToDictionary(o => new KeyValuePair<string, int>(o.Id, o.Year), o => o);
                var typeMap = record.TreatmentFilterItems.ToDictionary(o => new KeyValuePair<string, int>(o.Id, o.Year), o => o);

                var benefitMap = record.BenefitItems.ToDictionary(o => o.Year, o => o);
                var treatmentMap2 = record.TreatmentItems.ToDictionary(o => o.Year, o => o);
                var costMap = record.CostItems.ToDictionary(o => o.Year, o => o);

                for (var year = _startYear; year <= model.MaxPassYear; year++)
                {
                    // Tracker calls happen once per record-year, before that row is built; a null
                    // tracker is skipped.
                    if (tracker != null)
                    {
                        tracker.UpdatePasses(count, total);
                        tracker.FinalizeCancellation();
                    }

                    count++;
                    var rowT = new List<object>();
                    rowT.AddRange(row);

                    if (risk.IsValid)
                    {
                        // If there is no likelihood entry for the year, the three risk cells get
                        // null so that later columns keep their positions.
                        if (record.LoFItems.ContainsKey(year))
                        {
                            var score = risk.RiskScore(record.CoF, record.LoFItems[year]);
                            int t;
                            var rating = risk.RiskRating(score, out t);
                            rowT.Add(record.CoF);
                            rowT.Add(score);
                            rowT.Add(rating);
                        }
                        else
                        {
                            rowT.Add(null);
                            rowT.Add(null);
                            rowT.Add(null);
                        }
                    }

                    //internal only
                    if (_isInternal && !powerBiExport)
                    {
                        // This mirrors the header condition; both benefit cells are null when the
                        // record has no benefit item for the year.
                        if (benefitMap.ContainsKey(year))
                        {
                            var benefit = benefitMap[year];
                            rowT.Add(benefit.Benefit);
                            rowT.Add(benefit.BenefitCost);
                        }
                        else
                        {
                            rowT.Add(null);
                            rowT.Add(null);
                        }
                    }

                    if (treatmentMap2.ContainsKey(year))
                    {
                        var treatment = treatmentMap2[year];
                        // The treatment's Id is turned into its name through treatmentMap, so an
                        // id that is not in the template throws.
                        rowT.Add(treatmentMap[treatment.Id]);
                        rowT.Add(treatment.EstimatedCost);
                    }
                    else
                    {
                        rowT.Add(null);
                        rowT.Add(null);
                    }

                    if (costMap.ContainsKey(year))
                    {
                        var cost = costMap[year];
                        rowT.Add(cost.MCost);
                        rowT.Add(cost.UCost);
                    }
                    else
                    {
                        rowT.Add(null);
                        rowT.Add(null);
                    }

                    // Three values are added per criterion, Score, Sp and Dm, matching the name,
                    // _SP and _NS columns; every criterion needs an entry for every exported year
                    // or the lookup throws.
                    rowT.AddRange(serviceCriteriaIds.SelectMany(o => new List<double> { serviceMap[new KeyValuePair<string, int>(o, year)].Score, serviceMap[new KeyValuePair<string, int>(o, year)].Sp, serviceMap[new KeyValuePair<string, int>(o, year)].Dm }).Cast<object>());
                    // Service index cells are null when the record has no score for that id and
                    // year; the object cast lets both branches of the conditional share a type.
                    rowT.AddRange(serviceIndexIds.Select(o => ociMap.ContainsKey(new KeyValuePair<string, int>(o, year)) ? (object)ociMap[new KeyValuePair<string, int>(o, year)].Score : null));
                    // Type scores are looked up directly, so each type id needs an entry for every
                    // exported year.
                    rowT.AddRange(environmentIds.Select(o => typeMap[new KeyValuePair<string, int>(o, year)].Score).Cast<object>());

                    // Rows.Add fills columns by position, which is why every branch above appends
                    // the same number of cells whether or not data exists.
                    tableMap[year].Rows.Add(rowT.ToArray());
                }
            }
        }
    }
}
