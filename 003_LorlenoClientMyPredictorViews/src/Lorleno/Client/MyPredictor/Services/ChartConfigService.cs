/*
 * Exposes chart palette and hatch-style settings as an IChartConfiguration. Each property reads
 * Configurations.Instance on every access, so nothing is cached here and changed settings show on
 * the next read.
 */
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Common.Component.Services;

namespace Lorleno.Client.MyPredictor.Services
{
    public class ChartConfigService: IChartConfiguration
    {
        public bool IsUsePredefinedPalette
        {
            get
            {
                return Configurations.Instance.IsUsePredefinedPalette;
            }
        }

        public string DefaultPalette
        {
            get
            {
                return Configurations.Instance.DefaultPalette;
            }
        }

        public bool IsUseHatchStyle
        {
            get
            {
                return Configurations.Instance.IsUseHatchStyle;
            }
        }
    }
}
