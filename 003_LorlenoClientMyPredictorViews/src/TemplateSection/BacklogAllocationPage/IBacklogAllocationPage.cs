using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage
{
    /// <summary>
    /// The Backlog Allocation page of the Advanced Setup.
    /// </summary>
    public interface IBacklogAllocationPage : IBaseSection
    {
    }
}
