/*
 * Holds one entry of a service distribution: a service ID and an integer score, with an asset
 * count and a network-measure total.
 */
using System;
using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.TransformData;

namespace MITEZA.Simulation.Object.Implementation
{
    public class ServiceDistributionContract : IServiceDistribution
    {
        public ServiceDistributionContract()
        {

        }

        /// <summary>
        /// Sets only the service ID and score; TotalAsset and TotalNetworkMeasure stay 0 until
        /// assigned.
        /// </summary>
        public ServiceDistributionContract(string serviceId, int score)
        {
            ServiceId = serviceId;
            Score = score;
        }

        [JsonProperty(PropertyName = "sc_id")]
        public string ServiceId { get; set; }

        [JsonProperty(PropertyName = "state")]
        public int Score { get; set; }
        
        [JsonProperty(PropertyName = "a_count")]
        public int TotalAsset { get; set; }

        [JsonProperty(PropertyName = "total_nm")]
        public double TotalNetworkMeasure { get; set; }
    }
}
