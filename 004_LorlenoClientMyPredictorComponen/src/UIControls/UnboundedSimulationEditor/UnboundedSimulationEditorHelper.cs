using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Component.UIControls.UnboundedSimulationEditor
{
    /// <summary>
    /// Shows an UnboundedSimulationEditor with its description in an OK/Cancel dialog; OK closes it
    /// only when the names of the requested copies are given.
    /// </summary>
    public class UnboundedSimulationEditorHelper : BaseOkCancelDialogHelper<UnboundedSimulationEditor>
    {
        public UnboundedSimulationEditorHelper(UnboundedSimulationEditor control, string title, string description)
        {
            control.Description = description;
            Init(title, new Size(520, 460), control);
        }
    }
}
