/*
 * Builds a map from funding type to one factory-made item, filled in the constructor with a
 * Ceiling entry and then a Floor entry.
 */
using Lorleno.Common;
using System.Collections.Generic;

namespace Lorleno.Client.BusinessEntity.Interfaces
{
    public class FundingTypeCollection<T>
    {
        /// <summary>
        /// The private setter fixes which dictionary is used, but callers can still add or remove
        /// entries; types other than Ceiling and Floor are absent, so indexing them throws
        /// KeyNotFoundException.
        /// </summary>
        public Dictionary<FundingType, T> Map { get; private set; }

        /// <summary>
        /// A null factory throws NullReferenceException at the first CreateItem call.
        /// </summary>
        public FundingTypeCollection(IFundingTypeFactory<T> factory)
        {
            this.Map = new Dictionary<FundingType, T>();

            var type = FundingType.Ceiling;
            Map.Add(type, factory.CreateItem(type));
            
            type = FundingType.Floor;
            Map.Add(type, factory.CreateItem(type));
        }
    }
}
