/*
 * A single description string, serialised as an object with one property.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class UpdateDescriptionContract
	{
		public string description { get; set; }
	}
}
