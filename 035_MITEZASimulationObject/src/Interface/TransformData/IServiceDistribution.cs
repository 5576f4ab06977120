/*
 * The asset count and the summed network measure for one service id at one integer score.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.TransformData
{
    public interface IServiceDistribution
    {
        string ServiceId { get; set; }
        int Score { get; set; }
        int TotalAsset { get; set; }
        double TotalNetworkMeasure { get; set; }
    }
}
