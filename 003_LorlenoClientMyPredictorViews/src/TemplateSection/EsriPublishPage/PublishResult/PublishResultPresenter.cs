/*
 * Publishes each simulation in the page model in turn and turns the outcome into per-record
 * status, error lists and last-published dates. After each simulation, Publish commits the whole
 * template and passes the date to the parent record before the next one starts.
 * PublishResultRecord holds each simulation's display state, and ProgressRecord holds plain
 * progress counters.
 */
namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Lorleno.Client.ArcgisOnline.Services;
    using Lorleno.Common;
    using Lorleno.Common.ProgressTracker;
    using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;

    public class PublishResultPresenter
    {
        private readonly IArcgisProviderService _arcgisProvider;
        private readonly BackgroundWorker _worker;
        private PublishResultPageModel _model;
        private PublishManager _publishManager;
        /// <summary>
        /// Maps each publish status to its icon; the constructor fills it with all four statuses.
        /// </summary>
        public Dictionary<PublishStatus, System.Drawing.Bitmap> StatusIcons;
        private EsriPublishRecord _parent;

        #region Constrction

        public PublishResultPresenter(PublishResultPageModel model, BackgroundWorker backgroundWorker, EsriPublishRecord parent)
        {
            _model = model;
            _worker = backgroundWorker;
            _parent = parent;
            // Gets the ArcGIS provider from the main service container; the publish manager uses
            // it for every Execute call.
            _arcgisProvider = MainContainer.Instance.Services.Get<IArcgisProviderService>();
            _publishManager = new PublishManager(_arcgisProvider);
            StatusIcons = new Dictionary<PublishStatus, System.Drawing.Bitmap>();
            StatusIconInit();
        }

        #endregion

        #region Properties

        public PublishResultPageModel DataStore
        {
            get { return _model; }
        }

        public System.ComponentModel.BackgroundWorker Worker
        {
            get { return _worker; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Records are published in list order and each one ends with a save, so a failure partway
        /// leaves the earlier results committed. The returned list gathers the errors of every
        /// record.
        /// </summary>
        public List<PublishErrorRecord> Publish(IProgressTracker tracker)
        {
            _model.SelectedRecord.PublishErrorRecords.Clear();
            List<PublishErrorRecord> errors = new List<PublishErrorRecord>();

            foreach (var record in _model.PublishResultRecords)
            {
                // Must come before Execute, because Execute is passed the model's
                // SelectedSimulation and not the record.
                _model.SelectRecord(record);

                record.PublishErrorRecords.Clear();
                record.Status = PublishStatus.InProgress;

                List<PublishErrorRecord> publishErrors;
                try
                {
                    publishErrors = _publishManager.Execute(tracker, _model.SelectedSimulation);
                    record.PublishErrorRecords.AddRange(publishErrors);
                }
                catch (System.Exception ex)
                {
                    // An exception is turned into a single Export error carrying the exception
                    // message, so the loop goes on to the next record.
                    publishErrors = new List<PublishErrorRecord>()
                    {
                        new PublishErrorRecord(PublishAction.Export, _model.SelectedSimulation.ShortDescription, "Exception", ex.Message)
                    };
                }

                // A record with errors stores DateTime.MinValue, which replaces any earlier
                // last-published date.
                System.DateTime lastPublishedDate = System.DateTime.MinValue;
                if (publishErrors.Any())
                {
                    errors.AddRange(publishErrors);
                }
                else
                {
                    lastPublishedDate = System.DateTime.UtcNow.ToLocalTime();
                }

                // Needs the simulation to have a publish configuration.
                record.Simulation.EsriPublishConfig.LastPublished = lastPublishedDate;

                // save publishing config
                Save();

                // The parent receives each record's date in turn, so after the loop it holds the
                // date of the last record.
                _parent.UpdateLastPublishDate(lastPublishedDate);
                record.Status = publishErrors.Any() ? PublishStatus.Error : PublishStatus.Completed;
                // Moves the model's row index forward after each record.
                _model.NextRecord();
            }

            return errors;
        }

        /// <summary>
        /// Commits the whole template, and with it every change made during publishing.
        /// </summary>
        public void Save()
        {
            _model.Template.CommitChanges();
        }

        #endregion
     
        #region Private Methods

        private void StatusIconInit()
        {
            StatusIcons.Add(PublishStatus.NA, Properties.Resources.state_pending);
            StatusIcons.Add(PublishStatus.InProgress, Properties.Resources.btnRun);
            StatusIcons.Add(PublishStatus.Error, Properties.Resources.btnDelete);
            StatusIcons.Add(PublishStatus.Completed, Properties.Resources.btn2_Valid);
        }
        #endregion
    }

    /// <summary>
    /// Display state of one simulation in the result list.
    /// </summary>
    public class PublishResultRecord : Lorleno.Common.Toolkit.Validation.BaseBusinessObject
    {
        #region Member Variables

        private Lorleno.Client.BusinessEntity.Interfaces.Core.ISimulation _simulation;
        private PublishStatus _status;
        private List<PublishErrorRecord> _errors;
        #endregion

        #region Constructor

        public PublishResultRecord(Lorleno.Client.BusinessEntity.Interfaces.Core.ISimulation simulation)
        {
            _simulation = simulation;
            if (_simulation == null)
            {
                // A null simulation throws an ArgumentException.
                throw new System.ArgumentException("simulation");
            }

            // The name is copied once here and does not follow later changes to the simulation.
            SimulationName = _simulation.ShortDescription;
            Progress = new ProgressRecord();
            StatusImage = Properties.Resources.state_pending;
            _errors = new List<PublishErrorRecord>();
        }

        #endregion

        #region Properties
        public Lorleno.Client.BusinessEntity.Interfaces.Core.ISimulation Simulation
        {
            get { return _simulation; }
        }
        public string SimulationName { get; set; }
        public ProgressRecord Progress { get; set; }
        public bool HasDataPurged { get; set; }
        public string Message { get; set; }
        public List<PublishErrorRecord> PublishErrorRecords
        {
            get { return _errors; }
        }
        /// <summary>
        /// For example, two errors give "2 Error(s)".
        /// </summary>
        public string ErrorCount
        {
            get { return string.Format("{0} Error(s)", _errors.Count); }
        }
        public System.Drawing.Image StatusImage { get; set; }
        public PublishStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }
        #endregion
    }

    /// <summary>
    /// Plain counters; nothing here keeps Current within Total.
    /// </summary>
    public class ProgressRecord
    {
        public int Total { get; set; }
        public int Current { get; set; }
    }
}
