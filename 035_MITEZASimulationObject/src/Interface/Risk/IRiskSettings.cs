/*
 * Risk settings, made of a service index named LofIndex, an integer array LofValues, and integer
 * CoF bounds.
 */
using System;
using MITEZA.Simulation.Object.Interface.Service;

namespace MITEZA.Simulation.Object.Interface.Risk
{
    public interface IRiskSettings
    {
        IServiceIndex LofIndex { get; set; }
        int[] LofValues { get; set; }
        int CoFMin { get; set; }
        int CoFMax { get; set; }
    }
}
