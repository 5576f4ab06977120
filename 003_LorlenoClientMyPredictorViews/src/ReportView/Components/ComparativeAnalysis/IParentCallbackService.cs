/*
 * Lets a child query the parent's total budget and maximum remaining budget and report its own
 * budget changes.
 */
namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis
{
    public interface IParentCallbackService
    {
        decimal GetMaxRemaining();
        decimal GetTotalBudget();
        void ChildBudgetChanged();
    }
}
