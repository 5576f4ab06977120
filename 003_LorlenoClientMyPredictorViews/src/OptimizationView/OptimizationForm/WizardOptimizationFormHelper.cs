/*
 * Dialog helper that shows a WizardOptimizationForm through BaseNoButtonDialogHelper, set up with
 * DEFAULT_TITLE and a fixed 800 by 600 size.
 */
using Lorleno.Common.Component.DialogHelper;
using System.Drawing;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm
{
    public class WizardOptimizationFormHelper : BaseNoButtonDialogHelper<WizardOptimizationForm>
    {
        public const string DEFAULT_TITLE = "Optimisation Wizard";

        public WizardOptimizationFormHelper(WizardOptimizationForm sim)
            : base()
        {
            Init(DEFAULT_TITLE, new Size(800, 600), sim);
        }
    }
}
