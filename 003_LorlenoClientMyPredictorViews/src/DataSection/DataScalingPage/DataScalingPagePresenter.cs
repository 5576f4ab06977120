/*
 * Gives each child section of the data scaling page its data, chosen by matching the section's id
 * against ids the view exposes. Grid sections get a ServiceBindingGridModel built from the page
 * model's scaling collections. Edit-scale sections get the model's variation objects directly. Any
 * other section falls back to the base presenter.
 */
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.ServiceBindingGrid;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.DataSection.Components.EditScale;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage 
{
    /// <summary>
    /// Presenter for Data Scaling Page.
    /// </summary>
    public class DataScalingPagePresenter : BaseSectionPresenter<IDataScalingPage>
    {
        /// <summary>
        /// Property to access default model as a <see cref="DataScalingPageModel"/>.
        /// </summary>
        public DataScalingPageModel DataStore
        {
            // The cast assumes SectionData holds a DataScalingPageModel; any other type throws
            // InvalidCastException on access.
            get { return (DataScalingPageModel)this.SectionData; }
        }

        /// <summary>
        /// See <see cref="BaseSectionPresenter{T}.LoadSectionData"/>.
        /// </summary>
        public override void LoadSectionData(ISection section)
        {
            if (section.Sid == View.ServiceGridId)
            {
                // Only the service grid is also given a scaling method; the treatment filter grid
                // below gets scalings alone.
                ServiceBindingGridModel model = new ServiceBindingGridModel(DataStore.ServiceScalings, DataStore.ServiceScalingMethod);
                section.LoadData(model);
            }
            else if (section.Sid == View.TreatmentFilterGridId)
            {
                ServiceBindingGridModel model = new ServiceBindingGridModel(DataStore.TreatmentFilterScalings);
                section.LoadData(model);
            }
            else if (section.Sid == View.UnitCostVariationEditId)
            {
                IEditScaleDS model = DataStore.UnitCostVariation;
                section.LoadData(model);
            }
            else if (section.Sid == View.LifeCycleVariationEditId)
            {
                IEditScaleDS model = DataStore.LifeCycleVariation;
                section.LoadData(model);
            }
            else
            {
                // Ids matching none of the four view ids are loaded by the base presenter.
                base.LoadSectionData(section);
            }
        }
    }
}
