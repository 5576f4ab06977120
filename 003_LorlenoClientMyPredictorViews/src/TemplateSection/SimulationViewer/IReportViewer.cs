using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer
{
    /// <summary>
    /// The simulation list of the Template Setup page.
    /// </summary>
    public interface IReportViewer : IBaseSection
    {
    }
}
