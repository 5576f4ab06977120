/*
 * An asset's integer state for one type id.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Service
{
    public interface ITypeData
    {
        string Id { get; set; }
        int State { get; set; }
    }
}
