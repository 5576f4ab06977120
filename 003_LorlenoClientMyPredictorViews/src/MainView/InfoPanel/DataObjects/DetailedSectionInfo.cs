namespace Lorleno.Client.MyPredictor.Views.MainView.InfoPanel.DataObjects
{
    /// <summary>
    /// The open section's details shown in the info panel and the details dialog.
    /// </summary>
    public class DetailedSectionInfo : IDetailedSectionInfo
    {
        public string Portfolio { get; set; }
        public string Template { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Path { get; set; }
        public string Description { get; set; }
    }
}
