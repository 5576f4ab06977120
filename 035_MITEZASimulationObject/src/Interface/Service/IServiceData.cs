/*
 * One asset's reading for a service, with a raw value, a degradation profile, an optional life and
 * a rating date.
 */
using System;

namespace MITEZA.Simulation.Object.Interface.Service
{
    public interface IServiceData
    {
        string Id { get; set; }
        double RawValue { get; set; }
        string DegProfile { get; set; }
        double? Life { get; set; }
        DateTime RatingDate { get; set; }
    }
}
