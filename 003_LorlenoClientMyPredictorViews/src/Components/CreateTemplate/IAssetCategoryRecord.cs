/*
 * Category identified by a string Id rather than a Guid, plus a name.
 */
namespace Lorleno.Client.MyPredictor.Views.Components.CreateTemplate
{
    public interface IAssetCategoryRecord
    {
        string Id { get; }
        string Name { get; }
    }
}
