using Newtonsoft.Json;
using MITEZA.Simulation.Object.Interface.Treatment;
using System;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Implementation.Treatment
{
    /// <summary>
    /// Serializable contract class for the TypeSituationItem Interface
    /// </summary>
    public class TypeSituationItemContract : ITypeSituationItem
    {
        /// <summary>
        /// initializes an instance of the <see cref="TypeSituationItemContract" /> class.
        /// Default Constructor
        /// </summary>
        public TypeSituationItemContract() { Scores = new List<int>().ToArray(); }
        /// <summary>
        /// gets or sets the identifier
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string TypeId { get; set; }

        /// <summary>
        /// gets or sets the on states
        /// </summary>
        [JsonProperty(PropertyName = "states")]
        public int[] Scores { get; set; }
    }
}
