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
        Required_Optional
    }
}
