/*
 * Holds the document metadata strings read from a feature service description;
 * QueryFeatureServiceContract carries one in its documentInfo property.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Query
{
    public class DocumentInfoContract
    {
        public string Title { get; set; }
        public string Author { get; set; }
        public string Comments { get; set; }
        public string Subject { get; set; }
        public string Category { get; set; }
        public string AntialiasingMode { get; set; }
        public string TextAntialiasingMode { get; set; }
        public string Keywords { get; set; }
    }
}
