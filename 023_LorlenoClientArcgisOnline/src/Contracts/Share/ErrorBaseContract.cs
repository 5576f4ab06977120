/*
 * Minimal error shape, a numeric code and a description, also used per feature.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public class ErrorBaseContract
	{
		public int code { get; set; }

		public string description { get; set; }
	}
}
