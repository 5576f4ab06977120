/*
 * Describes one layer or table entry in a feature service's layers and tables lists, with its
 * parent id, visibility and scale range.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Query
{
    public class LayerContract
    {
        public int id { get; set; }

        public string name { get; set; }

        public int parentLayerId { get; set; }

        public bool defaultVisibility { get; set; }

        public object subLayerIds { get; set; }

        public double minScale { get; set; }

        public double maxScale { get; set; }
    }
}
