/*
 * Contract for a strategy that pairs a budget with a funding source record, holds an optional
 * rate, and owns per-treatment allocations, each made from a funding treatment record by
 * AddTreatmentAllocation.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common;
using System;
using System.Collections.Generic;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy
{
    public interface IFundingStrategy
    {
        IBudget Budget { get; }
        IFundingSource FundingSourceRecord { get; }
        Nullable<Double> Rate { get; set; }
        IEnumerable<ITreatmentFundingAllocation> TreatmentAllocations { get; }
        ITreatmentFundingAllocation AddTreatmentAllocation(IFundingTreatmentRecord treatmentRecord);
    }
}
