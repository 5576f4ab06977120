/*
 * Declares a per-year maximum budget entry inside an optimisation preset, with string constants
 * naming its three properties.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IOptimisationPreYearPreset : ILorlenoPersistentObject, ISupportValidation
    {
        IOptimisationPreset PresetIdentity { get; }
        /// <summary>
        /// This is an int, but the service preset holds Year as a string, so matching the two needs
        /// a conversion.
        /// </summary>
        int Year { get; set; }
        double MaxBudget { get; set; }
    }

    public struct OptimisationPreYearPresetProperties
    {
        public const string Year = "Year";
        public const string MaxBudget = "MaxBudget";
        public const string PresetIdentity = "PresetIdentity";
    }
}
