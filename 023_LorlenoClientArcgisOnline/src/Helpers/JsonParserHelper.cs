using Newtonsoft.Json;

namespace Lorleno.Client.ArcgisOnline.Helpers
{
    /// <summary>
    /// Writes and reads the JSON the feature services exchange. Null members are left out of the
    /// request; unknown members of a reply are ignored.
    /// </summary>
    public static class JsonParserHelper
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            MissingMemberHandling = MissingMemberHandling.Ignore
        };

        public static string Serialize<T>(T value)
        {
            return JsonConvert.SerializeObject(value, Settings);
        }

        /// <summary>
        /// Returns default(T) for an empty text or one that is not JSON of that shape.
        /// </summary>
        public static T Deserialize<T>(this string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return default(T);
            }
            try
            {
                return JsonConvert.DeserializeObject<T>(json, Settings);
            }
            catch (JsonException ex)
            {
                Logger.WriteException(ex);
                return default(T);
            }
        }
    }
}
