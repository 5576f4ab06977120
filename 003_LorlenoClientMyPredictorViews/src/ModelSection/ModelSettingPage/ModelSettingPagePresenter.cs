namespace Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage
{
    using Lorleno.Client.MyPredictor.Component.Sections;

    using Microsoft.Practices.CompositeUI;

    /// <summary>
    /// Represents a model setting page presenter.
    /// </summary>
    public class ModelSettingPagePresenter : BaseSectionPresenter<IModelSettingPage>
    {
        /// <summary>
        /// Gets the data store.
        /// </summary>
        public IModelSettingPageDS DataStore
        {
            get
            {
                // The cast throws InvalidCastException if the section data is not an
                // IModelSettingPageDS.
                return (IModelSettingPageDS)SectionData;
            }   
        }
    }
}
