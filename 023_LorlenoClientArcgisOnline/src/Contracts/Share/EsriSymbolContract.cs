/*
 * Symbol JSON shared by marker, line and fill kinds; type and style serialise as enum names, while
 * size, angle, width and outline each suit one kind and stay null otherwise.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public class EsriSymbolContract
	{
		[JsonConverter(typeof(StringEnumConverter))]
		public SymbolTypeEnum type { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public SymbolStyleEnum style { get; set; }

		public List<int> color { get; set; }

		public int? angle { get; set; }

		public int? size { get; set; }

		public double? width { get; set; }

		public EsriSymbolContract outline { get; set; }
	}
}
