/*
 * Ties a rate and a hierarchy to a budget source by Guid, and holds the per-treatment allocation
 * entries under it.
 */
using System;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface.Funding
{
    public interface IBudgetAllocation
    {
        double Rate { get; set; }
        Guid BudgetSourceId { get; set; }
        int Hierarchy { get; set; }
        IEnumerable<ITreatmentAllocation> TreatmentAllocation { get; set; }
    }
}
