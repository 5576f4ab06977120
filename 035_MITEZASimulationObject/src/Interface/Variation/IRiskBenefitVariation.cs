/*
 * A variance tied to a range bounded by MinCof and MaxCof.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Variation
{
    public interface IRiskBenefitVariation
    {
        double MaxCof { get; set; }
        double MinCof { get; set; }
        double Variance { get; set; }
    }
}
