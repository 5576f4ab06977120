/*
 * A named degradation pattern with id and description, whose states are exposed as an enumerable
 * with no setter.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface.Degradation
{
    public interface IDegPatternContract
    {
        string Oid { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        IEnumerable<IDegStateContract> DegStates { get; }
    }
}
