/*
 * Sorts field mappings into seven kinds, from required and optional through service, treatment
 * filter and environmental parameters.
 */
namespace MITEZA.Simulation.Object.Enum
{
    public enum MappingType
    {
        Required = 0,
        Optional = 1,
        Extra = 2,
        Service = 3,
        Treatment_Filter = 4,
        Environmental_Parameters = 5,
        Required_Optional = 6
    }
}
