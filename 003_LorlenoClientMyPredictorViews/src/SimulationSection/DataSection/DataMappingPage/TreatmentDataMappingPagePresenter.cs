/*
 * Presents the data mapping page and exposes the inherited section data, cast through object, as a
 * treatment mapping data store.
 */
namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage
{
    public class TreatmentDataMappingPagePresenter : MyPredictor.Component.Sections.BaseSectionPresenter<IDataMappingPage>
    {
        public ITreatmentDataMappingPageDS DataStore
        {
            get { return (ITreatmentDataMappingPageDS)(object)SectionData; }
        }
    }
}
