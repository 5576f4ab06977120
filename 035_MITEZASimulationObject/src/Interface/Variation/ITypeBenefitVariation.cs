/*
 * A variance for one treatment filter id at one integer score.
 */
using System;
using MITEZA.Simulation.Object.Interface.Treatment;

namespace MITEZA.Simulation.Object.Interface.Variation
{
    public interface ITypeBenefitVariation
    {
        string TreatmentFilterId { get; set; }
        int Score { get; set; }
        double Variance { get; set; }
    }
}
