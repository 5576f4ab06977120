/*
 * One degradation state, holding a double score, an integer hierarchy, two percentages and an Ns
 * value.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Degradation
{
    public interface IDegStateContract
    {
        double Score { get; set; }
        int Hierarchy { get; set; }
        double RulPercentage { get; set; }
        double SpPercentage { get; set; }
        double Ns { get; set; }
    }
}
