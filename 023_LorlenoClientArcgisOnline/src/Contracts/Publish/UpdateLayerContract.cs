/*
 * Request body for UpdateLayer: new name, display field and description.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class UpdateLayerContract
	{
		public string name { get; set; }

		public string displayField { get; set; }

		public string description { get; set; }
	}
}
