/*
 * One simulation year, holding its number, its budget, the environment adjustments for assets and
 * parameters, and that year's budget allocations.
 */
using System;
using System.Collections.Generic;
using MITEZA.Simulation.Object.Interface.Funding;
using MITEZA.Simulation.Object.Interface.Parameter;

namespace MITEZA.Simulation.Object.Interface
{
    public interface IYear
    {
        int YearNum { get; set; }
        double Budget { get; set; }
        IEnumerable<IEnvironmentAdjustment> EnvironmentAdjustments { get; set; }
        IEnumerable<IBudgetAllocation> BudgetAllocations { get; set; }
    }
}
