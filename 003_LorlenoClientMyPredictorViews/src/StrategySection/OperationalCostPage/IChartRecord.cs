/*
 * One chart point that pairs a text argument with a numeric value.
 */
namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage
{
    public interface IChartRecord
    {
        string Argument { get; }
        double Value { get; }
    }
}
