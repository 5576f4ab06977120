/*
 * Runs a treatment-rule import on a background worker. The task hands its rule source to the
 * rule-page presenter, which validates and adds the rules while reporting progress through an
 * ImportTreatmentRuleTracker bound to the same worker. The tracker maps named stages to fixed
 * percentages and messages, and also reports per-rule progress. A CancelException thrown during
 * the import marks the work as cancelled instead of failing it.
 */
using Lorleno.Common.Component;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Common.CException;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    public class ImportTreatmentRuleTask : BaseTask
    {

        #region Members

        private readonly TreatmentRulePagePresenter _presenter;
        private readonly ImportRuleSource _dataSource;

        #endregion

        #region Constructors

        public ImportTreatmentRuleTask(
                                    ImportRuleSource dataSource,
                                    TreatmentRulePagePresenter presenter)
        {
            _dataSource = dataSource;
            _presenter = presenter;

            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;

            _worker.DoWork += backgroundWorker_DoWork;
            // The caption uses the source's rule type; a null source leaves that part of the
            // caption blank.
            _caption = string.Format("Import {0} Rules ...", _dataSource?.RuleType);
        }

        #endregion

        #region Event Handlers

        private void backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                var demandSource = new ImportTreatmentRuleTracker(_worker);

                // Finished (100%) is reported only if this call returns without throwing.
                _presenter.ValidateAndImportRules(_dataSource, demandSource);

                demandSource.UpdateState(ImportTreatmentRuleTracker.State.Finished);
            }
            catch (CancelException)
            {
                // Exceptions other than CancelException are not caught here and leave DoWork.
                e.Cancel = true;
            }
        }

        #endregion

    }

    public class ImportTreatmentRuleTracker : BaseTracker, IProgressTracker
    {

        public enum State
        {
            Initialising,
            AddingRecord,
            Finished
        }

        #region Fields

        private readonly System.Collections.Generic.Dictionary<State, int> _progressPcts =
            new System.Collections.Generic.Dictionary<State, int>();

        private readonly System.Collections.Generic.Dictionary<State, string> _progressMsgs =
            new System.Collections.Generic.Dictionary<State, string>();

        #endregion

        #region ctor

        public ImportTreatmentRuleTracker(System.ComponentModel.BackgroundWorker worker) : base(worker)
        {
            _progressPcts.Add(State.Initialising, 0);
            _progressPcts.Add(State.AddingRecord, 5);
            _progressPcts.Add(State.Finished, 100);

            _progressMsgs.Add(State.Initialising, "Initializing...");
            _progressMsgs.Add(State.AddingRecord, "Adding rule...");
            _progressMsgs.Add(State.Finished, "Finished");
            // Reports Initialising, so progress at 0% goes out as soon as the tracker is created.
            UpdateState(State.Initialising);
        }

        #endregion

        #region BaseTracker overrides & Interfaces

        public void UpdateState(object stateObj)
        {
            // stateObj must be a State value; any other object makes this cast throw.
            var state = (State) stateObj;
            _worker.ReportProgress(_progressPcts[state], _progressMsgs[state]);
        }

        public void UpdatePasses(int curPass, int maxPasses, double remainingMinutes = 0.0)
        {
            // Gives the percentage done before the current rule: rule 3 of 4 gives (2*100)/4 = 50,
            // and rule 0 of 4 gives -25, which is clamped to 0 below.
            var d = ((curPass - 1)*100/maxPasses);
            if (d < 0) d = 0;

            _worker.ReportProgress(d, $"Validating and adding rule {curPass} of {maxPasses}...");
        }

        bool IProgressTracker.Cancel
        {
            get { return Cancel; }
        }

        void IProgressTracker.FinalizeCancellation()
        {
            FinalizeCancellation();
        }

        #endregion

    }
}
