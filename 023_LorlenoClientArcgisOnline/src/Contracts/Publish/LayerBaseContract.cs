using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Cysalix.Common.Util;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	/// <summary>
	/// Members shared by all layer definitions.
	/// </summary>
	public class LayerBaseContract : ILayerBase
	{
		public int id { get; set; }

		public string name { get; set; }

		public bool defaultVisibility { get; set; }

		/// <summary>
		/// minScale and maxScale define range for which a layer is considered within scale
		/// if minScale = 0 and maxScale = 0, always within scale
		/// if minScale = 0 and maxScale = non-zero, within scale if current scale <= maxScale
		/// if minScale = non-zero and maxScale = 0, within scale if current scale >= minScale
		/// if minScale = non-zero and maxScale = non-zero, within scale is current scale between min and max scale
		/// </summary>
		public double minScale { get; set; }

		/// <summary>
		/// minScale and maxScale define range for which a layer is considered within scale
		/// if minScale = 0 and maxScale = 0, always within scale
		/// if minScale = 0 and maxScale = non-zero, within scale if current scale <= maxScale
		/// if minScale = non-zero and maxScale = 0, within scale if current scale >= minScale
		/// if minScale = non-zero and maxScale = non-zero, within scale is current scale between min and max scale
		/// </summary>
		public double maxScale { get; set; }
	}

	/// <summary>
	/// Definition of a table layer, which has no geometry.
	/// </summary>
	public class TableLayerDefinitionContract : LayerBaseContract, ITableLayerDefinition
	{
		public TableLayerDefinitionContract()
		{
			// Sets the type to the Description text of the enum member, "Table".
			this.type = EnumHelper.GetDescription(EsriLayerTypeEnum.TableLayer);
		}

		public string type { get; set; }

		/// <summary>
		/// When using ListOfValues, you need to specify which field to display in 
		/// your list (e.g., Address)
		/// </summary>
		public string displayField { get; set; }

		/// <summary>
		/// Description of the feature layer
		///  
		/// found in .../MapServer/layers[index]
		/// </summary>
		public string description { get; set; }

		/// <summary>
		/// Calculate, which is a specific type of update when you're modifi
		/// ing data is available. If supportsCalculate is false, the operationcannot be performed.
		/// </summary>
		public bool supportsCalculate { get; set; }

		/// <summary>
		/// A true value indicates that calculate is supported. 
		/// Default is false (boolean)
		/// </summary>
		public bool supportsTruncate { get; set; }

		/// <summary>
		/// Indicates if the layer can calculate the sum, count, minimum, maximum, standard deviation, 
		/// and variance for the selected fields.
		/// </summary>
		public bool supportsStatistics { get; set; }

		/// <summary>
		/// Supports create and update operations; does not support truncate, editing attachment data, 
		/// or exporting data
		/// </summary>
		public bool supportsAdvancedQueries { get; set; }

		/// <summary>
		/// Default: false
		/// Indicates whether or not ValidateSQL operation is supported.
		/// </summary>
		public bool supportsValidateSql { get; set; }

		/// <summary>
		/// A GlobalID is a 16-byte array which is guaranteed to be a unique identifier across 
		/// space and time. This is supported when supportsApplyEditsWithGlobalIds is true (boolean)
		/// </summary>
		public bool supportsApplyEditsWithGlobalIds { get; set; }

		/// <summary>
		/// Indicates if changes from applyEdits should be applied only if all submitted edits 
		/// succeed (boolean)
		/// </summary>
		public bool supportsRollbackOnFailureParameter { get; set; }

		/// <summary>
		/// Indicates whether the layer data is register as versioned.
		/// </summary>
		public bool isDataVersioned { get; set; }

		/// <summary>
		/// Describes the advanced query capabilities that are supported by this service 
		/// when it supports advanced queries.
		/// 
		/// Used in .../FeatureServer/layers[index]
		/// </summary>
		public AdvancedQueryCapabilitiesContract advancedQueryCapabilities { get; set; }

		/// <summary>
		/// Indicates whether the layer supports standardized queries. Standardized queries limit 
		/// query options to SQL-92 but indicate the possibility to query the features using SQL 
		/// syntax. Standardized queries are used to support ArcGIS Online OGC feature services. 
		/// Query options are specified using SQL syntax of the form <column> <operator> <value> 
		/// (true/false)
		/// </summary>
		public bool useStandardizedQueries { get; set; }

		/// <summary>
		/// Name of column used as object ID name (string)
		/// </summary>
		public string objectIdField { get; set; }

		/// <summary>
		/// Name of column used as global ID name (string)
		/// </summary>
		public string globalIdField { get; set; }

		/// <summary>
		/// List of column names and their properties (array)
		/// </summary>
		public List<FieldContract> fields { get; set; }

		/// <summary>
		/// List of column name indexes and their properties (array)
		/// </summary>
		public List<IndexContract> indexes { get; set; }

		/// <summary>
		/// Describes the output formats supported by the layer (string), as a comma delimited list
		/// e.g. JSON
		/// </summary>
		public string supportedQueryFormats { get; set; }

		/// <summary>
		/// Indicates the maximum number of records that will be returned at once by queries that are
		/// performed against this resource layer (int)
		/// </summary>
		public int maxRecordCount { get; set; }

		/// <summary>
		/// Indicates the standard maximum number of records returned at once and can be increased 
		/// when the maximum record count is exceeded, until the exceedLimitFactor is reached in cases 
		/// where enableMaxRecordCountFactor is true (int)
		/// </summary>
		public int standardMaxRecordCount { get; set; }

		/// <summary>
		/// Indicates the tile maximum record count (int)
		/// </summary>
		public int tileMaxRecordCount { get; set; }

		/// <summary>
		/// Indicates the maximum record count factor (int)
		/// </summary>
		public int maxRecordCountFactor { get; set; }

		/// <summary>
		/// List of operations supported by layer as comma delimited string (string)
		/// </summary>
		public string capabilities { get; set; }

		/// <summary>
		/// Indicates the excess limit multiplyer for the record counts, up to this
		/// limit response size can go around the max record count
		/// </summary>
		public int exceedsLimitFactor { get; set; }
	}
}
