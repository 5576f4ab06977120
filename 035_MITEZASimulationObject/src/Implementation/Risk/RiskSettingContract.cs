using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation.Service;
using MITEZA.Simulation.Object.Interface.Risk;
using MITEZA.Simulation.Object.Interface.Service;

namespace MITEZA.Simulation.Object.Implementation.Risk
{
    /// <summary>
    /// Holds the JSON contract for risk settings. It links an IServiceIndex used as LofIndex, a
    /// list of Lof values, and CoF minimum and maximum bounds. Both constructors start LofValues as
    /// an empty array, so it is non-null unless the JSON sets it to null.
    /// </summary>
    public class RiskSettingContract : IRiskSettings
    {
        [JsonConstructor]
        public RiskSettingContract(ServiceIndexContract si)
        {
            LofValues = new int[0];
            LofIndex = si;
        }

        /// <summary>
        /// Leaves LofIndex null.
        /// </summary>
        public RiskSettingContract()
        {
            LofValues = new int[0];
        }

        [JsonConverter(typeof(JsonInterfaceConverter<IServiceIndex, ServiceIndexContract>))]
        [JsonProperty(PropertyName = "lof_index")]
        public IServiceIndex LofIndex { get; set; }

        [JsonProperty(PropertyName = "lofs")]
        public int[] LofValues { get; set; }

        [JsonProperty(PropertyName = "cof_min")]
        public int CoFMin { get; set; }

        [JsonProperty(PropertyName = "cof_max")]
        public int CoFMax { get; set; }
    }
}
