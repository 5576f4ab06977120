/*
 * A free-form field with an id, a display name and a string value.
 */
using System;

namespace MITEZA.Simulation.Object.Interface
{
    public interface IExtraField
    {
        string Id { get; set; }
        string DisplayName { get; set; }
        string Value { get; set; }
    }
}
