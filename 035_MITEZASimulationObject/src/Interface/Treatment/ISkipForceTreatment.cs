/*
 * The years in which forcing is skipped for one treatment id.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface ISkipForceTreatment
    {
        string TreatmentId { get; set; }
        int[] Years { get; set; }
    }
}
