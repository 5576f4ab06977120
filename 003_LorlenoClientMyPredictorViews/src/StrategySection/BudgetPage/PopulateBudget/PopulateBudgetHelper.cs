using System.Drawing;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.PopulateBudget
{
    /// <summary>
    /// Shows a PopulateBudget in an OK/Cancel dialog under the caller's title.
    /// </summary>
    public class PopulateBudgetHelper : BaseOkCancelDialogHelper<PopulateBudget>
    {
        public PopulateBudgetHelper(PopulateBudget control, string title)
        {
            Init(title, new Size(380, 140), control);
        }
    }
}
