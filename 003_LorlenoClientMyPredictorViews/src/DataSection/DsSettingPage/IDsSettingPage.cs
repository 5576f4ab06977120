/*
 * Adds a RefreshState call to the base section contract for the settings page.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DsSettingPage
{
    public interface IDsSettingPage : IBaseSection
    {
        void RefreshState();
    }
}
