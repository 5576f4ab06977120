namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	/// <summary>
	/// Loose geometry shape. Which members are set depends on the geometry kind.
	/// </summary>
	public class GeometryContract
	{
		/// <summary>
		/// Path arrays for polyline geometry, left untyped.
		/// </summary>
		public object paths { get; set; }

		/// <summary>
		/// Ring arrays for polygon geometry, left untyped.
		/// </summary>
		public object rings { get; set; }

		/// <summary>
		/// Point arrays for multipoint geometry, left untyped.
		/// </summary>
		public object points { get; set; }

		/// <summary>
		/// X value (for Point geometry)
		/// </summary>
		public object x { get; set; }

		/// <summary>
		/// Y value (for Point geometry)
		/// </summary>
		public object y { get; set; }

		/// <summary>
		/// The xmin value, providing a minimum bounding x (for Envelope geometry)
		/// http://www.esri.com/library/whitepapers/pdfs/the-esri-rest-api.pdf
		/// Geojson specifies that an envelope shoudl be projection agnostic
		/// </summary>
		public object xmin { get; set; }
	}
}
