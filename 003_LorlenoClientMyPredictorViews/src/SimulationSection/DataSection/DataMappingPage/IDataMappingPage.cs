using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage
{
    /// <summary>
    /// "Mapping" page of the rule import: source columns to the fields of the rule.
    /// </summary>
    public interface IDataMappingPage : IBaseSection
    {
    }
}
