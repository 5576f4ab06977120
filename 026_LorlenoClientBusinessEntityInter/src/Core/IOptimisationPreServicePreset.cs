/*
 * Declares a per-service target inside an optimisation preset, with string constants naming each
 * property and an enum that classifies Value as Average (1) or Threshold (2).
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IOptimisationPreServicePreset : ILorlenoPersistentObject, ISupportValidation
    {
        IOptimisationPreset PresetIdentity { get; }
        /// <summary>
        /// Year is a string here, while IOptimisationPreYearPreset.Year is an int.
        /// </summary>
        string Year { get; set; }
        IServiceIdentity Service { get; set; }
        /// <summary>
        /// This resolves to the Core.ValueType enum below, not System.ValueType, because names in
        /// the enclosing namespace win over using directives.
        /// </summary>
        ValueType ValueType { get; set; }
        double Value { get; set; }
        string ServiceName { get; set; }
    }

    public struct OptimisationPreServicePresetProperties
    {
        public const string PresetIdentity = "PresetIdentity";
        public const string Year = "Year";
        public const string Service = "Service";
        public const string ServiceName = "ServiceName";
        public const string Value = "Value";
        public const string ValueType = "ValueType";
    }

    public enum ValueType
    {
        Average = 1,
        Threshold = 2
    }
}
