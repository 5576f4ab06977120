/*
 * Turns publish steps and counted work into BackgroundWorker reports for the publish page.
 * UpdateState maps a PublishAction to a parent step, a detailed step and a message, sends them as
 * a CurrentProcess, and takes its percentage from the upload counter. The Update…Passes and Add…
 * methods send an UpdatePass whose percentage is the given count against its total. The upload
 * counter and the approximate total are state shared by these calls, so SetAproxTotal has to come
 * before the Add… calls, or their percentage stays 0.
 */
using System.ComponentModel;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker
{
    /// <summary>
    /// Reports the publish steps as CurrentProcess and the counted work (purge, prepare, upload,
    /// analysis passes) as UpdatePass; states that are no PublishAction (the engine's own) are not
    /// shown.
    /// </summary>
    public class PublishEsriTracker : BaseTracker, IProgressTracker
    {
        /// <summary>
        /// Upload count so far; it is also the count behind the percentage UpdateState reports
        /// beside each step.
        /// </summary>
        private int _currentUpdate;
        private int _aproxTotal;
        /// <summary>
        /// Prepare count, kept apart from the upload count but measured against the same
        /// approximate total; SetCurrentUpdate does not touch it.
        /// </summary>
        private int _preparePasses;

        public PublishEsriTracker(BackgroundWorker worker) : base(worker)
        {
        }

        public void UpdateState(object stateObj)
        {
            // Other state objects, such as the analysis engine's own stages, are dropped without a
            // report.
            if (!(stateObj is PublishAction))
                return;
            var action = (PublishAction)stateObj;
            // DetailOf rewrites the step before it is shown, while ParentOf and MessageOf get the
            // step as reported. For example, Purge shows as FailedToPurge under PurgingData with
            // "Purging data failed.".
            var process = new CurrentProcess { DetailedAction = DetailOf(action), ParentAction = ParentOf(action), Message = MessageOf(action) };
            _worker.ReportProgress(Percent(_currentUpdate, _aproxTotal), process);
        }

        private static PublishAction ParentOf(PublishAction action)
        {
            switch (action)
            {
                case PublishAction.SimulationBuild:
                case PublishAction.CheckSchema:
                case PublishAction.UpgradeSchema:
                case PublishAction.NoUpgradeRequired:
                case PublishAction.BuildingReportDefnError:
                    return PublishAction.BuildingReportDefn;
                case PublishAction.PreparePurge:
                case PublishAction.CreateLayer:
                case PublishAction.Purge:
                case PublishAction.UpdateSchema:
                case PublishAction.PurgedData:
                case PublishAction.FailedToPurge:
                    return PublishAction.PurgingData;
                case PublishAction.UploadSucess:
                case PublishAction.DerivedServiceUpdateCompleted:
                case PublishAction.DerivedServiceUpdateError:
                    return PublishAction.DerivedServiceUpdate;
                // RunAnalysis, AnalysisCompleted, ResolveResult, AllocateData, Export,
                // ToFeatureService, UploadFail and any step without a case above fall under
                // PublishingData.
                default:
                    return PublishAction.PublishingData;
            }
        }

        /// <summary>
        /// The message for a step; a failing step also becomes the error its parent shows.
        /// </summary>
        private static string MessageOf(PublishAction action)
        {
            switch (action)
            {
                case PublishAction.SimulationBuild: return "Simulation could not be built.";
                case PublishAction.CheckSchema: return "Checking layer schema...";
                case PublishAction.UpgradeSchema: return "Upgrading layer schema...";
                case PublishAction.NoUpgradeRequired: return "Layer schema is up to date.";
                case PublishAction.PreparePurge: return "Preparing to purge data...";
                case PublishAction.CreateLayer: return "Preparing layer...";
                case PublishAction.Purge: return "Purging data failed.";
                case PublishAction.UpdateSchema: return "Data purged.";
                case PublishAction.RunAnalysis: return "Running analysis...";
                case PublishAction.AnalysisCompleted: return "Analysis completed.";
                case PublishAction.ResolveResult: return "Analysis failed.";
                case PublishAction.AllocateData: return "Allocating data...";
                case PublishAction.Export: return "Exporting...";
                case PublishAction.ToFeatureService: return "Uploading to feature service...";
                case PublishAction.UploadFail: return "Upload failed.";
                case PublishAction.UploadSucess: return "Upload completed.";
                // Steps without a case, the parent steps among them, carry an empty message.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Where a step ends in failure, the page is told through its parent's error step.
        /// </summary>
        private static PublishAction DetailOf(PublishAction action)
        {
            switch (action)
            {
                case PublishAction.SimulationBuild: return PublishAction.BuildingReportDefnError;
                case PublishAction.Purge: return PublishAction.FailedToPurge;
                case PublishAction.UpdateSchema: return PublishAction.PurgedData;
                case PublishAction.ResolveResult:
                case PublishAction.UploadFail: return PublishAction.PublishingDataError;
                case PublishAction.UploadSucess: return PublishAction.DerivedServiceUpdateCompleted;
                default: return action;
            }
        }

        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0)
        {
            // Goes through Report like the purge and upload counts, so this percentage is of the
            // given pass count and not of the upload counter.
            Report(curPass, maxPasses, string.Format("Analysing {0} of {1}...", curPass, maxPasses));
        }

        public void UpdatePurgePasses(int done, int total)
        {
            Report(done, total, string.Format("Purging {0} of {1}...", done, total));
        }

        public void UpdateUploadPasses(int current, int total, bool isSingleYear)
        {
            Report(current, total, string.Format(isSingleYear ? "Uploading record {0} of {1}..." : "Uploading year {0} of {1}...", current, total));
        }

        public void SetCurrentUpdate(int value)
        {
            _currentUpdate = value;
        }

        public void SetAproxTotal(int total)
        {
            _aproxTotal = total;
        }

        public void AddToCurrentUpdate(int count)
        {
            _currentUpdate += count;
            // The running total is reported against the approximate total: adding 30 to 90 of 240
            // gives 120 of 240, which is 50%.
            Report(_currentUpdate, _aproxTotal, string.Format("Uploaded {0} of {1}...", _currentUpdate, _aproxTotal));
        }

        public void AddPreparePasses(int count)
        {
            _preparePasses += count;
            Report(_preparePasses, _aproxTotal, string.Format("Preparing {0} of {1}...", _preparePasses, _aproxTotal));
        }

        private void Report(int current, int total, string message)
        {
            // MaxValue is always 100 because Percent has already scaled the count to 0..100.
            _worker.ReportProgress(Percent(current, total), new UpdatePass { MaxValue = 100, Message = message });
        }

        private static int Percent(int current, int total)
        {
            // A total of 0 or less, such as an approximate total never set, reports 0 instead of
            // dividing by zero.
            if (total <= 0)
                return 0;
            // Integer division rounds down and the result is held to 0..100. For example, 45 of
            // 120 gives 4500 / 120 = 37, and 130 of 120 gives 100.
            var pct = current * 100 / total;
            return pct < 0 ? 0 : (pct > 100 ? 100 : pct);
        }

        bool IProgressTracker.Cancel
        {
            get { return base.Cancel; }
        }

        void IProgressTracker.FinalizeCancellation()
        {
            base.FinalizeCancellation();
        }
    }
}
