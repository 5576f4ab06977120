/*
 * A type id with an array of integer scores.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Treatment
{
    public interface ITypeSituationItem
    {
        string TypeId { get; set; }
        int[] Scores { get; set; }
    }
}
