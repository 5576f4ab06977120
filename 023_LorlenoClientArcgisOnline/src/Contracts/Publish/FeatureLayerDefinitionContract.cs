using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Cysalix.Common.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	/// <summary>
	/// Table layer definition extended with geometry, extent and drawing settings.
	/// </summary>
	public class FeatureLayerDefinitionContract : TableLayerDefinitionContract, IFeatureLayerDefinition
	{
		public FeatureLayerDefinitionContract()
		{
			// Sets the type to "Feature Layer" from the enum Description.
			this.type = EnumHelper.GetDescription(EsriLayerTypeEnum.FeatureLayer);
		}

		public string type { get; set; }

		/// <summary>
		/// Written as the member name, for example "esriGeometryPolygon".
		/// </summary>
		[JsonConverter(typeof(StringEnumConverter))]
		public esriGeometryType geometryType { get; set; }

		/// <summary>
		/// Specifies whether or not spatial feature updates can be performed. 
		/// When applyEdits is called with a list of new features, 
		/// all features that are allowed to be edited are processed before inaccessible ones are processed. 
		/// Additionally, features with inaccessible geometries will have their geometries set to null 
		/// unless the geometries were unchanged between the existing and new representations, 
		/// in which case they will be treated as identical
		/// </summary>
		public bool allowGeometryUpdates { get; set; }

		/// <summary>
		/// specifies whether or not m-values are enabled in the feature geometry. 
		/// If true, features in the layer have both x,y, and m-coordinates and any geometry point can 
		/// have a M value associated with it.
		/// </summary>
		public bool hasM { get; set; }

		/// <summary>
		/// Indicates if z-values are enabled in the feature geometry. If true, features in the layer 
		/// have both x,y, and z-coordinates and any geometry point can have a Z value associated with it.
		/// </summary>
		public bool hasZ { get; set; }

		/// <summary>
		/// Indicates whether the layer has attachments or not (true | false)
		/// </summary>
		public bool hasAttachments { get; set; }

		/// <summary>
		/// Bounding box of the layer, with its spatial reference.
		/// </summary>
		public ExtentContract extent { get; set; }

		/// <summary>
		/// Specifies renderer and symbols information for this lauyer
		/// </summary>
		public DrawingInfoContract drawingInfo { get; set; }
	}
}
