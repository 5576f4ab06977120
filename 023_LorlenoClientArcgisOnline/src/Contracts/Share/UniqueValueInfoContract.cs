/*
 * One renderer entry: features whose field value equals value get symbol.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public class UniqueValueInfoContract
	{
		public string label { get; set; }

		public EsriSymbolContract symbol { get; set; }

		public string value { get; set; }
	}
}
