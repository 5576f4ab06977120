using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MITEZA.Simulation.Object.Helper
{
    /// <summary>
    /// Maps each public property name of a type to its JsonProperty name. Every property must carry
    /// JsonPropertyAttribute, or the lookup dereferences null and throws.
    /// </summary>
    public static class JsonFieldNameHelper
    {
        public static Dictionary<string, string> GetJsonPropertyNames(this System.Type type)
        {
            return type.GetProperties().ToDictionary(t => t.Name, t => t.GetCustomAttribute<JsonPropertyAttribute>().PropertyName);
        }
    }
}
