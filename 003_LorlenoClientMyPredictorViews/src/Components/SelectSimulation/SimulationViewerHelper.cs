/*
 * Opens a SimulationViewer as an 800 by 600 OK/Cancel dialog titled "Select Simulation". It hands
 * back the control's GroupRecordDisplay rows.
 */
using System.Collections.Generic;
using System.Drawing;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.UIControls.GridViewHelper;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Lorleno.Client.MyPredictor.Views.Components.SelectSimulation
{
    public class SimulationViewerHelper : BaseOkCancelDialogHelper<SimulationViewer>
    {
        public const string DEFAULT_TITLE = "Select Simulation";

        public SimulationViewerHelper(SimulationViewer control)
        {
            Init(DEFAULT_TITLE, new Size(800, 600), control);
        }

        /// <summary>
        /// Asks the control anew on each call, so the rows reflect its state at that moment.
        /// </summary>
        public IEnumerable<GroupRecordDisplay> GetResult()
        {
            return _control.GetResult();
        }
    }
}
