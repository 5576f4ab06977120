/*
 * Renderer JSON for drawing info; type is written as its enum name, and a uniqueValue renderer
 * picks a symbol from uniqueValueInfos by field1's value, else defaultSymbol with defaultLabel.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public class EsriRendererContract
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public RendererTypeEnum type { get; set; }

		public string field1 { get; set; }

		public List<UniqueValueInfoContract> uniqueValueInfos { get; set; }

		public EsriSymbolContract defaultSymbol { get; set; }

		public string defaultLabel { get; set; }
	}
}
