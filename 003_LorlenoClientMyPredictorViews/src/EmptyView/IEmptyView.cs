namespace Lorleno.Client.MyPredictor.Views.EmptyView
{
    /// <summary>
    /// The screen shown in place of the welcome screen when the licence check fails.
    /// </summary>
    public interface IEmptyView
    {
    }
}
