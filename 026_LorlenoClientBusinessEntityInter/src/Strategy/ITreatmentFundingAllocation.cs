/*
 * Contract for one treatment's allocation within a funding strategy: its parent strategy,
 * allocation method, optional rate and minimum rate, and the funding treatment record it applies
 * to.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common;
using System;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy
{
    public interface ITreatmentFundingAllocation
    {
        IFundingStrategy Parent { get; }
        FundingAllocationMethod AllocationMethod { get; set; }
        Nullable<Double> Rate { get; set; }
        Nullable<Double> MinRate { get; set; }
        IFundingTreatmentRecord FundingTreatmentRecord { get;  }
    }
}
