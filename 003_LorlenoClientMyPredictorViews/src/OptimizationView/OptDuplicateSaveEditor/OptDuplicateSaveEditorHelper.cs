/*
 * Shows an OptDuplicateSaveEditorControl inside an OK/Cancel dialog built by
 * BaseOkCancelDialogHelper. The constructor passes the fixed title and a 360 by 240 size to base
 * Init.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptDuplicateSaveEditor
{
    public class OptDuplicateSaveEditorHelper : BaseOkCancelDialogHelper<OptDuplicateSaveEditorControl>
    {
        #region Constants

        public const string DEFAULT_TITLE = "Save Budget Optimisation in a Simulation Copy";

        #endregion

        #region Constructors

        public OptDuplicateSaveEditorHelper(OptDuplicateSaveEditorControl control)
        {
            base.Init(DEFAULT_TITLE, new Size(360, 240), control);
        }

        #endregion
    }
}
