/*
 * Assets with their totals and a nested distribution map, keyed first by a service id string and
 * then by an integer score.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface.TransformData
{
    public interface ITransformData
    {
        IEnumerable<IAsset> Assets { get; set; }
        int TotalAssets { get; set; }
        double TotalNetworkMeasures { get; set; }
        Dictionary<string, Dictionary<int, IServiceDistribution>> ServiceDistribution { get; set; }
    }
}
