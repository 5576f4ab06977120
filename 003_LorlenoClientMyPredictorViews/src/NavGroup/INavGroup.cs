namespace Lorleno.Client.MyPredictor.Views.NavGroup
{
    /// <summary>
    /// A control of the portfolio navigation panel; its actions go through NavGroupPresenter.
    /// </summary>
    public interface INavGroup
    {
    }
}
