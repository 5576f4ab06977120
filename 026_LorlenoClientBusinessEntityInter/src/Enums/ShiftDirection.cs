/*
 * Gives the direction for ITemplate.MoveIdentity as a signed unit value.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    public enum ShiftDirection
    {
        Up = -1,
        Down = 1
    }
}
