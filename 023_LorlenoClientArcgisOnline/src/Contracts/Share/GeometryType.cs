/*
 * Esri field and geometry type names; where serialised with StringEnumConverter, as in
 * FieldContract and FeatureLayerDefinitionContract, the member name itself is the JSON value, so
 * spelling must not change.
 */
using Newtonsoft.Json;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public enum esriFieldType
	{
		esriFieldTypeInteger,
		esriFieldTypeSmallInteger,
		esriFieldTypeDouble,
		esriFieldTypeSingle,
		esriFieldTypeString,
		esriFieldTypeDate,
		esriFieldTypeGeometry,
		esriFieldTypeOID,
		esriFieldTypeBlob,
		esriFieldTypeGlobalID,
		esriFieldTypeRaster,
		esriFieldTypeGUID,
		esriFieldTypeXML
	}

	/// <summary>
	/// A <see href="http://server:port/arcgis/services/SampleSuburban/Water2/MapServer"/> 
	/// </summary>
	public enum esriGeometryType
	{
		/// <summary>
		/// Symbols.GetRenderer groups these into marker, line and fill kinds; a new member falls to
		/// its marker default unless added to a case.
		/// </summary>
		esriGeometryNull,
		esriGeometryPoint,
		esriGeometryMultipoint,
		esriGeometryLine,
		esriGeometryCircularArc,
		esriGeometryEllipticArc,
		esriGeometryBezier3Curve,
		esriGeometryPath,
		esriGeometryPolyline,
		esriGeometryRing,
		esriGeometryPolygon,
		esriGeometryEnvelope,
		esriGeometryAny,
		esriGeometryBag,
		esriGeometryMultiPatch,
		esriGeometryTriangleStrip,
		esriGeometryTriangleFan,
		esriGeometryRay,
		esriGeometrySphere,
		esriGeometryTriangles
	}
}
