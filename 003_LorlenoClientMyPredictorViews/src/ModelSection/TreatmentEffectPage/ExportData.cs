/*
 * Turns the treatment effect page's data into export rows. The constructor fixes the column
 * layout: the treatment name, one column per effect of the first treatment, one per template type
 * identity, one per service setting with a " post" suffix, then lcv and ucv. FillData builds one
 * row per treatment in exactly that column order and reports progress through an ExportTracker.
 * ExportTreatmentEffectTask runs FillData on a background worker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Client.MyPredictor.Services;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects;
using Lorleno.Common;
using Lorleno.Common.Component.ProgressForm;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    class ExportTreatmentEffectData : IDisposable
    {
        private ITreatmentEffectPageDS _model;

        public ExportColumns Columns { get; private set; }


        public const string Unchanged = "unchanged";
        const string _post = " post";
        const string _treatment = "treatment";
        private const string _lcv = "lcv";
        private const string _ucv = "ucv";

        public ExportTreatmentEffectData(ITreatmentEffectPageDS model)
        {
            _model = model;
            Columns = new ExportColumns();
            SetColumns();
        }

        public void SetColumns()
        {
            Columns.Add(_treatment, typeof(string), true);

            // Effect columns come only from the first treatment, so rows line up with the headers
            // only while every exported treatment has the same effects in the same order. With no
            // treatments, no effect columns are added.
            var sampletreatment = _model.Treatments.FirstOrDefault();
            var effects = sampletreatment?.Effects;

            if (effects != null)
                foreach (var effect in effects)
                    Columns.Add(effect.Name, typeof(string), false);

            foreach (var typeIdentity in _model.Model.ParentTemplate.TypeIdentities)
                Columns.Add(typeIdentity.ShortDescription, typeof(string), false);

            foreach (var serviceModel in _model.Model.ServiceSettings)
                Columns.Add(serviceModel.Identity.ShortDescription + _post, typeof(string), false);

            Columns.Add(_lcv, typeof(string), true);
            Columns.Add(_ucv, typeof(string), true);
        }

        public ExportRows FillData(ExportTracker tracker)
        {
            tracker.UpdateState(ExportTracker.State.GenerateData);

            //skip disposal and new groups
            var treatments = _model.Treatments.Where(t => !t.IsDisposalGroup() && !t.IsNewGroup());
            // The filtered query is enumerated twice: once here for the row count and progress
            // total, and again in the loop.
            var count = treatments.Count();

            var rows = new ExportRows(count);

            var i = 0;
            foreach (var treatment in treatments)
            {
                i++;
               
                var data = new List<object>(Columns.Count);
                data.Add(treatment.Name);

                foreach (Components.ServiceCriteriaGrid.DataObjects.EffectGridRecord effect in treatment.Effects)
                {
                    // Effects in the none state export as "none". Others pack five values
                    // separated by semicolons; for example, min 1, max 5, option NS, offset 0 and
                    // threshold 2 give "1;5;ns;0;2", and any option other than NS writes "st".
                    if (StateCheckHelper.IsNoneState(effect.DegradationProfile, (int)effect.NativeMax, (int)effect.NativeMin))
                        data.Add("none");
                    else //value
                    {
                        var value = $"{effect.NativeMin};{effect.NativeMax};{(effect.TreatmentEffectOption == TreatmentEffectOption.NS ? "ns" : "st")};{effect.Offset};{effect.Threshold}";
                        data.Add(value);
                    }
                }

                //add post value
                foreach (var typeIdentity in _model.Model.ParentTemplate.TypeIdentities)
                {                    
                    //get post value for the below typeIdentity
                    IPostTreatmentEffectRecord post = treatment.PostEffect.SingleOrDefault((p) => p.TreatmentFilter.Identity == typeIdentity);

                    if (post != null)
                        data.Add(post.PostScore == -1 ? "na" : $"L{post.PostScore + 1}");
                    else
                        data.Add(Unchanged);
                }
                //add post service profile effect.
                foreach (var serviceModel in _model.Model.ServiceSettings)
                {
                    var post = treatment.PostServiceEffect.SingleOrDefault(t => t.Service.Identity == serviceModel.Identity);
                    if (post != null)
                        data.Add(post.DegradationProfileItem.DisplayName);
                    else
                        data.Add(Unchanged);
                }

                // A missing life cycle or unit cost variation exports as "unchanged", filling the
                // lcv and ucv columns.
                data.Add(treatment.LifeCycleVariation != null ? treatment.LifeCycleVariation.UniqueName : Unchanged);
                data.Add(treatment.UnitCostVariation != null ? treatment.UnitCostVariation.UniqueName : Unchanged);
                rows.Add(data);
                // Reports i of count treatments done after each row is added.
                tracker.UpdatePasses(i, count, 0);
            }

            tracker.UpdateState(ExportTracker.State.Finished);
            return rows;
        }

        public void Dispose()
        {
            // FillData dereferences the model, so it must run before Dispose.
            _model = null;
        }
    }

    class ExportTreatmentEffectTask : BaseTask, IDisposable
    {
        private readonly ExportTreatmentEffectData _dataset;
        public ExportRows Result { get; private set; }

        public ExportTreatmentEffectTask(ExportTreatmentEffectData ds)
        {
            _dataset = ds;

            // Progress reporting is enabled so the tracker built on this worker can report
            // updates.
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
            _caption = "Generating Export File ...";
        }

        protected override void workerDoWork(System.ComponentModel.DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            var tracker = new ExportTracker(_worker);

            // Result is assigned on the worker thread only after FillData finishes, and it stays
            // null if FillData throws.
            Result = _dataset.FillData(tracker);
        }
    }
}
