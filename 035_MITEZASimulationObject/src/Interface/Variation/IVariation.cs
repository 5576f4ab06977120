/*
 * A variance value tied to an id and an integer score.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Variation
{
    public interface IVariation
    {
        string Id { get; set; }
        double Variance { get; set; }
        /// <summary>
        /// Service score 1 to 5
        /// </summary>
        int Score { get; set; }
    }
}
