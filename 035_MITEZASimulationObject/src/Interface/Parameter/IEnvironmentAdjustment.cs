/*
 * Records an impact value for one asset and one environment parameter Guid, together with an
 * activity string.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Parameter
{
    public interface IEnvironmentAdjustment
    {
        string AssetUniqueId { get; set; }
        Guid EnvParamId { get; set; }
        string Activity { get; set; }
        double Impact { get; set; }
    }
}
