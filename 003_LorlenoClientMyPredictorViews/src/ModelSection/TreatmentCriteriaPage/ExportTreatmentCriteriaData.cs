/*
 * Builds an export table of the treatment criteria, with one row for each situation of each
 * treatment. The constructor fixes the columns from the first situation found: two name columns,
 * then one for each service criterion, then one for each type criterion. FillData then writes
 * every situation's criteria in that same order, so each situation should hold the same criteria,
 * in the same order, as that first one. ExportTreatmentCriteriaTask runs FillData on its
 * background worker and keeps the rows in Result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Report.ExportReport;

using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid;
using Lorleno.Common;
using Lorleno.Common.Component.ProgressForm;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage
{
    public class ExportTreatmentCriteriaData : IDisposable
    {
        private TreatmentCriteriaPageModel _model;
        public ExportColumns Columns { get; private set; }

        public ExportTreatmentCriteriaData(TreatmentCriteriaPageModel model)
        {
            Columns = new ExportColumns();
            _model = model;
            SetColumns();
        }

        private void SetColumns()
        {
            Columns.Add("Treatment Name", typeof(string), true);
            Columns.Add("Situation Name", typeof(string), true);
            // Column headers come only from the first situation across all treatments; if there
            // are no situations, only the two name columns exist.
            var serviceCriterias = _model.Treatments.SelectMany(t => t.Situations).FirstOrDefault()?.ServiceCriterias;

            if (serviceCriterias != null)
                foreach (var serviceCriteria in serviceCriterias)
                    Columns.Add(serviceCriteria.Name, typeof(string), false);

            //Type
            var typeCriteria = _model.Treatments.SelectMany(t => t.Situations).FirstOrDefault()?.TypeCriterias;
            if (typeCriteria != null)
                foreach (var criteria in typeCriteria)
                    Columns.Add(criteria.Name, typeof(string), false);
        }

        public ExportRows FillData(ExportTracker tracker)
        {
            // An empty or null treatment list returns zero rows before the tracker's state is ever
            // changed.
            if (_model.Treatments == null || !_model.Treatments.Any())
                return new ExportRows(0);
            tracker.UpdateState(ExportTracker.State.GenerateData);
            // Counting the situations in advance sizes the result and gives the total for the
            // progress passes.
            var rowCount = _model.Treatments.SelectMany(t => t.Situations).Count();
            var result = new ExportRows(rowCount);
            var iProgress = 0;
            foreach (var treatmentRecord in _model.Treatments)
            {
                foreach (var situationRecord in treatmentRecord.Situations)
                {
                    iProgress++;

                    var row = new List<object>(Columns.Count);
                    row.AddRange(new object[] { treatmentRecord.Name, situationRecord.Name });
                    foreach (var serviceCriteria in situationRecord.ServiceCriterias)
                    {
                        // Looks up the matching service setting by Oid on the model two parents
                        // above the treatment, to get the degradation profile used to judge this
                        // criterion's range.
                        var degradationProfile = treatmentRecord.Parent.Parent.ServiceSettings.FirstOrDefault(ss => ss.Identity.Oid == serviceCriteria.Identity.Oid).DegradationProfile;
                        // The min and max are cast to int for the state checks, so fractional
                        // parts are dropped. "none" is tested first, so a range that counts as
                        // both none and all is exported as "none".
                        if (StateCheckHelper.IsNoneState(degradationProfile, (int)serviceCriteria.NativeMin, (int)serviceCriteria.NativeMax))
                        {
                            row.Add("none");
                            continue;
                        }

                        // "all" also needs the NA score to be active; an all-covering range
                        // without NA falls through to the explicit min;max;false form.
                        if (StateCheckHelper.IsAllState(degradationProfile, (int)serviceCriteria.NativeMin, (int)serviceCriteria.NativeMax) &&
                            serviceCriteria.ScoreNa == TriggerState.Active)
                        {
                            row.Add("all");
                            continue;
                        }

                        var includeNa = (serviceCriteria.ScoreNa == TriggerState.Active);

                        // For example, a min and max that print as 2 and 4 with NA active give
                        // "2;4;true"; the bool is lowercased from "True".
                        var criteria = String.Format("{0};{1};{2}", serviceCriteria.NativeMin, serviceCriteria.NativeMax, includeNa.ToString().ToLower());
                        row.Add(criteria);
                    }

                    foreach (var typeCriteria in situationRecord.TypeCriterias)
                    {
                        // Slot 0 holds NA, slots 1 to 6 hold Score0 to Score5, and slot 7 holds
                        // EoF, so slot index and score number differ by one.
                        var states = new List<bool>(8);
                        states.Add(typeCriteria.ScoreNa == TriggerState.Active);
                        states.Add(typeCriteria.Score0 == TriggerState.Active);
                        states.Add(typeCriteria.Score1 == TriggerState.Active);
                        states.Add(typeCriteria.Score2 == TriggerState.Active);
                        states.Add(typeCriteria.Score3 == TriggerState.Active);
                        states.Add(typeCriteria.Score4 == TriggerState.Active);
                        states.Add(typeCriteria.Score5 == TriggerState.Active);
                        states.Add(typeCriteria.ScoreEoF == TriggerState.Active);

                        if (states.All(a => a))
                        {
                            row.Add("all");
                            continue;
                        }

                        if (states.All(a => !a))
                        {
                            row.Add("none");
                            continue;
                        }

                        // Lists the active slots, separated by semicolons, with slot 0 as "na" and
                        // any other slot as "L" plus its index. For example, NA, Score0 and Score2
                        // active give "na;L1;L3".
                        StringBuilder sb = new StringBuilder();
                        var sep = "";
                        for (int iPos = 0; iPos < states.Count; iPos++)
                        {
                            if (states[iPos])
                            {
                                sb.Append(sep);
                                sep = ";";
                                if (iPos == 0)
                                    sb.Append("na");
                                else
                                    sb.Append($"L{iPos}");
                            }
                        }
                        row.Add(sb.ToString());
                    }
                    result.Add(row);
                    // Reports progress once for each finished row, as the running row number out
                    // of the total situation count.
                    tracker.UpdatePasses(iProgress, rowCount, 0d);
                }
            }
            tracker.UpdateState(ExportTracker.State.Finished);
            return result;

        }

        public void Dispose()
        {
            // Only drops the model reference; Columns stays as it was.
            _model = null;
        }
    }

    internal class ExportTreatmentCriteriaTask : BaseTask, IDisposable
    {
        private readonly ExportTreatmentCriteriaData _dataset;

        public ExportRows Result { get; private set; }

        /// <summary>
        /// Turns on progress reporting and cancellation for the inherited worker and sets the
        /// progress caption.
        /// </summary>
        public ExportTreatmentCriteriaTask(ExportTreatmentCriteriaData ds)
        {
            _dataset = ds;
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _caption = "Generating Export File ...";
        }

        /// <summary>
        /// After the base work, wraps the worker in an ExportTracker so FillData's state and pass
        /// updates go through it, and stores the produced rows in Result.
        /// </summary>
        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            var tracker = new ExportTracker(_worker);
            Result = _dataset.FillData(tracker);
        }
    }
}
