/*
 * Dialog helper that shows an OptimizationResultForm through BaseCloseDialogHelper, set up with
 * DEFAULT_TITLE and a fixed 600 by 600 size.
 */
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm
{
    public class OptimizationResultFormHelper : BaseCloseDialogHelper<OptimizationResultForm>
    {
        public const string DEFAULT_TITLE = "Optimisation Result";

        public OptimizationResultFormHelper(OptimizationResultForm sim)
            : base()
        {
            Init(DEFAULT_TITLE, new Size(600, 600), sim);
        }
    }
}
