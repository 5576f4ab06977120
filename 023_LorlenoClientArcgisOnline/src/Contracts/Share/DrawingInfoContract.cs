namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	/// <summary>
	/// Rendering settings for a feature layer.
	/// </summary>
	public class DrawingInfoContract
	{
		/// <summary>
		/// The Symbols class builds a unique-value renderer for this.
		/// </summary>
		public EsriRendererContract renderer { get; set; }

		/// <summary>
		/// Value from 0-100. Denotes the transparency of the features
		/// </summary>
		public int transparency { get; set; }
	}
}
