/*
 * Lists the algorithm cores; V3 is 0, so an unset value means V3.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    public enum AlgorithmCoreType
    {
        V3 = 0,
        V2 = 1,
        V2WithCap = 2
    }
}
