/*
 * Base section that can add another section as a page.
 */
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections.Root
{
    public interface IRootSection : IBaseSection
    {
        void AddPageToView(ISection section);
    }
}
