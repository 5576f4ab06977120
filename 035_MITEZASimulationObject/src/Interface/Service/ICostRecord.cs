/*
 * Maintenance cost and user cost for one integer score.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Service
{
    public interface ICostRecord
    {
        int Score { get; set; }
        double MaintenanceCost { get; set; }
        double UserCost { get; set; }
    }
}
