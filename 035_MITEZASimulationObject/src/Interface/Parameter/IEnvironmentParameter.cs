/*
 * Current usage of one environment parameter, keyed by a string id.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Parameter
{
    public interface IEnvironmentParameter
    {
        string Id { get; set; }
        double CurrentUsage { get; set; }
    }
}
