/*
 * Holds benefit variances kept in two lists: one keyed by treatment filter and score, the other by
 * CoF range.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface.Variation
{
    public interface IBenefitVariation
    {
        IEnumerable<ITypeBenefitVariation> TypeBenefitVariation { get; set; }
        IEnumerable<IRiskBenefitVariation> RiskBenefitVariation { get; set; }
    }
}
