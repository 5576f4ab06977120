/*
 * One row of the score variation grid. It is tied to a service record and a settable parent id,
 * and carries a variation value and a label for each score from NA through 0 to 5 to end of life,
 * eight pairs in all.
 */
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage
{
    public interface IScoreVariationGridRecord
    {
        ServiceRecord ServiceRecord { get; }
        string ParentId { get; set; }
        string Name { get; }
        string Description { get; }
        double ScoreNAVariation { get; set; }
		double Score0Variation { get; set; }
		double Score1Variation { get; set; }
		double Score2Variation { get; set; }
		double Score3Variation { get; set; }
		double Score4Variation { get; set; }
		double Score5Variation { get; set; }
		double ScoreEOLVariation { get; set; }
        string ScoreNALabel { get; set; }
		string Score0Label { get; set; }
		string Score1Label { get; set; }
		string Score2Label { get; set; }
		string Score3Label { get; set; }
		string Score4Label { get; set; }
		string Score5Label { get; set; }
		string ScoreEOLLabel { get; set; }
        /// <summary>
        /// This is the row's only method; it returns a string whose meaning the contract leaves to
        /// the implementation.
        /// </summary>
        string UpdateVariation();
    }
}
