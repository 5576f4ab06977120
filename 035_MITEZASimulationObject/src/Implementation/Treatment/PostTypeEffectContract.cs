using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Treatment;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the PostTypeEffect Interface
    /// </summary>
    public class PostTypeEffectContract : IPostTypeEffect
    {
        /// <summary>
        /// gets or sets the type identifier
        /// </summary>
        [JsonProperty(PropertyName = "tf_id")]
        public string TypeId { get; set; }

        /// <summary>
        /// gets or sets the post score
        /// </summary>
        [JsonProperty(PropertyName = "post")]
        public int PostScore { get; set; }
    }
}
