/*
 * Describes one asset as serialized to JSON: identifying strings, numeric measures, classification
 * fields and four collections of per-asset data. Each collection is declared as an interface and
 * paired with its concrete contract through JsonInterfaceConverter. Unlike the analysis root, none
 * of the constructors here replace missing collections with empty lists.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation.Parameter;
using MITEZA.Simulation.Object.Implementation.Service;
using MITEZA.Simulation.Object.Implementation.Treatment;
using MITEZA.Simulation.Object.Interface;
using MITEZA.Simulation.Object.Interface.Parameter;
using MITEZA.Simulation.Object.Interface.Service;
using MITEZA.Simulation.Object.Interface.Treatment;

namespace MITEZA.Simulation.Object.Implementation
{
    public class AssetContract : IAsset
    {
        /// <summary>
        /// Takes only the four collections; Json.NET fills the remaining properties through their
        /// setters. A null argument is stored as null, so code reading an asset must allow for
        /// missing collections.
        /// </summary>
        [JsonConstructor]
        public AssetContract(
            IEnumerable<ServiceDataContract> serviceData,
            IEnumerable<TypeDataContract> typeData,
            IEnumerable<EnvironmentParameterContract> environmentUsages,
            IEnumerable<ExtraFieldContract> extraFields)
        {
            ServiceData = serviceData;
            TypeData = typeData;
            EnvironmentUsages = environmentUsages;
            ExtraFields = extraFields;
        }

        /// <summary>
        /// Sets only the unique ID and network measure; every collection stays null and every other
        /// property keeps its default.
        /// </summary>
        public AssetContract(string uniqueId, double networkMeasure)
        {
            UniqueAssetID = uniqueId;
            NetworkMeasure = networkMeasure;
        }

        /// <summary>
        /// Leaves every property at its default, including null collections.
        /// </summary>
        public AssetContract()
        {
        }

        [JsonProperty(PropertyName = "uid")]
        public string UniqueAssetID { get; set; }

        [JsonProperty(PropertyName = "aid")]
        public string AssetID { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string AssetName { get; set; }

        [JsonProperty(PropertyName = "nm")]
        public double NetworkMeasure { get; set; }

        [JsonProperty(PropertyName = "rv")]
        public double AssetValue { get; set; }

        /// <summary>
        /// UnitCostVariationID and LifeCycleVariationID are the only string properties in this
        /// class read and written through JsonAutoStringInternConverter; every other string uses
        /// default handling.
        /// </summary>
        [JsonProperty(PropertyName = "ucv")]
        [JsonConverter(typeof(JsonAutoStringInternConverter))]
        public string UnitCostVariationID { get; set; }

        [JsonProperty(PropertyName = "lcv")]
        [JsonConverter(typeof(JsonAutoStringInternConverter))]
        public string LifeCycleVariationID { get; set; }

        /// <summary>
        /// Nullable, so a missing or null "cof" value stays null rather than becoming 0.
        /// </summary>
        [JsonProperty(PropertyName = "cof")]
        public int? CoF { get; set; }

        [JsonProperty(PropertyName = "acls")]
        public string AssetClass { get; set; }
        
        [JsonProperty(PropertyName = "ascls")]
        public string AssetSubClass { get; set; }

        [JsonProperty(PropertyName = "atp")]
        public string AssetType { get; set; }

        [JsonProperty(PropertyName = "astp")]
        public string AssetSubType { get; set; }
        
        [JsonProperty(PropertyName = "acritc")]
        public string AssetCriticality { get; set; }

        [JsonProperty(PropertyName = "ahr")]
        public string Hierarchy { get; set; }

        [JsonProperty(PropertyName = "loct")]
        public string Location { get; set; }

        /// <summary>
        /// LocationValue is a number serialized on its own, separate from the Location string.
        /// </summary>
        [JsonProperty(PropertyName = "loctv")]
        public double LocationValue { get; set; }

        /// <summary>
        /// The JSON key "sc_dt" holds the service data for this asset, deserialized as
        /// ServiceDataContract items.
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IServiceData, ServiceDataContract>))]
        [JsonProperty(PropertyName = "sc_dt")]
        public IEnumerable<IServiceData> ServiceData { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<ITypeData, TypeDataContract>))]
        [JsonProperty(PropertyName = "tf_dt")]
        public IEnumerable<ITypeData> TypeData { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<IEnvironmentParameter, EnvironmentParameterContract>))]
        [JsonProperty(PropertyName = "env")]
        public IEnumerable<IEnvironmentParameter> EnvironmentUsages { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<IExtraField, ExtraFieldContract>))]
        [JsonProperty(PropertyName = "extras")]
        public IEnumerable<IExtraField> ExtraFields { get; set; }
    }
}
