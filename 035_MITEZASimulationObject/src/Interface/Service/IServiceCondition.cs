/*
 * A service condition definition with an id, a name, a hierarchy, a weight and UL. It also carries
 * per-score cost records, lifecycle variations, a degradation profile name with an integer
 * strategy, and a set of labels.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MITEZA.Simulation.Object.Interface.Variation;

namespace MITEZA.Simulation.Object.Interface.Service
{
    public interface IServiceCondition
    {
        string Id { get; set; }
        string Name { get; set; }
        IEnumerable<IVariation> LifeCycleVariations { get; set; }
        IEnumerable<ICostRecord> ScoreCosts { get; set; }
        int Hierarchy { get; set; }
        int Weight { get; set; }
        int UL { get; set; }
        string DegradationProfileName { get; set; }
        int DegradationStrategy { get; set; }
        string[] Labels { get; set; }
    }
}
