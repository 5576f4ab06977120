/*
 * A double weight attached to one service id.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Simulation
{
    public interface IServicesWeight
    {
        string ServiceId { get; set; }
        double Weight { get; set; }
    }
}
