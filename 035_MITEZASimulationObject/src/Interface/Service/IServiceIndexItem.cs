/*
 * One weighted entry in a service index, naming a service id.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Service
{
    public interface IServiceIndexItem
    {
        int Weight { get; set; }
        string ServiceId { get; set; }
    }
}
