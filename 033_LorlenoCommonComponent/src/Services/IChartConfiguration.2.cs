/*
 * Read-only chart settings: two bool switches and a DefaultPalette string.
 */
namespace Lorleno.Common.Component.Services
{
    public interface IChartConfiguration
    {
        bool IsUsePredefinedPalette { get; }
        string DefaultPalette { get; }
        bool IsUseHatchStyle { get; }

    }
}
