/*
 * Empty type that DataComponentFacade uses only to reach this assembly for the migration manager.
 */
namespace Lorleno.Client.MyPredictor.Data.Migration.Record
{
    public class Mark
    {
    }
}
