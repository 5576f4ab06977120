/*
 * Turns comparison group records into per-simulation yearly cost tables, then works out net
 * present worth (NPW) and per-year averages (EACF) for each cost category. The constructor walks
 * the records, reports progress for each one, creates a uniquely named Record and fills its
 * CostByYear from the analysis years. It then calls CalculationNpw with zero discount and zero
 * growth. CalculationNpw is public and may be called again with other rates; each call overwrites
 * the figures on every record. NofYears is shared state and is the divisor for every EACF value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Common.Helper;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects
{
    [Serializable]
    public class NetPresentComparisonReportDs
    {
        /// <summary>
        /// Overwritten for each group record, so the year count of the last record is used for all
        /// records. If a result has no years it stays 0, and the EACF divisions would then throw
        /// DivideByZeroException.
        /// </summary>
        private int NofYears;
        private IList<Record> _records;

        /// <summary>
        /// Records come out in insertion order, so a record's SimulationNameOrder matches its
        /// position here.
        /// </summary>
        public IEnumerable<Record> Records => _records;

        /// <summary>
        /// Local time, taken when the constructor runs.
        /// </summary>
        public DateTime CreateDate { get; private set; }
        public int Years => this.NofYears;
        public bool HasEnvironmentParamLicense { get; private set; }
        /// <summary>
        /// Reports the current pass before it is incremented. Because the constructor starts at 1,
        /// the first report is 1 of count. With a null tracker nothing is reported, but the counter
        /// still advances.
        /// </summary>
        private void increasePasses(IProgressTracker tracker, ref int currentPasses, int maxPasses)
        {
            if (tracker != null)
            {
                tracker.UpdatePasses(currentPasses, maxPasses, 0.0);
                tracker.FinalizeCancellation();
            }
            currentPasses++;
        }

        public NetPresentComparisonReportDs(IProgressTracker tracker, IEnumerable<IGroupRecord> comparisonGroupRecords, bool hasEnvParamLicense)
        {
            this.HasEnvironmentParamLicense = hasEnvParamLicense;
            var nameGenerator = new UniqueNameGenerator();
            this.CreateDate = DateTime.Now;
            this._records = new List<Record>();

            int i = 1;
            // Materialised once, so that Count, IndexOf and the loop all work on the same list
            // without enumerating the source again.
            var lstComparisonGroupRecord = comparisonGroupRecords.ToList();
            int count = lstComparisonGroupRecord.Count();
            foreach (var comparisonGroupRecord in lstComparisonGroupRecord)
            {
                increasePasses(tracker, ref i, count);
                var simulation = comparisonGroupRecord.Root;
                var analysisResult = comparisonGroupRecord.Result;
                this.NofYears = analysisResult.Years.Count();
                var uniqueName = nameGenerator.GetUniqueName(simulation.ShortDescription);
                // Zero-based. IndexOf returns the first equal position, so an item that appears
                // twice in the list gets the earlier index both times.
                var uniqueOrder = lstComparisonGroupRecord.IndexOf(comparisonGroupRecord);
                var record = new Record(uniqueName, uniqueOrder);
                _records.Add(record);
                foreach (var analysisYear in analysisResult.Years)
                {
                    CostItem costYear = new CostItem();
                    // Sums the costs of all treatments in that year; a year with no treatments
                    // gives 0.
                    costYear.TotalTreatmentCost = analysisYear.Treatments.Sum(o => o.Cost);
                    costYear.MaintenanceCost = analysisYear.Maintenance;
                    costYear.UserCost = analysisYear.UserCost;
                    costYear.OperationalCost = analysisYear.OperationalCost;
                    // Without the license, EnvironmentCost keeps its default of 0.0, so it adds
                    // nothing later.
                    if (hasEnvParamLicense)
                    {
                        costYear.EnvironmentCost = analysisYear.EnvironmentCost;
                    }
                    // The year is cast to an int key. Dictionary.Add throws ArgumentException if
                    // the same year appears twice in one result.
                    record.CostByYear.Add((int)analysisYear.Year, costYear);
                }
            }

            // discount rate = 0; growthrate 0
            CalculationNpw(0, 0);
        }

        /// <summary>
        /// Discounts each year's cost with UtilFormula.CalculateNpw, passing the year key, and sums
        /// the results per category. Each EACF is that category's NPW divided by NofYears. For
        /// example, an NPW of 1000 over 10 years gives an EACF of 100.
        /// </summary>
        public void CalculationNpw(double discountRate, double growthrate)
        {
            foreach (var record in this.Records)
            {
                decimal treatmentNpw = 0m;
                decimal maintenanceNpw = 0m;
                decimal userNpw = 0m;
                decimal environmentCostNpw = 0m;
                decimal operationalNpw = 0m;
                // Compound growth factor; a growth rate of 0.02 gives 1.02.
                decimal growthRate = 1.0m + Convert.ToDecimal(growthrate);

                foreach (var costYear in record.CostByYear)
                {
                    treatmentNpw += (decimal)UtilFormula.CalculateNpw(discountRate, costYear.Value.TotalTreatmentCost, costYear.Key);
                    maintenanceNpw += (decimal)UtilFormula.CalculateNpw(discountRate, costYear.Value.MaintenanceCost, costYear.Key);
                    userNpw += (decimal)UtilFormula.CalculateNpw(discountRate, costYear.Value.UserCost, costYear.Key);
                    if (this.HasEnvironmentParamLicense)
                    {
                        environmentCostNpw += (decimal)UtilFormula.CalculateNpw(discountRate, costYear.Value.EnvironmentCost, costYear.Key);
                    }
                    operationalNpw += (decimal)UtilFormula.CalculateNpw(discountRate, costYear.Value.OperationalCost, costYear.Key);
                }
                // Raised to the power NofYears through double. For example, 1.02 over 10 years
                // gives about 1.219.
                growthRate = (decimal)Math.Pow((double)growthRate, NofYears);
                
                record.TreatmentNpw = treatmentNpw;
                record.TreatmentEACF = treatmentNpw / NofYears;
                record.MaintenanceNpw = maintenanceNpw;
                record.MaintenanceEACF = maintenanceNpw / NofYears;
                record.UserNpw = userNpw;
                record.UserEACF = userNpw / NofYears;
                // Without the license, the environment fields keep their earlier values (0 on a
                // new record), so the totals still add them.
                if (this.HasEnvironmentParamLicense)
                {
                    record.EnvironmentCostNpw = environmentCostNpw;
                    record.EnvironmentCostEACF = environmentCostNpw / NofYears;
                    record.EnvironmentCostNpwG = 0m;
                    record.EnvironmentCostEACFG = 0m;
                }
                record.OperationalNpw = operationalNpw;
                record.OperationalEACF = operationalNpw / NofYears;

                // Resets the growth figures so that a later call with zero growth does not keep
                // results from an earlier call. The environment growth fields are reset only
                // inside the license branch above.
                record.TreatmentNpwG = 0m;
                record.TreatmentEACFG = 0m;
                record.MaintenanceNpwG = 0m;
                record.MaintenanceEACFG = 0m;
                record.UserNpwG = 0m;
                record.UserEACFG = 0m;
                record.OperationalNpwG = 0m;
                record.OperationalEACFG = 0m;

                // Only a positive growth rate fills these; a zero or negative rate leaves them at
                // 0.
                if (growthrate > 0)
                {
                    // The extra cost caused by growth is NPW × factor − NPW. For example, 1000 ×
                    // 1.219 − 1000 ≈ 219, which over 10 years gives an EACFG of about 21.9.
                    record.TreatmentNpwG = treatmentNpw * growthRate - treatmentNpw;
                    record.TreatmentEACFG = record.TreatmentNpwG / NofYears;
                    record.MaintenanceNpwG = maintenanceNpw * growthRate - maintenanceNpw;
                    record.MaintenanceEACFG = record.MaintenanceNpwG / NofYears;
                    record.UserNpwG = userNpw * growthRate - userNpw;
                    record.UserEACFG = record.UserNpwG / NofYears;
                    if (this.HasEnvironmentParamLicense)
                    {
                        record.EnvironmentCostNpwG = environmentCostNpw * growthRate - environmentCostNpw;
                        record.EnvironmentCostEACFG = record.EnvironmentCostNpwG / NofYears;
                    }
                    record.OperationalNpwG = operationalNpw * growthRate - operationalNpw;
                    record.OperationalEACFG = record.OperationalNpwG / NofYears;
                }
            }
        }

        /// <summary>
        /// One record per simulation in the comparison, holding its yearly costs and the figures
        /// that CalculationNpw writes.
        /// </summary>
        [Serializable]
        public class Record
        {
            public Record(string simulationName, int simulationNameOrder)
            {
                this.SimulationName = simulationName;
                this.SimulationNameOrder = simulationNameOrder;
                this.CostByYear = new Dictionary<int, CostItem>();
            }
            public string SimulationName { get; set; }
            public int SimulationNameOrder { get; private set; }
            public decimal TreatmentNpw { get; set; }
            public decimal MaintenanceNpw { get; set; }
            public decimal UserNpw { get; set; }

            public decimal EnvironmentCostNpw { get; set; }
            public decimal EnvironmentCostEACF { get; set; }
            public decimal EnvironmentCostNpwG { get; set; }
            public decimal EnvironmentCostEACFG { get; set; }

            public decimal OperationalNpw { get; set; }
            public decimal TreatmentEACF { get; set; }
            public decimal MaintenanceEACF { get; set; }
            public decimal UserEACF { get; set; }

            public decimal OperationalEACF { get; set; }

            public decimal TreatmentNpwG { get; set; }
            public decimal MaintenanceNpwG { get; set; }
            public decimal UserNpwG { get; set; }
            public decimal OperationalNpwG { get; set; }
            public decimal TreatmentEACFG { get; set; }
            public decimal MaintenanceEACFG { get; set; }
            public decimal UserEACFG { get; set; }
            public decimal OperationalEACFG { get; set; }
            /// <summary>
            /// Totals over the five categories. The environment figures are 0 unless the license
            /// branch wrote them.
            /// </summary>
            public decimal TotalNpw => (TreatmentNpw + OperationalNpw + MaintenanceNpw + UserNpw + EnvironmentCostNpw);
            public decimal TotalEACF => (TreatmentEACF + OperationalEACF + MaintenanceEACF + UserEACF + EnvironmentCostEACF);

            public decimal TotalNpwG => (TreatmentNpwG + OperationalNpwG + MaintenanceNpwG + UserNpwG + EnvironmentCostNpwG);
            public decimal TotalEACFG => (TreatmentEACFG + OperationalEACFG + MaintenanceEACFG + UserEACFG + EnvironmentCostEACFG);

            /// <summary>
            /// Keyed by integer year; the key is also passed to CalculateNpw as the period.
            /// </summary>
            public IDictionary<int, CostItem> CostByYear { get; set; }
        }
        /// <summary>
        /// Holds one year's raw costs. The constructor fills treatment, maintenance, user,
        /// operational and, with the license, environment cost; CalculationNpw then reads them
        /// back.
        /// </summary>
        [Serializable]
        public class CostItem
        {
            public double TotalTreatmentCost { get; set; }
            public double MaintenanceCost { get; set; }
            public double UserCost { get; set; }
            public double EnvironmentCost {get;set;}
            public double EnvironmentCostEACF { get; set; }
            public double EnvironmentCostNpwG { get; set; }
            public double EnvironmentCostEACFG { get; set; }

            public double OperationalCost { get; set; }
            public double TreatmentEACF { get; set; }
            public double MaintenanceEACF { get; set; }
            public double UserEACF { get; set; }

            public double OperationalEACF { get; set; }

            public double TreatmentNpwG { get; set; }
            public double MaintenanceNpwG { get; set; }
            public double UserNpwG { get; set; }
            public double OperationalNpwG { get; set; }
            public double TreatmentEACFG { get; set; }
            public double MaintenanceEACFG { get; set; }
            public double UserEACFG { get; set; }
            public double OperationalEACFG { get; set; }
        }
    }
}
