/*
 * Lists service kinds with implicit values Empty = 0, Type = 1 and Condition = 2.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    public enum ServiceType
    {
        Empty,
        Type,
        Condition
    } ;
}
