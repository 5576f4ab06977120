/*
 * Bundles the list of risk ratings with one risk settings object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface.Risk
{
    public interface IRiskInfo
    {
        IEnumerable<IRiskRating> RiskRatings { get; set; }
        IRiskSettings RiskSettings { get; set; }
    }
}
