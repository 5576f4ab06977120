using Newtonsoft.Json;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Interface.Funding;
using System;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Funding
{
    /// <summary>
    /// Holds the JSON contract for a funding budget source: id, name, hierarchy, raw type number,
    /// description and the treatments it covers. Both constructors leave Treatments non-null, with
    /// an empty list when none is given.
    /// </summary>
    public class BudgetSourceContract : IBudgetSource
    {
        [JsonConstructor]
        public BudgetSourceContract(IEnumerable<BudgetTreatmentContract> treatments)
        {
            Treatments = treatments ?? new List<BudgetTreatmentContract>(0);
        }

        public BudgetSourceContract()
        {
            Treatments = new List<IBudgetTreatmentSource>(0);
        }

        [JsonProperty(PropertyName = "id")]
        public Guid Id { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "hr")]
        public int Hierarchy { get; set; }

        /// <summary>
        /// Stored as a raw int rather than an enum, so callers convert it themselves, for example
        /// with TryGetEnum.
        /// </summary>
        [JsonProperty(PropertyName = "type")]
        public int BudgetType { get; set; }

        [JsonProperty(PropertyName = "desc")]
        public string Description { get; set; }

        /// <summary>
        /// The converter accepts an array of treatment entries or a single entry object.
        /// </summary>
        [JsonConverter(typeof(JsonInterfaceConverter<IBudgetTreatmentSource, BudgetTreatmentContract>))]
        [JsonProperty(PropertyName = "treatments")]
        public IEnumerable<IBudgetTreatmentSource> Treatments { get; set; }
    }
}
