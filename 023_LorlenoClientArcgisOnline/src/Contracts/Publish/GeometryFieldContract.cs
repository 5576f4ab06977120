namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	/// <summary>
	/// Names the geometry column of a layer.
	/// </summary>
	public class GeometryFieldContract
	{
		/// <summary>
		/// name of the geometry column inside the DB layer
		/// </summary>
		public string name { get; set; }
	}
}
