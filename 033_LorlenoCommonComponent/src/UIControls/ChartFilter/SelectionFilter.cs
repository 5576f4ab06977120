namespace Lorleno.Common.Component.UIControls.ChartFilter
{
    /// <summary>
    /// A named entry of a chart filter.
    /// </summary>
    public class SelectionFilter : ISelectionFilter
    {
        public SelectionFilter(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
