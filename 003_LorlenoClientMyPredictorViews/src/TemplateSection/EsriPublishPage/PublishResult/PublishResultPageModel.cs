/*
 * Holds one publish result record for each simulation shown on the result page and derives an
 * overall status from them. The selected simulation's record is always first. When publishing all,
 * one record follows for each other simulation in the template's publish configurations.
 * CurrentRowIndex is moved forward by NextRecord as the presenter works through the records in
 * order.
 */
namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult
{
    using System.Linq;
    using System.Windows;
    using System.ComponentModel;
    using Lorleno.Common.Toolkit.Validation;
    using Lorleno.Client.BusinessEntity.Interfaces.Core;
    using Microsoft.Practices.EnterpriseLibrary.Validation;

    public class PublishResultPageModel : BaseBusinessObject
    {
        #region Member Variables

        /// <summary>
        /// Marks the collection so that validation also checks each record in it.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        private BindingList<PublishResultRecord> _records;
        private bool _isPublishAll;
        #endregion

        #region Constructor

        /// <summary>
        /// Null template or simulation throws before any state is set, so a built model always has
        /// at least one record.
        /// </summary>
        public PublishResultPageModel(ITemplate template, ISimulation selectedSimulation, bool isPublishAll)
        {
            if (template == null)
            {
                throw new System.ArgumentNullException("template");
            }

            if (selectedSimulation == null)
            {
                throw new System.ArgumentNullException("selectedSimulation");
            }

            Template = template;
            _isPublishAll = isPublishAll;
            SelectedSimulation = selectedSimulation;
            _records = new BindingList<PublishResultRecord>();
            SelectedRecord = new PublishResultRecord(SelectedSimulation);
            _records.Add(SelectedRecord);

            if (_isPublishAll)
            {
                addAllAvailableRecords();
            }
        }

        #endregion

        #region Internal Properties

        public ITemplate Template { get; private set; }
        public ISimulation SelectedSimulation { get; private set; }
        public PublishResultRecord SelectedRecord { get; private set; }
        public bool IsPublishAll
        {
            get { return _isPublishAll; }
        }
        #endregion

        #region Exposed Properties

        public int CurrentRowIndex { get; set; }

        [LorlenoObjectCollectionValidator]
        public BindingList<PublishResultRecord> PublishResultRecords
        {
            get { return _records; }
        }

        /// <summary>
        /// The checks run in order: no records gives NA, all Completed gives Completed, any Error
        /// gives Error, and anything else gives InProgress. For example [Completed, Error] gives
        /// Error and [Completed, NA] gives InProgress.
        /// </summary>
        public PublishStatus Status
        {
            get
            {
                if (_records == null || !_records.Any())
                {
                    return PublishStatus.NA;
                }

                if (_records.All(r => r.Status == PublishStatus.Completed))
                {
                    return PublishStatus.Completed;
                }

                if (_records.Any(r => r.Status == PublishStatus.Error))
                {
                    return PublishStatus.Error;
                }

                return PublishStatus.InProgress;
            }
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Keeps SelectedSimulation in step with the record; the presenter reads SelectedSimulation
        /// right after calling this.
        /// </summary>
        public void SelectRecord(PublishResultRecord record)
        {
            SelectedRecord = record;
            SelectedSimulation = record.Simulation;
        }

        /// <summary>
        /// Stops at the last index and does not wrap; with 3 records an index of 2 stays 2.
        /// </summary>
        public void NextRecord()
        {
            int newIndex = CurrentRowIndex + 1;
            if (newIndex < PublishResultRecords.Count)
            {
                CurrentRowIndex = newIndex;
            }
        }
        #endregion

        #region Private Methods

        private void addAllAvailableRecords()
        {
            if (Template.EsriPublishConfigurations == null || !Template.EsriPublishConfigurations.Any())
                return;

            // Skips configurations with no simulation and the selected simulation, matched by Oid,
            // because the selected simulation's record was already added first.
            foreach (var item in Template.EsriPublishConfigurations.Where(pc => pc.Simulation != null && pc.Simulation.Oid != SelectedSimulation.Oid))
            {
                var record = new PublishResultRecord(item.Simulation);
                _records.Add(record);
            }
        }


        #endregion
    }
}
