/*
 * Builds System.Data DataSets for reports from a simulation and its analysis result.
 * GetReportDataSet stores both inputs in instance fields and dispatches on the report type to a
 * generator method, which assembles one or more named DataTables from the nested DataTable
 * subclasses. Each subclass fills its rows in its constructor by flattening, grouping and sorting
 * the result's years with LINQ, and some join asset records from the simulation by unique asset
 * id. Pivot turns a sorted long-format table into a wide one with one column per distinct pivot
 * name; it serves the work prioritisation Column table and the life analysis detail table.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data.Entity;
using System;
using System.Data;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    public class ReportManager
    {
        /// <summary>
        /// Set on each GetReportDataSet call and read by the generator methods, so a generator
        /// works on whichever simulation and result were passed last.
        /// </summary>
        private ISimulation _simulation = null;
        private IAnalysisResult _result = null;

        /// <summary>
        /// Stores the inputs before dispatching because the generators take no parameters and read
        /// them from the fields.
        /// </summary>
        public DataSet GetReportDataSet(ISimulation sim, IAnalysisResult res, ReportType type)
        {
            _simulation = sim;
            _result = res;

            return generateRequiredDataSet(type);
        }

        #region DATASET GENERATOR METHODS

        private DataSet generateRequiredDataSet(ReportType reportType)
        {
            // Only annuity pricing and works prioritisation are dispatched; any other report type
            // falls through and returns null, so callers must handle a null DataSet.
            if (reportType == ReportType.ANNUITY_PRICING) {
                return generateAnnuityPricing();
            } 
            else if (reportType == ReportType.WORKS_PRIORITISATION) {
                return generateWorkPrioritisation();
            }
                
            return null;
        }

        /// <summary>
        /// Three tables: the asset list, a pivoted detail table with one row per year and asset and
        /// one cost column per treatment name, and a one-row analysis period table. Detail cells
        /// for treatments an asset didn't get in a year default to 0.
        /// </summary>
        private DataSet generateLifeAnalysis()
        {
            DataTable list = new LifeAnalysisDataReaderList(_simulation);
            list.TableName = "list";

            // Treatment name serves as both the pivot column name and its caption, and the key
            // columns result_year and unique_asset_id are the first two detail columns, as Pivot
            // requires.
            DataTable detail = Pivot(new DataTableReader(new LifeAnalysisDataReaderDetail(_result)),
                new string[] { "result_year", "unique_asset_id" }, "treatment_name", "treatment_name", "cost", 0);

            DataTable period = new LifeAnalysisDataReaderPeriod(_simulation);
            period.TableName = "analysisPeriod";

            return new DataSet { Tables = { list, detail, period } };
        }

        /// <summary>
        /// Column holds one row per year with a cost column per treatment id captioned by treatment
        /// name; Row is the same summary unpivoted; Detail lists each treatment per asset. Example:
        /// summary rows (2, A, id1, 100) and (2, B, id2, 50) become one Column row for year 2 with
        /// id1 = 100 and id2 = 50.
        /// </summary>
        private DataSet generateWorkPrioritisation()
        {
            // The summary is sorted by year, so each year's rows are adjacent, which lets Pivot
            // build a single row per year. Null is passed as the default for treatment cells a
            // year never sets.
            DataTable column = Pivot(new DataTableReader(new TreatmentSummaryData(_simulation, _result)),
                new string[] { "result_year" }, "treatment_id", "treatment_name", "cost", null);
            column.TableName = "Column";

            // A separate summary instance; the one built for Pivot is only read through a reader
            // and isn't added to the DataSet.
            DataTable row = new TreatmentSummaryData(_simulation, _result);
            row.TableName = "Row";

            DataTable detail = new TreatmentSummaryDetail(_simulation, _result);
            detail.TableName = "Detail";

            return new DataSet { Tables = { column, row, detail } };
        }

        private DataSet generateAnnuityPricing()
        {
            DataTable annuity = new AnnuityPricingData(_result);
            annuity.TableName = "Annuity";

            return new DataSet { Tables = { annuity } };
        }

        /// <summary>
        /// Builds a single Distribution table of network measure totals per year, service and
        /// condition value.
        /// </summary>
        private DataSet generateBacklog()
        {
            DataTable distribution = new BacklogData(_simulation, _result);
            distribution.TableName = "Distribution";

            return new DataSet { Tables = { distribution } };
        }
        #endregion

        #region Pivot

        /// <summary>
        /// Ordinal, element-by-element comparison. The same reference, including both null, counts
        /// as equal; otherwise both arrays must be non-null.
        /// </summary>
        private static bool StringArrayEquals(string[] s1, string[] s2)
        {
            if (s1 == s2)
            {
                return true;
            }
            if (s1.Length != s2.Length)
            {
                return false;
            }
            for (int i = 0; i < s1.Length; i++)
            {
                if (s1[i] != s2[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Converts a long-format reader into a wide table: every field other than the value, name
        /// and caption fields becomes a base column, and each distinct non-empty name value becomes
        /// a new column holding the value field. Rows are formed from runs of equal key values, so
        /// input must be sorted by the key columns, and the key columns must be the reader's
        /// leading fields because they are read by position.
        /// </summary>
        private static DataTable Pivot(IDataReader dataValues,string[] keyColumns,string pivotNameColumn,string pivotCaptionColumn,string pivotValueColumn,object pivotValueDefault)
        {
            DataTable dt = new DataTable();
            int pivotValueColumnOrdinal = dataValues.GetOrdinal(pivotValueColumn);
            int pivotNameColumnOrdinal = dataValues.GetOrdinal(pivotNameColumn);
            int pivotCaptionColumnOrdinal = dataValues.GetOrdinal(pivotCaptionColumn);
            for (int i = 0; i <= dataValues.FieldCount - 1; i++)
            {
                // Base columns keep the reader's order and occupy the first indexes of dt.Columns
                // before any pivot column is appended.
                if (!((i == pivotValueColumnOrdinal) || (i == pivotNameColumnOrdinal) || (i == pivotCaptionColumnOrdinal)))
                {
                    dt.Columns.Add(dataValues.GetName(i), dataValues.GetFieldType(i));
                }
            }
            DataRow newRow = dt.NewRow();
            // lastKeyValue starts as all nulls, so the first record's key differs from it and
            // opens the first group.
            string[] lastKeyValue = new string[keyColumns.Length];
            string[] currentKeyValue = new string[keyColumns.Length];
            bool first = true;
            // Controls how many base values are copied below. With distinct name, caption and
            // value fields there are FieldCount - 3 base columns, so the loop runs i up to
            // FieldCount - 4; when name and caption are the same field only two fields are
            // dropped. Example: the treatment summary has 4 fields and three distinct pivot
            // fields, so only index 0, result_year, is copied.
            int fieldsNotChecked = pivotCaptionColumn == pivotNameColumn ? 3 : 4;
            while (dataValues.Read())
            {
                string temp;
                for (int i = 0; i < keyColumns.Length; i++)
                {
                    currentKeyValue[i] = dataValues[i].ToString();
                }

                // A key change closes the current row and opens a new one; a key that reappears
                // after a different key starts another row rather than merging with the earlier
                // one.
                if (!StringArrayEquals(currentKeyValue, lastKeyValue))
                {
                    // Keeps the blank row created before the loop out of the table.
                    if (!first)
                    {
                        dt.Rows.Add(newRow);
                    }
                    newRow = dt.NewRow();
                    first = false;
                    for (int i = 0; i <= dataValues.FieldCount - fieldsNotChecked; i++)
                    {
                        // Base values are fetched from the reader by column name, and the bound
                        // above keeps i within the base columns even after pivot columns have been
                        // appended.
                        newRow[i] = dataValues[dt.Columns[i].ColumnName];
                    }
                    // Copies values rather than sharing the array, since currentKeyValue is
                    // refilled on every read.
                    Array.Copy(currentKeyValue, lastKeyValue, currentKeyValue.Length);
                }
                temp = dataValues[pivotNameColumnOrdinal].ToString();
                // Records with an empty pivot name add no column or value, though they still open
                // a row when their key is new.
                if (!string.IsNullOrEmpty(temp))
                {
                    // Columns are created on first sight of a name, so pivot column order follows
                    // first appearance in the input, and the caller's default is set on each new
                    // column for cells that are never assigned.
                    if (!dt.Columns.Contains(temp))
                    {
                        DataColumn dataCol = new DataColumn(temp, dataValues.GetFieldType(pivotValueColumnOrdinal));
                        dataCol.Caption = dataValues[pivotCaptionColumnOrdinal].ToString();
                        dataCol.DefaultValue = pivotValueDefault;
                        dt.Columns.Add(dataCol);
                    }
                    // If one key group has several records with the same pivot name, the last
                    // record's value wins.
                    newRow[temp] = dataValues[pivotValueColumnOrdinal];
                }
            }
            // Adds the last open group, which no later key change closes; with no input records
            // this is the blank row created before the loop.
            dt.Rows.Add(newRow);
            dataValues.Close();
            return dt;
        }
        #endregion


        #region INTERNAL CLASSES

        /// <summary>
        /// One row per asset record from the simulation data, sorted by unique asset id.
        /// </summary>
        public class LifeAnalysisDataReaderList : DataTable
        {
            public LifeAnalysisDataReaderList(ISimulation sim)
            {
                this.Columns.Add("unique_asset_id", typeof(string));
                this.Columns.Add("asset_name", typeof(string));
                this.Columns.Add("network_measure", typeof(double));

                var data = new LorlenoData(sim.GetLorlenoData());


                var rs = data.Select(d => new Record
                {
                    UniqueAssetId = d.UniqueAssetId,
                    AssetName = d.AssetName,
                    NetworkMeasure = d.NetworkMeasure
                }).OrderBy(r => r.UniqueAssetId);

                foreach (var r in rs)
                {
                    this.Rows.Add(r.GetObjects());
                }
            }

            private struct Record
            {
                public string UniqueAssetId;
                public string AssetName;
                public double NetworkMeasure;

                /// <summary>
                /// Values are returned in the constructor's column order, because Rows.Add with an
                /// object array assigns by position; the same holds for every Record below.
                /// </summary>
                public object[] GetObjects()
                {
                    return new object[]
                    {
                        UniqueAssetId,
                        AssetName,
                        NetworkMeasure
                    };
                }
            }
        }

        /// <summary>
        /// One row per treatment in every result year, sorted by asset, year and treatment name.
        /// result_year and unique_asset_id come first because Pivot reads its key fields by
        /// position.
        /// </summary>
        public class LifeAnalysisDataReaderDetail : DataTable
        {
            public LifeAnalysisDataReaderDetail(IAnalysisResult data)
            {
                this.Columns.Add("result_year", typeof(int));
                this.Columns.Add("unique_asset_id", typeof(string));
                this.Columns.Add("treatment_name", typeof(string));
                this.Columns.Add("cost", typeof(double));

                var rs = data.Years
                    .SelectMany(y => y.Treatments, (y, t) => new Record
                    {
                        Year = y.Year,
                        UniqueAssetId = t.UniqueAssetId,
                        TreatmentName = t.TreatmentName,
                        Cost = t.Cost
                    })
                    .OrderBy(r => r.UniqueAssetId)
                    .ThenBy(r => r.Year)
                    .ThenBy(r => r.TreatmentName);

                foreach (var r in rs)
                {
                    this.Rows.Add(r.GetObjects());
                }
            }

            private struct Record
            {
                public int Year;
                public string UniqueAssetId;
                public string TreatmentName;
                public double Cost;

                public object[] GetObjects()
                {
                    return new object[]
                    {
                        Year,
                        UniqueAssetId,
                        TreatmentName,
                        Cost
                    };
                }
            }
        }

        /// <summary>
        /// One row with one column, the strategy's number of analysis years.
        /// </summary>
        public class LifeAnalysisDataReaderPeriod : DataTable
        {
            private int _result;
            public LifeAnalysisDataReaderPeriod(ISimulation result)
            {
                this.Columns.Add("analysis_period", typeof(Int32));
                _result = result.Strategy.NumAnalysisYears;
                this.Rows.Add(new object[] { _result });
            }
        }


        public class TreatmentSummaryData : DataTable
        {
            public TreatmentSummaryData(ISimulation sim, IAnalysisResult data)
            {
                this.Columns.Add("result_year", typeof(int));
                this.Columns.Add("treatment_name", typeof(string));
                this.Columns.Add("treatment_id", typeof(string));
                this.Columns.Add("cost", typeof(double));

                // ToDictionary throws if two treatment identities share a short description, and
                // the lookup below throws if a result's treatment name matches no identity.
                var tIdMap = sim.Template.TreatmentIdentities.ToDictionary(o => o.ShortDescription);

                // Sums costs for each year and treatment name pair. Example: two treatments named
                // A in year 3 costing 40 and 60 give one row (3, A, its id, 100).
                var rs = data.Years
                    .SelectMany(y => y.Treatments, (y, t) => new { y, t })
                    .GroupBy(o => new { o.y.Year, o.t.TreatmentName }, o => o.t.Cost, (k, v) =>
                        new Record
                        {
                            Year = k.Year,
                            TreatmentName = k.TreatmentName,
                            TreatmentId = tIdMap[k.TreatmentName].Oid.ToString(),
                            Cost = v.Sum()
                        })
                    .OrderBy(r => r.Year)
                    .ThenBy(r => r.TreatmentName);

                foreach(var r in rs)
                {
                    this.Rows.Add(r.GetObjects());
                }
            }

            private struct Record
            {
                public int Year;
                public string TreatmentName;
                public string TreatmentId;
                public double Cost;

                public object[] GetObjects()
                {
                    return new object[]
                    {
                        Year,
                        TreatmentName,
                        TreatmentId,
                        Cost
                    };
                }
            }
        }

        public class TreatmentSummaryDetail : DataTable
        {
            public TreatmentSummaryDetail(ISimulation sim, IAnalysisResult data)
            {
                this.Columns.Add("result_year", typeof(int));
                this.Columns.Add("asset_name", typeof(string));
                this.Columns.Add("network_measure", typeof(double));
                this.Columns.Add("unique_asset_id", typeof(string));
                this.Columns.Add("treatment_name", typeof(string));
                this.Columns.Add("cost", typeof(double));

                var lorlenoData = new LorlenoData(sim.GetLorlenoData());
                // Keyed by unique asset id: duplicate ids make ToDictionary throw, and a treatment
                // whose asset id is absent throws at lookup.
                var assetMap = lorlenoData.ToDictionary(o => o.UniqueAssetId);

                // One row per treatment occurrence, enriched with its asset's name and network
                // measure, ordered by year, treatment name and asset name.
                var produce = data.Years
                    .SelectMany(y => y.Treatments, (y, t) => new Record
                    {
                        Year = y.Year,
                        AssetName = assetMap[t.UniqueAssetId].AssetName,
                        NetworkMeasure = assetMap[t.UniqueAssetId].NetworkMeasure,
                        UniqueAssetId = t.UniqueAssetId,
                        TreatmentName = t.TreatmentName,
                        Cost = t.Cost
                    })
                    .OrderBy(r => r.Year)
                    .ThenBy(r => r.TreatmentName)
                    .ThenBy(r => r.AssetName);

                foreach (var r in produce)
                {
                    this.Rows.Add(r.GetObjects());
                }
            }

            private struct Record
            {
                public int Year;
                public string AssetName;
                public double NetworkMeasure;
                public string UniqueAssetId;
                public string TreatmentName;
                public double Cost;

                public object[] GetObjects()
                {
                    return new object[]
                    {
                        Year,
                        AssetName,
                        NetworkMeasure,
                        UniqueAssetId,
                        TreatmentName,
                        Cost
                    };
                }
            }
        }


        public class AnnuityPricingData : DataTable
        {
            public AnnuityPricingData(IAnalysisResult data)
            {
                this.Columns.Add("result_year", typeof(int));
                this.Columns.Add("maintenance", typeof(double));
                this.Columns.Add("usercost", typeof(double));
                this.Columns.Add("sustainability", typeof(double));
                this.Columns.Add("renewal", typeof(double));

                // Groups year entries by the year together with its maintenance, user and
                // environment costs, so entries for one year that differ in those costs give
                // separate rows. Renewal sums treatment costs over the group: a year whose
                // treatments cost 100 and 250 gives 350.
                var rs = data.Years
                    .GroupBy(y => new { y.Year, y.Maintenance, y.UserCost, y.EnvironmentCost },
                    y => y.Treatments.Sum(t => t.Cost),
                     (k, v) => new Record
                     {
                         Year = k.Year,
                         Maintenance = k.Maintenance,
                         UserCost = k.UserCost,
                         Sustainability = k.EnvironmentCost,
                         Renewal = v.Sum()
                     })
                    .OrderBy(r => r.Year);

                foreach(var r in rs)
                {
                    this.Rows.Add(r.GetObjects());
                }
            }

            private struct Record
            {
                public int Year;
                public double Maintenance;
                public double UserCost;
                public double Sustainability;
                public double Renewal;

                public object[] GetObjects()
                {
                    return new object[]
                    {
                        Year,
                        Maintenance,
                        UserCost,
                        Sustainability,
                        Renewal
                    };
                }
            }
        }

        public class BacklogData : DataTable
        {
            public BacklogData(ISimulation sim, IAnalysisResult data)
            {
                this.Columns.Add("result_year", typeof(int));
                this.Columns.Add("condition_name", typeof(string));
                this.Columns.Add("condition_value", typeof(int));
                this.Columns.Add("total", typeof(double));

                var lorlenoData = new LorlenoData(sim.GetLorlenoData());

                var simMap = lorlenoData.ToDictionary(o => o.UniqueAssetId);

                // Each condition adds its asset's network measure to the group for its year,
                // service name and condition value. Example: two assets at value 3 for one service
                // in year 2, with measures 1.5 and 2, give a total of 3.5. A condition whose asset
                // id isn't in simMap throws.
                var rs = data.Years
                    .SelectMany(y => y.Conditions, (y, s) => new { y, s })
                    .GroupBy(o => new { o.s.Value, o.s.ServiceName, o.y.Year }, o => simMap[o.s.UniqueAssetId].NetworkMeasure,
                    (k, v) => new Record
                    {
                        Year = k.Year,
                        ConditionName = k.ServiceName,
                        ConditionValue = createReportConditionScore(k.Value),
                        Total = v.Sum()
                    })
                    .OrderBy(r => r.Year)
                    .ThenBy(r => r.ConditionName)
                    .ThenBy(r => r.ConditionValue);

                foreach(var r in rs)
                {
                    this.Rows.Add(r.GetObjects());
                }              
            }

            private struct Record
            {
                public int Year;
                public string ConditionName;
                public int ConditionValue;
                public double Total;

                public object[] GetObjects()
                {
                    return new object[]
                    {
                        Year,
                        ConditionName,
                        ConditionValue,
                        Total
                    };
                }
            }
        }
        #endregion

        /// <summary>
        /// Both branches return the input, so condition values pass through unchanged.
        /// </summary>
        private static int createReportConditionScore(int realScore)
        {
            switch(realScore)
            {
                case 6:
                    return 6;
                default:
                    return realScore;
            }
        }
    }
}
