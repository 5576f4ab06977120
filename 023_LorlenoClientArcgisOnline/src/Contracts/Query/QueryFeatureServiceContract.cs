/*
 * Receives the description of a whole feature service, which
 * WebClientHelper.QueryFeatureServiceInfo deserializes. The layers and tables lists both use
 * LayerContract, so a table entry has the same shape as a layer entry. Error details arrive
 * through the inherited error property.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Query
{
    public class QueryFeatureServiceContract : ErrorContract
    {
        public double currentVersion { get; set; }

        public string serviceDescription { get; set; }

        public string mapName { get; set; }

        public string description { get; set; }

        public string copyrightText { get; set; }

        public bool supportsDynamicLayers { get; set; }

        public List<LayerContract> layers { get; set; }

        public List<LayerContract> tables { get; set; }

        public SpatialReferenceContract spatialReference { get; set; }

        public bool singleFusedMapCache { get; set; }

        public ExtentContract initialExtent { get; set; }

        public ExtentContract fullExtent { get; set; }

        public double minScale { get; set; }

        public double maxScale { get; set; }

        public string units { get; set; }

        public string supportedImageFormatTypes { get; set; }

        public DocumentInfoContract documentInfo { get; set; }

        public string capabilities { get; set; }

        public string supportedQueryFormats { get; set; }

        public bool exportTilesAllowed { get; set; }

        /// <summary>
        /// This is a non-nullable int, so a missing value and zero look the same.
        /// </summary>
        public int maxRecordCount { get; set; }

        public int maxImageHeight { get; set; }

        public int maxImageWidth { get; set; }

        public string tileServers { get; set; }

        public string supportedExtensions { get; set; }
    }
}
