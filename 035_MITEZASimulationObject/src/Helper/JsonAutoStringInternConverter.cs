using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace MITEZA.Simulation.Object.Helper
{
	/// <summary>
	/// Deserialises string properties marked with this converter and passes each result through
	/// string.Intern, so repeated ids share one instance. It is read-only: CanWrite is false, and
	/// writing or CanConvert throws.
	/// </summary>
	public class JsonAutoStringInternConverter : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			throw new NotSupportedException();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// A JSON null becomes null without calling Intern, which would throw on null.
			if (reader.TokenType == JsonToken.Null)
				return null;

			// Non-string tokens such as the number 42 are loaded as a JToken and cast to the
			// string "42" before interning.
			return string.Intern(reader.TokenType == JsonToken.String ?
                    (string)reader.Value :
                    (string)JToken.Load(reader));
		}

		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			throw new NotSupportedException();
		}
	}
}
