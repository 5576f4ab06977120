/*
 * A service id with Min and Max bounds and an Na flag.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface IServiceSituationItem
    {
        string ServiceId { get; set; }
        double Min { get; set; }
        double Max { get; set; }
        bool Na { get; set; }
    }
}
