/*
 * A service type with an id, a name, display labels and a hierarchy position.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Service
{
    public interface IServiceType
    {
        string Id { get; set; }
        string Name { get; set; }
        string[] Labels { get; set; }
        int Hierarchy { get; set; }
    }
}
