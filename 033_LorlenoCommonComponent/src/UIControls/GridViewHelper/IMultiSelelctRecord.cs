namespace Lorleno.Common.Component.UIControls.GridViewHelper
{
    /// <summary>
    /// A grid record that users pick among others by checking it.
    /// </summary>
    public interface IMultiSelelctRecord
    {
        string UniqueName { get; }

        bool IsChecked { get; set; }
    }
}
