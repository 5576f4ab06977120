/*
 * A named situation built from service items, which have numeric bounds, and type items, which
 * have score arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface ISituation
    {
        string Name { get; set; }
        string Id { get; set; }
        IEnumerable<IServiceSituationItem> ServiceItems { get; set; }
        IEnumerable<ITypeSituationItem> TypeItems { get; set; }
    }
}
