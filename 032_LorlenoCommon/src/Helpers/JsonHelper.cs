/*
 * Thin wrappers over Json.NET's JsonConvert with its default settings, turning objects into JSON
 * text and back.
 */
using Newtonsoft.Json;

namespace Lorleno.Common.Helpers
{
	public static class JsonHelper
	{
		public static string Serialize(object value)
		{
			return JsonConvert.SerializeObject(value);
		}

		public static T Deserialize<T>(string json)
		{
			return JsonConvert.DeserializeObject<T>(json);
		}
	}
}
