/*
 * Names the two trigger options, and each one carries its display text in a Description attribute.
 */
using System;

namespace MITEZA.Simulation.Object.Enum
{
    public enum TriggerOption
    {
        [System.ComponentModel.Description("Native Scale")]
        NativeScale,
        [System.ComponentModel.Description("Service State")]
        Score
    }
}
