using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    /// <summary>
    /// Denote mapping type.
    /// </summary>
    public enum MappingType
    {
        /// <summary>
        /// Later members take implicit values 1 to 6, for example Required_Optional is 6. Inserting
        /// a member shifts every value after it.
        /// </summary>
        Required =0,
        [Description("Optional")]
        Optionial,
        Extra,
        Service,
        Treatment_Filter,
        Environmental_Parameters,
        Required_Optional,
        /// <summary>
        /// The names the mapping classes and views use. The stored kinds keep the numbers above
        /// (Degradation Ranking is stored as 6, RequiredOptionalMapping; type-2 rows are the extra
        /// columns); the kinds that have no number above get their own.
        /// </summary>
        RequiredMapping = Required,
        [Description("Optional")]
        OptionalMapping = Optionial,
        ExtraMapping = Extra,
        RequiredOptionalMapping = Required_Optional,
        Type = Treatment_Filter,
        ParameterData = Environmental_Parameters,
        Parameter = Environmental_Parameters,
        Spatial = 7,
        LifeCycleVariation = 8,
        Asset = 9,
        Treatment = 10,
        OCI = 11
    }
}
