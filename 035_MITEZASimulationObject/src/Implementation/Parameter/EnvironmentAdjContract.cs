using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Parameter;
using System;

namespace MITEZA.Simulation.Object.Implementation.Parameter
{
    /// <summary>
    /// Records how an activity on one asset affects one environmental parameter, with an impact
    /// value that links the asset's unique id to the parameter's Guid.
    /// </summary>
    public class EnvironmentAdjContract : IEnvironmentAdjustment
    {
        [JsonProperty(PropertyName = "a_uid")]
        public string AssetUniqueId { get; set; }

        [JsonProperty(PropertyName = "env_id")]
        public Guid EnvParamId { get; set; }

        [JsonProperty(PropertyName = "activity")]
        public string Activity { get; set; }

        [JsonProperty(PropertyName = "impact")]
        public double Impact { get; set; }
    }
}
