using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Treatment;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the PostServiceEffect Interface
    /// </summary>
    public class PostServiceEffectContract : IPostServiceEffect
    {
        /// <summary>
        /// gets or sets the service identifier
        /// </summary>
        [JsonProperty(PropertyName = "sc_id")]
        public string ServiceId { get; set; }

        /// <summary>
        /// gets or sets the post degradation profile
        /// </summary>
        [JsonProperty(PropertyName = "post_dp")]
        public string PostDegradationProfile { get; set; }
    }
}
