/*
 * Well-known id of a coordinate system, plus its latest equivalent id.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public class SpatialReferenceContract
	{
		public int wkid { get; set; }

		public int latestWkid { get; set; }
	}
}
