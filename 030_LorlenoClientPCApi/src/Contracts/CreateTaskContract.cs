using Newtonsoft.Json;
using System;

namespace Lorleno.Client.PCApi.Contracts
{
    /// <summary>
    /// The request body for creating a task under a simulation.
    /// </summary>
    public class CreateTaskContract
    {
        // Data Snapshot File ID
        [JsonProperty(PropertyName = "ds_id")]
        public Guid DataSnapshotFid { get; set; }

        // Sim Settings File ID
        [JsonProperty(PropertyName = "ss_id")]
        public Guid SimSettingsFid { get; set; }

        // User supplied comment related to the simulation. (overridden user editable)
        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        // Count of assets in the file selected for simulation. (asset in data snapshot)
        [JsonProperty(PropertyName = "asset_count")]
        public int AssetCount { get; set; }

        // Count of treatments defined in file selected for simulation. (treatment in simulation settings)
        [JsonProperty(PropertyName = "treatment_count")]
        public int TreatmentCount { get; set; }

        // Count of assets selected by filters defined in file selected for simulation. (treatment filter in simulation settings)
        [JsonProperty(PropertyName = "tf_count")]
        public int TreatmentFilterCount { get; set; }

        // Count of conditional services defined in file selected for simulation.
        [JsonProperty(PropertyName = "sc_count")]
        public int ServiceCount { get; set; }

        // For Simple budget analysis, number of years to analyse (simulation_years setting). (simulation settings)
        [JsonProperty(PropertyName = "total_years")]
        public int TotalYears { get; set; }

        // For Simple budget analysis, total budget available across years. (annual_budget)
        [JsonProperty(PropertyName = "total_budget")]
        public double TotalBudget { get; set; }

        // For Simple budget analysis, total budget available across network measures. (network_measure)
        [JsonProperty(PropertyName = "total_nm")]
        public double TotalNetworkMeasure { get; set; }
    }
}
