/*
 * Presenter holding untyped section data and loading data for a given section.
 */
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections
{
    public interface IBaseSectionPresenter
    {
        object SectionData { get; set; }
        void LoadSectionData(ISection section);
    }
}
