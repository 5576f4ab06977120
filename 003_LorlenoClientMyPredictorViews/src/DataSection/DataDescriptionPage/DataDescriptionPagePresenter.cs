/*
 * Exposes the page's section data as the description model; any other type makes DataStore throw
 * InvalidCastException.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataDescriptionPage
{
    public class DataDescriptionPagePresenter : BaseSectionPresenter<IDataDescriptionPage>
    {
        public DataDescriptionPageModel DataStore
        {
            get { return (DataDescriptionPageModel) SectionData; }
        }
    }
}
