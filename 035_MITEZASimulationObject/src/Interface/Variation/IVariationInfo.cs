/*
 * The id and name of a variation list.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Variation
{
    public interface IVariationInfo
    {
        string Id { set; get; }
        string Name { set; get; }
    }
}
