/*
 * Editable strategy name, description, analysis year count and inflation rate, plus an event named
 * for creating a dirty page.
 */
namespace Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage
{
    public interface IStrategySettingPageDS
    {
        string Name { get; set; }
		string Description { get; set; }
		int NumAnalysisYears { get; set; }
		double InflationRate { get; set; }
		event System.EventHandler OnCreateDirtyPage;
    }
}
