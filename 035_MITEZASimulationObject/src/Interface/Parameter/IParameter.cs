/*
 * A grouped parameter with a unit and a hierarchy, holding its unit price, inflation and annual
 * growth as doubles.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Parameter
{
    public interface IParameter
    {
        string Id { get; set; }
        string Group { get; set; }
        string Name { get; set; }
        string Unit { get; set; }
        int Hierarchy { get; set; }
        double UnitPrice { get; set; }
        double Inflation { get; set; }
        double AnnualGrowth { get; set; }
    }
}
