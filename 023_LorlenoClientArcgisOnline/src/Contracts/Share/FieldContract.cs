/*
 * Field schema sent to or read from the service; type serialises as its enum name, length stays
 * null when unset, and CoreFieldType is local-only and never serialised.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public class FieldContract
	{
		public string name { get; set; }

		[JsonConverter(typeof(StringEnumConverter))]
		public esriFieldType type { get; set; }

		public string alias { get; set; }

		public string sqlType { get; set; }

		public bool nullable { get; set; }

		public bool editable { get; set; }

		public object domain { get; set; }

		public object defaultValue { get; set; }

		public int? length { get; set; }

		[JsonIgnore]
		public CoreFieldTypeEnum CoreFieldType { get; set; }
	}
}
