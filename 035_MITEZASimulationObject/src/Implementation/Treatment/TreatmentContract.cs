using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation.Variation;
using MITEZA.Simulation.Object.Interface;
using MITEZA.Simulation.Object.Interface.Treatment;
using MITEZA.Simulation.Object.Interface.Variation;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the Treatment Interface
    /// </summary>
    public class TreatmentContract : ITreatment
    {
        /// <summary>
        /// Constructor. Can be tagged for serialization
        /// </summary>
        [JsonConstructor]
        public TreatmentContract(
            IEnumerable<SituationContract> situations,
            IEnumerable<EffectItemContract> effects,
            IEnumerable<VariationContract> variations,
            IEnumerable<YearExcludeAssetPairContract> yearExcludeAssetPairs,
            IEnumerable<ForceTreatmentContract> forceTreatments,
            IEnumerable<VariationContract> treatmentCostVariations,
            IEnumerable<TreatmentImpactContract> impact,
            IEnumerable<PostServiceEffectContract> postServiceEffects,
            IEnumerable<PostTypeEffectContract> postTypeEffects)
        {
            // Each constructor parameter is bound by name to a JSON key, matched
            // case-insensitively. Names such as situations and effects match their keys, but
            // variations, yearExcludeAssetPairs, forceTreatments, treatmentCostVariations, impact,
            // postServiceEffects and postTypeEffects do not match "var", "excl_trts", "frc_trts",
            // "cost_vars", "impacts", "sc_posts" and "tf_posts". For those, Json.NET passes null
            // to the constructor and then fills the property through its setter and converter
            // afterwards.
            Situations = situations;
            // No null fallback is applied to any of the nine collections, so any absent key leaves
            // its property null and consumers must check before enumerating.
            Effects = effects;
            // Variations and TreatmentCostVariations share the VariationContract type but sit
            // under separate keys, so the two lists are never merged when read.
            Variations = variations;
            YearExcludeAssetPairs = yearExcludeAssetPairs;
            ForceTreatments = forceTreatments;
            TreatmentCostVariations = treatmentCostVariations;
            // The parameter is named impact in the singular while the property and key are Impacts
            // and "impacts"; renaming either side alters which path fills the property.
            Impacts = impact;
            PostServiceEffects = postServiceEffects;
            PostTypeEffects = postTypeEffects;
        }

        /// <summary>
        /// Default Constructor
        /// </summary>
        public TreatmentContract()
        {
        }
        /// <summary>
        /// gets or sets the treatment identifier
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; }

        /// <summary>
        /// gets or sets the treatment name
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        /// <summary>
        /// gets or sets the treatment group
        /// </summary>
        [JsonProperty(PropertyName = "group")]
        public int Group { get; set; }

        /// <summary>
        /// gets or sets the treatment hierarchy
        /// </summary>
        [JsonProperty(PropertyName = "hr")]
        public int Hierarchy { get; set; }

        /// <summary>
        /// gets or sets the treatment cost
        /// </summary>
        [JsonProperty(PropertyName = "cost")]
        public double Cost { get; set; }

        /// <summary>
        /// gets or sets the treatment cost for the sustainability process
        /// </summary>
        [JsonProperty(PropertyName = "sus_cost")]
        public double SustainabilityCost { get; set; }

        /// <summary>
        /// gets or sets the percentage of budget to choose the treatment
        /// </summary>
        [JsonProperty(PropertyName = "budget_pct")]
        public double BudgetPct { get; set; }

        /// <summary>
        /// gets or sets the effects
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IEffectItem, EffectItemContract>))]
        [JsonProperty(PropertyName = "effects")]
        public IEnumerable<IEffectItem> Effects { get; set; }

        /// <summary>
        /// gets or sets the situations
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<ISituation, SituationContract>))]
        [JsonProperty(PropertyName = "situations")]
        public IEnumerable<ISituation> Situations { get; set; }

        /// <summary>
        /// gets or sets the variations
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IVariation, VariationContract>))]
        [JsonProperty(PropertyName = "var")]
        public IEnumerable<IVariation> Variations { get; set; }

        /// <summary>
        /// gets or sets the year exclude
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IYearExcludeAssetPair, YearExcludeAssetPairContract>))]
        [JsonProperty(PropertyName = "excl_trts")]
        public IEnumerable<IYearExcludeAssetPair> YearExcludeAssetPairs { get; set; }

        /// <summary>
        /// gets or sets the force treatments
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IForceTreatment, ForceTreatmentContract>))]
        [JsonProperty(PropertyName = "frc_trts")]
        public IEnumerable<IForceTreatment> ForceTreatments { get; set; }

        /// <summary>
        /// gets or sets the treatment cost variations
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IVariation, VariationContract>))]
        [JsonProperty(PropertyName = "cost_vars")]
        public IEnumerable<IVariation> TreatmentCostVariations { get; set; }

        /// <summary>
        /// gets or sets the treatment impacts
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<ITreatmentImpact, TreatmentImpactContract>))]
        [JsonProperty(PropertyName = "impacts")]
        public IEnumerable<ITreatmentImpact> Impacts { get; set; }

        /// <summary>
        /// gets or sets the post service
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IPostServiceEffect, PostServiceEffectContract>))]
        [JsonProperty(PropertyName = "sc_posts")]
        public IEnumerable<IPostServiceEffect> PostServiceEffects { get; set; }

        /// <summary>
        /// gets or sets the post type effects
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IPostTypeEffect, PostTypeEffectContract>))]
        [JsonProperty(PropertyName = "tf_posts")]
        public IEnumerable<IPostTypeEffect> PostTypeEffects { get; set; }

        /// <summary>
        /// gets or sets the unit cost variation identifier
        /// </summary>
        [JsonProperty(PropertyName = "ucv")]
        public string UnitCostVariationId { get; set; }

        /// <summary>
        /// gets or sets the life cycle variation identifier
        /// </summary>
        [JsonProperty(PropertyName = "lfv")]
        public string LifeCycleVariationId { get; set; }
    }
}
