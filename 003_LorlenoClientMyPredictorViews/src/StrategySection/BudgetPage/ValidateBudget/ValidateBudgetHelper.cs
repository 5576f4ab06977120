/*
 * Shows a ValidateBudget control in a dialog sized 500 by 340, always titled with DEFAULT_TITLE.
 */
using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.ValidateBudget
{
    public class ValidateBudgetHelper : BaseCloseDialogHelper<ValidateBudget>
    {
        public const string DEFAULT_TITLE = "Validate Budget";

        public ValidateBudgetHelper(ValidateBudget control)
        {
            Init(DEFAULT_TITLE, new Size(500, 340), control);
        }
    }
}
