/*
 * An impact value keyed by a string id.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface ITreatmentImpact
    {
        string Id { get; set; }
        double Impact { get; set; }
    }
}
