/*
 * Pairs a year number with an asset unique id for exclusion.
 */
using System;

namespace MITEZA.Simulation.Object.Interface
{
    public interface IYearExcludeAssetPair
    {
        int Year { get; set; }
        string AssetUniqueId { get; set; }
    }
}
