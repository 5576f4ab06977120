/*
 * Receives the description of a single layer, which WebClientHelper.QueryLayerInfo requests from
 * the service URL followed by the layer id. It inherits the error property from ErrorContract, so
 * a failed request deserializes into the same type with error set. The properties cover the
 * layer's identity, edit tracking, supported operations, geometry, scale range, extent, drawing
 * and time settings, fields, indexes and record limits.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Query
{
    public class QueryFeatureLayerContract : ErrorContract
    {
        public double currentVersion { get; set; } 
        
        public int id { get; set; } 

        public string name { get; set; } 

        public string type { get; set; } 

        public string serviceItemId { get; set; } 

        public string displayField { get; set; } 

        public string description { get; set; } 

        public string copyrightText { get; set; } 

        public bool defaultVisibility { get; set; } 

        public EditFieldsInfoContract editFieldsInfo { get; set; } 

        public  EditingInfoContract editingInfo { get; set; }

        public bool isDataVersioned { get; set; }

        public bool supportsCalculate { get; set; }

        public bool supportsTruncate { get; set; }

        public bool supportsAttachmentsByUploadId { get; set; }

        public bool supportsRollbackOnFailureParameter { get; set; }

        public bool supportsStatistics { get; set; }

        public bool supportsAdvancedQueries { get; set; }

        public bool supportsValidateSql { get; set; }

        public bool supportsCoordinatesQuantization { get; set; }

        public bool supportsApplyEditsWithGlobalIds { get; set; }

        public bool supportsMultiScaleGeometry { get; set; }

        public bool hasGeometryProperties { get; set; }

        public GeometryPropertiesContract geometryProperties { get; set; } 

        public AdvancedQueryCapabilitiesContract advancedQueryCapabilities { get; set; }

        public bool useStandardizedQueries { get; set; }

        public string geometryType { get; set; } 

        public double minScale { get; set; } 

        public double maxScale { get; set; } 

        public ExtentContract extent { get; set; }

        public DrawingInfoContract drawingInfo { get; set; }

        public TimeInfoContract timeInfo { get; set; }

        public bool allowGeometryUpdates { get; set; }

        public bool hasAttachments { get; set; }

        public string htmlPopupType { get; set; }

        public bool hasM { get; set; }

        public bool hasZ { get; set; }

        public string objectIdField { get; set; }

        public string globalIdField { get; set; }

        public string typeIdField { get; set; }

        public List<FieldContract> fields { get; set; } 

        public List<IndexContract> indexes { get; set; }

        /// <summary>
        /// The supported formats arrive as one string rather than as a list.
        /// </summary>
        public string supportedQueryFormats { get; set; } 

        public bool hasStaticData { get; set; }

        /// <summary>
        /// These limits are non-nullable ints, so a missing value cannot be told apart from zero.
        /// </summary>
        public int maxRecordCount { get; set; }

        public int standardMaxRecordCount { get; set; }

        public int tileMaxRecordCount { get; set; }

        public int maxRecordCountFactor { get; set; }

        /// <summary>
        /// The layer's capabilities are kept as one string, not split into separate flags.
        /// </summary>
        public string capabilities { get; set; } 
    }
}
