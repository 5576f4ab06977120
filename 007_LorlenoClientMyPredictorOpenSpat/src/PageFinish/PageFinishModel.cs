/*
 * Gives the finish page a read-only view of the shared export wizard state, exposing only the
 * destination and export-kind values it binds to; each getter reads the state at call time.
 */
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.OpenSpatial.PageFinish
{
    public class PageFinishModel : BaseBusinessObject
    {
        private readonly ExportWizardState _model;

        public PageFinishModel(ExportWizardState model)
        {
            _model = model;
        }

        public string FilePath
        {
            get { return _model.FilePath; }
        }

        public string ServerUri
        {
            get { return _model.ServerUri; }
        }

        public bool IsExportDisk
        {
            get { return _model.IsExportDisk; }
        }

        public bool IsExportRemote
        {
            get { return _model.IsExportRemote; }
        }
    }
}
