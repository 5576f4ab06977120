/*
 * Root contract for one analysis input. It holds the version, the year count, an inflation rate
 * and the import date, together with every collection the simulation reads: service types,
 * treatments, per-year budgets, parameters, degradation patterns, service conditions and indices,
 * variation lists, the benefit variation and the budget sources. NumYears is a separate integer
 * and does not come from the Years collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MITEZA.Simulation.Object.Interface.Degradation;
using MITEZA.Simulation.Object.Interface.Funding;
using MITEZA.Simulation.Object.Interface.Parameter;
using MITEZA.Simulation.Object.Interface.Service;
using MITEZA.Simulation.Object.Interface.Simulation;
using MITEZA.Simulation.Object.Interface.Treatment;
using MITEZA.Simulation.Object.Interface.Variation;

namespace MITEZA.Simulation.Object.Interface
{
    public interface IAnalysisObject
    {
        string Version { get; set; }
        int NumYears { get; set; }
        double Inflation { get; set; }
        DateTime ImportDate { get; set; }
        IEnumerable<IServiceType> ServiceTypes { get; set; }
        ISimulationInfo SimulationInfo { get; set; }
        IEnumerable<ITreatment> Treatments { get; set; }
        IEnumerable<IYear> Years { get; set; }
        IEnumerable<IParameter> Parameters { get; set; }
        IBenefitVariation BenefitVariation { get; set; }
        IEnumerable<IDegPatternContract> DegradationPatterns { get; set; }
        IEnumerable<IServiceCondition> ServiceConditions { get; set; }
        IEnumerable<IServiceIndex> ServiceIndices { get; set; }
        /// <summary>
        /// Lifecycle and unit cost variation lists both use the IVariationInfo shape, which is only
        /// an id and a name.
        /// </summary>
        IEnumerable<IVariationInfo> LifeCycleVariations { get; set; }
        IEnumerable<IVariationInfo> UnitCostVariations { get; set; }
        IEnumerable<IBudgetSource> BudgetSources { get; set; }
    }
}
