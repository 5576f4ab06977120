/*
 * Defines chart appearance settings. The default service turns predefined palettes and hatch
 * styles on and uses the first entry UtilView.GetChartPalettes returns as its default palette.
 */
namespace Lorleno.Common.Component.Services
{
    public class DefaultChartConfigService : IChartConfiguration
    {
        public bool IsUsePredefinedPalette
        {
            get { return true; }
        }

        public string DefaultPalette
        {
            get
            {
                return UtilView.GetChartPalettes()[0];
            }
        }

        public bool IsUseHatchStyle
        {
            get { return true; }
        }
    }

    public interface IChartConfiguration
    {
        bool IsUsePredefinedPalette { get; }

        string DefaultPalette { get; }

        bool IsUseHatchStyle { get; }
    }
}
