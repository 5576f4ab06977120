/*
 * Plain data contract for a feature set: spatial reference, extent, field schema, object-id field
 * name, geometry type and features.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;

namespace Lorleno.Client.ArcgisOnline.Contracts.ESRIJSON
{
    public class FeatureSetContract
    {
        /// <summary>
        /// Lowercase names let a default name-based serializer match identically spelled JSON keys.
        /// </summary>
        public SpatialReferenceContract spatialReference { get; set; }

        public ExtentContract extent { get; set; }

        public FieldContract[] fields { get; set; }

        public string objectIdField { get; set; }

        public string geometryType { get; set; }

        public FeatureContract[] features { get; set ; }

    }
}
