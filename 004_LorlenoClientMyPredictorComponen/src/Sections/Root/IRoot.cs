/*
 * Section that carries a settable RootInfo value.
 */
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections.Root
{
    public interface IRoot : ISection
    {
        RootInfo RootInfo { get; set; }
    }
}
