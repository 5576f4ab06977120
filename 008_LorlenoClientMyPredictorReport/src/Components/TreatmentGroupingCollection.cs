using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    /// <summary>
    /// One record per treatment grouping, made by the factory in the order of the grouping values.
    /// </summary>
    public class TreatmentGroupingCollection<T>
    {
        public TreatmentGroupingCollection(ITreatmentGroupingFactory<T> factory)
        {
            Map = new Dictionary<TreatmentGroupingType, T>();
            foreach (TreatmentGroupingType type in Enum.GetValues(typeof(TreatmentGroupingType)))
            {
                Map.Add(type, factory.CreateItem(type));
            }
        }

        public Dictionary<TreatmentGroupingType, T> Map { get; private set; }
    }
}
