/*
 * Pairs a year with its settable maximum budget.
 */
namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.DataObjects
{
    public interface IYearlyBudgetData
    {
        int Year { get; set; }
        double MaximumBudget { get; set; }
    }
}
