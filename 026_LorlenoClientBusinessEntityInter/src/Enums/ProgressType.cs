/*
 * Lists progress states; Yes is 0, so an unset value reads as Yes.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    public enum ProgressType
    {
        Yes = 0,
        No = 1,
        InProgress = 2,
        JustCommenced = 3
    }
}
