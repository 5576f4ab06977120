/*
 * Turns degradation profile records into a table for export. The fixed columns are defined at
 * construction, and FillData produces one row per percentage record of each profile, reporting
 * progress per profile. Dispose only drops the record reference, so Columns stays usable
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage
{
    public class ExportDegProfileData : IDisposable
    {
        private IEnumerable<DegradationProfileRecord> _records;

        public ExportColumns Columns { get; private set; }
        public ExportDegProfileData(IEnumerable<DegradationProfileRecord> records)
        {
            _records = records;
            Columns = new ExportColumns();
            setColumns();
        }

        public void setColumns()
        {
            Columns.Add("Name", typeof(string), true);
            Columns.Add("Description", typeof(string), true);
            Columns.Add("Service State", typeof(string));
            Columns.Add("Remaining Life (%)", typeof(double));
            Columns.Add("Service Potential (%)", typeof(double));
            Columns.Add("Native Scale", typeof(double));
        }
        public ExportRows FillData(IProgressTracker tracker)
        {
            // A null or empty record set returns an empty row set without touching the tracker.
            if (_records == null || !_records.Any())
            {
                return new ExportRows(0);
            }

            tracker.UpdateState(ExportTracker.State.GenerateData);
            int records = _records.Count();
            // Capacity is the total number of percentage rows; for example, 3 profiles of 5 rows
            // each give 15.
            var result = new ExportRows(_records.Sum(r => r.PercentageRecords.Count()));

            int columnsCount = Columns.Count;
            int passes = 1;
            foreach (var row in _records)
            {
                foreach (var column in row.PercentageRecords)
                {
                    // Values follow the column order from setColumns. Percentages are exported as
                    // stored fractions, not multiplied by 100.
                    var resrow = new List<object>(columnsCount)
                                 {
                                     row.Name,
                                     row.Description,
                                     column.ConditionScore,
                                     column.Percentage,
                                     column.ServicePotentialPercentage,
                                     column.NativeRating
                                 };
                    result.Add(resrow);
                }

                // Progress counts profiles, not rows, and is reported after each profile's rows
                // are added.
                tracker.UpdatePasses(passes, records, 0);
                tracker.FinalizeCancellation();
                passes++;
            }

            tracker.UpdateState(ExportTracker.State.Finished);
            return result;
        }


        public void Dispose()
        {
            _records = null;
        }
    }
}
