using Lorleno.Client.ArcgisOnline.Contracts.Share;

namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// What a layer definition is built from: name, description, display field and geometry.
    /// </summary>
    public class FeatureLayerBaseModel
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string DisplayField { get; set; }

        public int LayerId { get; set; }

        /// <summary>
        /// Geometry type name, e.g. "esriGeometryPolygon".
        /// </summary>
        public string GeometryType { get; set; }

        public esriGeometryType GeometryTypeEnum
        {
            get { return EsriGeometryDispenser.GetEsriGeometryType(GeometryType); }
        }
    }
}
