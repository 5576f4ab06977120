/*
 * Welcome screen contract with one call that loads recent files.
 */
namespace Lorleno.Client.MyPredictor.Views.WelcomeScreenView
{
    public interface IWelcomeScreenView
    {
        void LoadRecentFiles();
    }
}
