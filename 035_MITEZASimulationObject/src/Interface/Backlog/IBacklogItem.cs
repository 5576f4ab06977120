/*
 * One backlog entry, pairing an integer state with a double allocation.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Backlog
{
    public interface IBacklogItem
    {
        int State { get; set; }
        double Allocation { get; set; }
    }
}
