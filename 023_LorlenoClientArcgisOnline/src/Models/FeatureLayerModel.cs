using System;

namespace Lorleno.Client.ArcgisOnline.Models
{
    /// <summary>
    /// A layer of a configured feature service.
    /// </summary>
    public class FeatureLayerModel : FeatureLayerBaseModel
    {
        public Guid Oid { get; set; }

        /// <summary>
        /// An EsriLayerTypeEnum value.
        /// </summary>
        public int LayerType { get; set; }

        public int WkId { get; set; }

        public int LatestWkId { get; set; }

        public double ExtendXmin { get; set; }

        public double ExtendXmax { get; set; }

        public double ExtendYmin { get; set; }

        public double ExtendYmax { get; set; }

        public bool IsPublishLayer { get; set; }

        public ServiceInfoModel ServiceModel { get; set; }
    }
}
