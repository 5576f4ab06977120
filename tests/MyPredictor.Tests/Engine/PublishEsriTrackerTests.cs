/*
 * Checks what PublishEsriTracker reports through a BackgroundWorker's ProgressChanged event. Each
 * UserState is collected in order. Publish actions arrive as CurrentProcess objects that carry a
 * parent and a detailed action. Purge-pass counts arrive as an UpdatePass.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using NUnit.Framework;

namespace MyPredictor.Tests.Engine
{
    /// <summary>
    /// The publish page sets a row's status from the parent and detailed step the tracker reports.
    /// </summary>
    [TestFixture]
    public class PublishEsriTrackerTests
    {
        [Test]
        public void StepsReachThePageUnderTheirParentStep()
        {
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            var states = new List<object>();
            // Every UserState is recorded in report order, so states[i] matches the i-th report.
            worker.ProgressChanged += (s, e) => states.Add(e.UserState);
            var tracker = new PublishEsriTracker(worker);

            tracker.UpdateState(PublishAction.Purge);
            tracker.UpdateState(PublishAction.UploadSucess);
            tracker.UpdateState(AnalysisTracker.State.Analysing);
            tracker.UpdatePurgePasses(5, 10);

            // Four calls give only three reports, and states[2] is the UpdatePass, so the
            // Analysing state reported nothing.
            Assert.AreEqual(3, states.Count);
            var purge = (CurrentProcess) states[0];
            Assert.AreEqual(PublishAction.PurgingData, purge.ParentAction);
            // Purge is reported under PurgingData with FailedToPurge as its detail, as the
            // assertion pins it.
            Assert.AreEqual(PublishAction.FailedToPurge, purge.DetailedAction);
            var uploaded = (CurrentProcess) states[1];
            Assert.AreEqual(PublishAction.DerivedServiceUpdate, uploaded.ParentAction);
            Assert.AreEqual(PublishAction.DerivedServiceUpdateCompleted, uploaded.DetailedAction);
            Assert.IsInstanceOf<UpdatePass>(states[2]);
        }
    }
}
