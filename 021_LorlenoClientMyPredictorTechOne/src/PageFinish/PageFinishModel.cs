/*
 * Supplies the final wizard page's data and the step that sends the project to the server.
 * PageFinishModel exposes read-only values from a shared ExportWizardModel and builds its own
 * MappingRecord list at construction. MappingTask runs as a background BaseTask that asks the
 * model's WebServiceManager to create the project and throws when that fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Cysalix.Integration.Export;
using Lorleno.Client.MyPredictor.Common;
using Lorleno.Client.MyPredictor.TechOne.PageMapping;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Common.CException;

namespace Lorleno.Client.MyPredictor.TechOne.PageFinish
{
    public class PageFinishModel
    {
        private readonly ExportWizardModel _model;

        public PageFinishModel(ExportWizardModel model)
        {
            _model = model;

            // The list is filled only once, so mappings added to or removed from the wizard model
            // afterwards do not show in Mappings.
            var list = new List<MappingRecord>();
            foreach (var item in _model.Mappings)
            {
                list.Add(new MappingRecord(item));
            }

            Mappings = list;
        }

        public ExportWizardModel Root
        {
            get { return _model; }
        }

        public String ProjectTemplate
        {
            get { return _model.ProjectTemplate; }
        }

        public string ProjectCode
        {
            get { return _model.ProjectCode; }
        }

        public String Description
        {
            get { return _model.ProjectDescription; }
        }

        public String SimulationName
        {
            get { return _model.Simulation.ShortDescription; }
        }

        public String WorkSystem
        {
            get { return _model.WorkSystem; }
        }

        public String WebUrl
        {
            get { return _model.WebUrl; }
        }

        public String Configuration
        {
            get { return _model.Configuration; }
        }

        public IEnumerable<MappingRecord> Mappings { get; private set; }
    }

    public class MappingTask : BaseTask
    {
        private readonly ExportWizardModel _model;

        public MappingTask(ExportWizardModel model) : base()
        {
            _model = model;
            _caption = "Sending project data ...";
        }

        /// <summary>
        /// Returns nothing, so a thrown exception is the only way this method reports failure.
        /// </summary>
        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);

            var messages = new List<string>();
            // An empty list is passed in so that any entries CreateProject adds can be reported if
            // it returns false.
            if (!_model.WebServiceManager.CreateProject(_model.WorkSystem, _model.ProjectTemplate, _model.Project, messages))
            {
                if (messages != null && messages.Count > 0)
                {
                    // If one or more messages came back, they are raised together as an
                    // InfoException. If none did, the generic CException below is thrown instead.
                    throw new InfoException(messages);
                }

                throw new CException("Unknown network connection error or server failure.");
            }
        }
    }
}
