/*
 * Exposes a read-only update model, named as server information.
 */
namespace Lorleno.Client.MyPredictor.Views.Update
{
    public interface ICheckUpdateHelper
    {
        UpdateModel ServerInfoModel { get; }
    }
}
