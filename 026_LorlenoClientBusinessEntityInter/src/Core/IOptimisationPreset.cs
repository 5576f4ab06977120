/*
 * Declares a described optimisation preset of a template that can be tied to a simulation. It owns
 * per-year and per-service preset lists, which grow only through its two Add methods.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IOptimisationPreset : ILorlenoPersistentObject, ISupportValidation
    {
        string Description { get; set; }
        ITemplate Template { get; }
        IEnumerable<IOptimisationPreYearPreset> OptimisationPreYearPresets { get; }
        IEnumerable<IOptimisationPreServicePreset> OptimisationPreServicePresets { get; }
        ISimulation Simulation { get; set; }
        /// <summary>
        /// Neither Add method takes arguments, so the new entry's values must be set afterwards
        /// through its own setters.
        /// </summary>
        IOptimisationPreYearPreset AddOptimisationPreYearPresets();
        IOptimisationPreServicePreset AddOptimisationPreServicePresets();
    }

    /// <summary>
    /// Only three properties get a constant here; the two preset collections have none.
    /// </summary>
    public struct OptimisationPresetProperties
    {
        public const string Template = "Template";
        public const string Simulation = "Simulation";
        public const string Description = "Description";
    }
}
