/*
 * Holds editable user cost figures for scores 0 to 5 and for end of life, seven values in all.
 */
namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage
{
    public interface IUserSummaryCostDS
    {
        double Score0 { get; set; }
		double Score1 { get; set; }
		double Score2 { get; set; }
		double Score3 { get; set; }
		double Score4 { get; set; }
		double Score5 { get; set; }
		double EndOfLife { get; set; }
    }
}
