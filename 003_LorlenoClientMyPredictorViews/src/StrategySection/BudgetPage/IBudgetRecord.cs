/*
 * One budget row: a fixed year with an editable value.
 */
namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage
{
    public interface IBudgetRecord
    {
        int Year { get; }
        double Value { get; set; }
    }
}
