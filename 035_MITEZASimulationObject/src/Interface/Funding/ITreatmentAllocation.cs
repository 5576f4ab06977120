/*
 * One treatment's share in a budget allocation: rate, minimum rate, an integer method and the
 * treatment Guid.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Funding
{
    public interface ITreatmentAllocation
    {
        double Rate { get; set; }
        double MinRate { get; set; }
        int Method { get; set; }
        Guid TreatmentId { get; set; }
    }
}
