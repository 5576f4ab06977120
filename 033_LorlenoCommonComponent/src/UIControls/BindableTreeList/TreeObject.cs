namespace Lorleno.Common.Component.UIControls.BindableTreeList
{
    /// <summary>
    /// A node of a bindable tree list, as the licence settings model lists them.
    /// </summary>
    public class TreeObject
    {
    }
}
