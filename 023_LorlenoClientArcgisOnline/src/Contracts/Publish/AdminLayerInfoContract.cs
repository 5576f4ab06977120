namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	/// <summary>
	/// Admin-level details of the table that backs a layer.
	/// </summary>
	public class AdminLayerInfoContract
	{
		/// <summary>
		/// The name of the DB table
		/// </summary>
		public string tableName { get; set; }

		/// <summary>
		/// Spatial column, default located at 'SHAPE'
		/// </summary>
		public GeometryFieldContract geometryField { get; set; }

		/// <summary>
		/// http://resources.arcgis.com/en/help/arcgis-rest-api/index.html#//02r30000001s000000 seems to be 
		/// quite vague about his parameter.
		/// 
		/// it seems to be a comma delimited string of FIELD NAMES
		/// </summary>
		public string xssTrustedFields { get; set; }
	}
}
