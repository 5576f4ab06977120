using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Risk;

namespace MITEZA.Simulation.Object.Implementation.Risk
{
    /// <summary>
    /// Holds one labelled risk rating band, with an integer minimum and maximum and a hierarchy
    /// position.
    /// </summary>
    public class RiskRatingContract : IRiskRating
    {
        [JsonProperty(PropertyName = "hr")]
        public int Hierarchy { get; set; }

        [JsonProperty(PropertyName = "label")]
        public string RatingLabel { get; set; }

        [JsonProperty(PropertyName = "min")]
        public int Min { get; set; }

        [JsonProperty(PropertyName = "max")]
        public int Max { get; set; }
    }
}
