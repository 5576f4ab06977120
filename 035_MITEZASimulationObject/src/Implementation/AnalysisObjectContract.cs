/*
 * Defines the serializable root object of an analysis, mapping each JSON key to a property. Every
 * collection is typed as an interface and carries a JsonInterfaceConverter attribute pairing that
 * interface with its concrete contract class, so Json.NET is told which converter to use for each
 * property. Both constructors make sure every collection property starts as a list rather than
 * null. The single-object properties SimulationInfo and BenefitVariation get no such default and
 * may be null.
 */
using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation.Funding;
using MITEZA.Simulation.Object.Implementation.Parameter;
using MITEZA.Simulation.Object.Implementation.Service;
using MITEZA.Simulation.Object.Implementation.Simulation;
using MITEZA.Simulation.Object.Implementation.Treatment;
using MITEZA.Simulation.Object.Implementation.Variation;
using MITEZA.Simulation.Object.Interface;
using MITEZA.Simulation.Object.Interface.Degradation;
using MITEZA.Simulation.Object.Interface.Funding;
using MITEZA.Simulation.Object.Interface.Parameter;
using MITEZA.Simulation.Object.Interface.Service;
using MITEZA.Simulation.Object.Interface.Simulation;
using MITEZA.Simulation.Object.Interface.Treatment;
using MITEZA.Simulation.Object.Interface.Variation;
using System;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation
{
    public class AnalysisObjectContract : IAnalysisObject
    {
        /// <summary>
        /// Json.NET builds the object through this constructor. Each collection that arrives as
        /// null becomes an empty list, so code reading the object can enumerate the collections
        /// without null checks.
        /// </summary>
        [JsonConstructor]
        public AnalysisObjectContract(SimulationInfoContract simulationInfo, 
            IEnumerable<ServiceConditionContract> services,
            IEnumerable<ServiceTypeContract> types, 
            IEnumerable<TreatmentContract> treatments, 
            IEnumerable<YearContract> years,
            IEnumerable<ParameterContract> parameters, 
            BenefitVariationContract benefitVariations, 
            IEnumerable<DegradationPatternContract> degPatterns,
            IEnumerable<ServiceIndexContract> serviceIndices, 
            IEnumerable<VariationInfoContract> ucvs, 
            IEnumerable<VariationInfoContract> lcvs,
            IEnumerable<BudgetSourceContract> budgetSources)
        {
            // SimulationInfo and BenefitVariation are stored as given, so a missing value stays
            // null.
            SimulationInfo = simulationInfo;
            ServiceConditions = services ?? new List<ServiceConditionContract>(0);
            ServiceTypes = types ?? new List<ServiceTypeContract>(0);
            Treatments = treatments ?? new List<TreatmentContract>(0);
            Years = years ?? new List<YearContract>(0);
            Parameters = parameters ?? new List<ParameterContract>(0);
            BenefitVariation = benefitVariations;
            DegradationPatterns = degPatterns ?? new List<DegradationPatternContract>(0);
            ServiceIndices = serviceIndices ?? new List<ServiceIndexContract>(0);
            // The parameters arrive as ucvs then lcvs, while the assignments are lcvs then ucvs;
            // each goes to the property of its own name, and mixing up the arguments would swap
            // unit-cost and life-cycle variations.
            LifeCycleVariations = lcvs ?? new List<VariationInfoContract>(0);
            UnitCostVariations = ucvs ?? new List<VariationInfoContract>(0);
            BudgetSources = budgetSources ?? new List<BudgetSourceContract>(0);
        }

        /// <summary>
        /// Leaves Version, SimulationInfo and BenefitVariation null, NumYears and Inflation at 0
        /// and ImportDate at its default, but sets every collection to an empty list, the same as
        /// the JSON constructor does for null input.
        /// </summary>
        public AnalysisObjectContract()
        {
            ServiceConditions = new List<ServiceConditionContract>(0);
            ServiceTypes = new List<ServiceTypeContract>(0);
            Treatments = new List<TreatmentContract>(0);
            Years = new List<YearContract>(0);
            Parameters = new List<ParameterContract>(0);
            DegradationPatterns = new List<DegradationPatternContract>(0);
            ServiceIndices = new List<ServiceIndexContract>(0);
            LifeCycleVariations = new List<VariationInfoContract>(0);
            UnitCostVariations = new List<VariationInfoContract>(0);
            BudgetSources = new List<BudgetSourceContract>(0);
        }

        [JsonProperty(PropertyName = "version")]
        public string Version { get; set; }

        /// <summary>
        /// NumYears is a separate value under "yr"; nothing in this class ties it to the number of
        /// entries in Years.
        /// </summary>
        [JsonProperty(PropertyName = "yr")]
        public int NumYears { get; set; }

        [JsonProperty(PropertyName = "inflation")]
        public double Inflation { get; set; }

        [JsonProperty(PropertyName = "import_date")]
        public DateTime ImportDate { get; set; }

        /// <summary>
        /// The converter attribute works on the interface-typed property, pairing ISimulationInfo
        /// with SimulationInfoContract as the concrete type.
        /// </summary>
        [JsonProperty(PropertyName = "sim_info")]
        [JsonConverter(typeof(JsonInterfaceConverter<ISimulationInfo, SimulationInfoContract>))]
        public ISimulationInfo SimulationInfo { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<IServiceCondition, ServiceConditionContract>))]
        [JsonProperty(PropertyName = "services")]
        public IEnumerable<IServiceCondition> ServiceConditions { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<IServiceType, ServiceTypeContract>))]
        [JsonProperty(PropertyName = "tfilters")]
        public IEnumerable<IServiceType> ServiceTypes { get; set; }

        [JsonProperty(PropertyName = "treatments")]
        [JsonConverter(typeof(JsonInterfaceConverter<ITreatment, TreatmentContract>))]
        public IEnumerable<ITreatment> Treatments { get; set; }

        [JsonProperty(PropertyName = "yr_info")]
        [JsonConverter(typeof(JsonInterfaceConverter<IYear, YearContract>))]
        public IEnumerable<IYear> Years { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<IParameter, ParameterContract>))]
        [JsonProperty(PropertyName = "parms")]
        public IEnumerable<IParameter> Parameters { get; set; }

        [JsonProperty(PropertyName = "bef_var")]
        [JsonConverter(typeof(JsonInterfaceConverter<IBenefitVariation, BenefitVariationContract>))]
        public IBenefitVariation BenefitVariation { get; set; }

        /// <summary>
        /// The converter's first type argument is the property's element interface, here
        /// IDegPatternContract, with DegradationPatternContract as the concrete type.
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IDegPatternContract, DegradationPatternContract>))]
        [JsonProperty(PropertyName = "deg_profiles")]
        public IEnumerable<IDegPatternContract> DegradationPatterns { get; set; }
        
        [JsonConverter(typeof(JsonInterfaceConverter<IServiceIndex, ServiceIndexContract>))]
        [JsonProperty(PropertyName = "service_indices")]
        public IEnumerable<IServiceIndex> ServiceIndices { get; set; }

        /// <summary>
        /// LifeCycleVariations and UnitCostVariations use the same interface and contract pair, so
        /// only the JSON names "lcvs" and "ucvs" tell them apart.
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IVariationInfo, VariationInfoContract>))]
        [JsonProperty(PropertyName = "lcvs")]
        public IEnumerable<IVariationInfo> LifeCycleVariations { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<IVariationInfo, VariationInfoContract>))]
        [JsonProperty(PropertyName = "ucvs")]
        public IEnumerable<IVariationInfo> UnitCostVariations { get; set; }

        [JsonConverter(typeof(JsonInterfaceConverter<IBudgetSource, BudgetSourceContract>))]
        [JsonProperty(PropertyName = "budget_srcs")]
        public IEnumerable<IBudgetSource> BudgetSources { get; set; }
    }
}
