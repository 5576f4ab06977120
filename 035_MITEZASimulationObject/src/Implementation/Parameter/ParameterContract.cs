using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Parameter;

namespace MITEZA.Simulation.Object.Implementation.Parameter
{
    /// <summary>
    /// Holds the JSON contract for a parameter definition. It carries the group, name and unit, a
    /// hierarchy, a unit price, inflation and annual growth. Each field maps to a short key such as
    /// "prc", "inf" or "grow". Group is kept as free text here, not as the ParameterGroup enum.
    /// </summary>
    public class ParameterContract : IParameter
    {
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        [JsonProperty(PropertyName = "grp")]
        public string Group { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "unit")]
        public string Unit { get; set; }

        [JsonProperty(PropertyName = "hr")]
        public int Hierarchy { get; set; }

        [JsonProperty(PropertyName = "prc")]
        public double UnitPrice { get; set; }

        [JsonProperty(PropertyName = "inf")]
        public double Inflation { get; set; }

        [JsonProperty(PropertyName = "grow")]
        public double AnnualGrowth { get; set; }
    }
}
