/*
 * Holds the numeric values of a single degradation state, read from short JSON keys.
 */
using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Degradation;

namespace MITEZA.Simulation.Object.Implementation
{
    public class DegradationStateContract : IDegStateContract
    {
        [JsonProperty(PropertyName = "st")]
        public double Score { get; set; }

        /// <summary>
        /// Hierarchy is an integer here; TypeValidator.AllUniqueHierarchy checks integer sets for
        /// duplicates and negatives.
        /// </summary>
        [JsonProperty(PropertyName = "hr")]
        public int Hierarchy { get; set; }

        [JsonProperty(PropertyName = "rul")]
        public double RulPercentage { get; set; }

        [JsonProperty(PropertyName = "sp")]
        public double SpPercentage { get; set; }

        [JsonProperty(PropertyName = "ns")]
        public double Ns { get; set; }
    }
}
