/*
 * A versioned set of assets, with an integer scaling method and an asset count stored next to the
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MITEZA.Simulation.Object.Interface
{
    public interface IAssetData
    {
        string Version { get; set; }
        IEnumerable<IAsset> Assets { get; set; }
        int ScalingMethod { get; set; }
        int AssetCount { get; set; }
    }
}
