/*
 * Lists region categories; Urban is 0 and is what an unset value holds.
 */
namespace Lorleno.Client.BusinessEntity.Interfaces.Enums
{
    public enum RegionType
    {
        Urban = 0,
        RuralMedium = 1,
        RuralLarge = 2,
        Provincial = 3
    }
}
