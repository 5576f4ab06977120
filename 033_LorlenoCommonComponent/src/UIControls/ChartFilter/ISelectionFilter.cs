/*
 * Exposes only a read-only Name string for a selection filter.
 */
namespace Lorleno.Common.Component.UIControls.ChartFilter
{
    public interface ISelectionFilter
    {
        string Name { get; }

    }
}
