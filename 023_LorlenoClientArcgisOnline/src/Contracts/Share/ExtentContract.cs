/*
 * Bounding box from minimum to maximum x and y, in the given spatial reference.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public class ExtentContract
	{
		public double xmin { get; set; }

		public double ymin { get; set; }

		public double xmax { get; set; }

		public double ymax { get; set; }

		public SpatialReferenceContract spatialReference { get; set; }
	}
}
