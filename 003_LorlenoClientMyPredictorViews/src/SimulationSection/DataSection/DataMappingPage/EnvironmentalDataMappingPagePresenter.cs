/*
 * Presents the section's data to callers typed as the environmental data-mapping store.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage
{
    public class EnvironmentalDataMappingPagePresenter : BaseSectionPresenter<IDataMappingPage>
    {
        public IEnvironmentalDataMappingPageDS DataStore
        {
            // Going through object lets this compile whatever SectionData's declared type is; a
            // non-matching value throws InvalidCastException, and null returns null.
            get { return (IEnvironmentalDataMappingPageDS) (object) SectionData; }
        }
    }
}
