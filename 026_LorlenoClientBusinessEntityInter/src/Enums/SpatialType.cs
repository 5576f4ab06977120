/*
 * Kinds of spatial data, each with Description text for display; NA, the first member, is the
 * enum's default value.
 */
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    public enum SpatialType
    {
        [Description("NA")]
        NA,
        [Description("Coordinate")]
        Coordinate,
        [Description("WKT")]
        WKT,
        /// <summary>
        /// Display text differs from the member name.
        /// </summary>
        [Description("Esri Layer")]
        AgolFeatureLayer
    }
}
