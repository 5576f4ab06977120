using System.Collections.Generic;
using System.ComponentModel;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	/// <summary>
	/// The Description text is the value written to a layer definition's type property.
	/// </summary>
	public enum EsriLayerTypeEnum
	{
		[Description("Table")]
		TableLayer,
		[Description("Feature Layer")]
		FeatureLayer
	}

	/// <summary>
	/// Members shared by all layer definitions.
	/// </summary>
	public interface ILayerBase
	{
		int id { get; set; }

		string name { get; set; }

		bool defaultVisibility { get; set; }

		/// <summary>
		/// minScale and maxScale define range for which a layer is considered within scale
		/// if minScale = 0 and maxScale = 0, always within scale
		/// if minScale = 0 and maxScale = non-zero, within scale if current scale <= maxScale
		/// if minScale = non-zero and maxScale = 0, within scale if current scale >= minScale
		/// if minScale = non-zero and maxScale = non-zero, within scale is current scale between min and max scale
		/// </summary>
		double minScale { get; set; }

		/// <summary>
		/// minScale and maxScale define range for which a layer is considered within scale
		/// if minScale = 0 and maxScale = 0, always within scale
		/// if minScale = 0 and maxScale = non-zero, within scale if current scale <= maxScale
		/// if minScale = non-zero and maxScale = 0, within scale if current scale >= minScale
		/// if minScale = non-zero and maxScale = non-zero, within scale is current scale between min and max scale
		/// </summary>
		double maxScale { get; set; }
	}

	/// <summary>
	/// Contract for table layer definitions.
	/// </summary>
	public interface ITableLayerDefinition : ILayerBase
	{
		/// <summary>
		/// Holds the Description text of an EsriLayerTypeEnum member.
		/// </summary>
		string type { get; set; }
		/// <summary>
		/// When using ListOfValues, you need to specify which field to display in 
		/// your list (e.g., Address)
		/// </summary>
		string displayField { get; set; }

		/// <summary>
		/// Description of the feature layer
		/// 
		/// found in .../MapServer/layers[index]
		/// </summary>
		string description { get; set; }

		/// <summary>
		/// Calculate, which is a specific type of update when you're modifi
		/// ing data is available. If supportsCalculate is false, the operationcannot be performed.
		/// </summary>
		bool supportsCalculate { get; set; }

		/// <summary>
		/// A true value indicates that calculate is supported. 
		/// Default is false (boolean)
		/// </summary>
		bool supportsTruncate { get; set; }

		/// <summary>
		/// Indicates if the layer can calculate the sum, count, minimum, maximum, standard deviation, 
		/// and variance for the selected fields.
		/// </summary>
		bool supportsStatistics { get; set; }

		/// <summary>
		/// Supports create and update operations; does not support truncate, editing attachment data, 
		/// or exporting data
		/// </summary>
		bool supportsAdvancedQueries { get; set; }

		/// <summary>
		/// Default: false
		/// Indicates whether or not ValidateSQL operation is supported.
		/// </summary>
		bool supportsValidateSql { get; set; }

		/// <summary>
		/// A GlobalID is a 16-byte array which is guaranteed to be a unique identifier across 
		/// space and time. This is supported when supportsApplyEditsWithGlobalIds is true (boolean)
		/// </summary>
		bool supportsApplyEditsWithGlobalIds { get; set; }

		/// <summary>
		/// Indicates if changes from applyEdits should be applied only if all submitted edits 
		/// succeed (boolean)
		/// </summary>
		bool supportsRollbackOnFailureParameter { get; set; }

		/// <summary>
		/// Indicates whether the layer data is register as versioned.
		/// </summary>
		bool isDataVersioned { get; set; }

		/// <summary>
		/// Describes the advanced query capabilities that are supported by this service 
		/// when it supports advanced queries.
		/// 
		/// Used in .../FeatureServer/layers[index]
		/// </summary>
		AdvancedQueryCapabilitiesContract advancedQueryCapabilities { get; set; }

		/// <summary>
		/// Indicates whether the layer supports standardized queries. Standardized queries limit 
		/// query options to SQL-92 but indicate the possibility to query the features using SQL 
		/// syntax. Standardized queries are used to support ArcGIS Online OGC feature services. 
		/// Query options are specified using SQL syntax of the form <column> <operator> <value> 
		/// (true/false)
		/// </summary>
		bool useStandardizedQueries { get; set; }

		/// <summary>
		/// Name of column used as object ID name (string)
		/// </summary>
		string objectIdField { get; set; }

		/// <summary>
		/// Name of column used as global ID name (string)
		/// </summary>
		string globalIdField { get; set; }

		/// <summary>
		/// List of column names and their properties (array)
		/// </summary>
		List<FieldContract> fields { get; set; }

		/// <summary>
		/// List of column name indexes and their properties (array)
		/// </summary>
		List<IndexContract> indexes { get; set; }

		/// <summary>
		/// Describes the output formats supported by the layer (string), as a comma delimited list
		/// e.g. JSON
		/// </summary>
		string supportedQueryFormats { get; set; }

		/// <summary>
		/// Indicates the maximum number of records that will be returned at once by queries that are
		/// performed against this resource layer (int)
		/// </summary>
		int maxRecordCount { get; set; }

		/// <summary>
		/// Indicates the standard maximum number of records returned at once and can be increased 
		/// when the maximum record count is exceeded, until the exceedLimitFactor is reached in cases 
		/// where enableMaxRecordCountFactor is true (int)
		/// </summary>
		int standardMaxRecordCount { get; set; }

		/// <summary>
		/// Indicates the tile maximum record count (int)
		/// </summary>
		int tileMaxRecordCount { get; set; }

		/// <summary>
		/// Indicates the maximum record count factor (int)
		/// </summary>
		int maxRecordCountFactor { get; set; }

		/// <summary>
		/// List of operations supported by layer as comma delimited string (string)
		/// </summary>
		string capabilities { get; set; }

		/// <summary>
		/// Indicates the excess limit multiplyer for the record counts, up to this
		/// limit response size can go around the max record count
		/// </summary>
		int exceedsLimitFactor { get; set; }
	}

	/// <summary>
	/// Contract for feature layer definitions, which add geometry and rendering.
	/// </summary>
	public interface IFeatureLayerDefinition : ITableLayerDefinition
	{
		string type { get; set; }
		/// <summary>
		/// Decides the symbol kind that the renderer uses.
		/// </summary>
		esriGeometryType geometryType { get; set; }

		/// <summary>
		/// Specifies whether or not spatial feature updates can be performed. 
		/// When applyEdits is called with a list of new features, 
		/// all features that are allowed to be edited are processed before inaccessible ones are processed. 
		/// Additionally, features with inaccessible geometries will have their geometries set to null 
		/// unless the geometries were unchanged between the existing and new representations, 
		/// in which case they will be treated as identical
		/// </summary>
		bool allowGeometryUpdates { get; set; }

		/// <summary>
		/// specifies whether or not m-values are enabled in the feature geometry. 
		/// If true, features in the layer have both x,y, and m-coordinates and any geometry point can 
		/// have a M value associated with it.
		/// </summary>
		bool hasM { get; set; }

		/// <summary>
		/// Indicates if z-values are enabled in the feature geometry. If true, features in the layer 
		/// have both x,y, and z-coordinates and any geometry point can have a Z value associated with it.
		/// </summary>
		bool hasZ { get; set; }

		/// <summary>
		/// Indicates whether the layer has attachments or not (true | false)
		/// </summary>
		bool hasAttachments { get; set; }
		/// <summary>
		/// Bounding box of the layer.
		/// </summary>
		ExtentContract extent { get; set; }

		/// <summary>
		/// Specifies renderer and symbols information for this lauyer
		/// </summary>
		DrawingInfoContract drawingInfo { get; set; }
	}
}
