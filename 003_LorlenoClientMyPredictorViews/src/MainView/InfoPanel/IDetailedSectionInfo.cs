/*
 * Holds the settable text fields for a section's details: portfolio, template, name, type, path
 * and description.
 */
namespace Lorleno.Client.MyPredictor.Views.MainView.InfoPanel
{
    public interface IDetailedSectionInfo
    {
        string Portfolio { get; set; }
        string Template { get; set; }
        string Name { get; set; }
        string Type { get; set; }
        string Path { get; set; }
        string Description { get; set; }
    }
}
