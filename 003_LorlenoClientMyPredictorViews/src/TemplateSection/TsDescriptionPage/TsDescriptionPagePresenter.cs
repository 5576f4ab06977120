/*
 * Presenter for the template description page: a simulation viewer section gets a report viewer
 * model built from the current template's Oid, and every other section is loaded the default way.
 */
using Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage.Interfaces;
using Lorleno.Client.MyPredictor.Component.Sections;
using Microsoft.Practices.CompositeUI;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity;
using Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage
{
    public class TsDescriptionPagePresenter : BaseSectionPresenter<ITsDescriptionPage>
    {
        new public ITsDescriptionPageDS DataStore
        {
            get
            {
                // Direct cast of the shared section data; a null passes through, but any other
                // type throws InvalidCastException.
                return (ITsDescriptionPageDS)base.SectionData;
            }
        }

        #region ISectionPresenter

        public override void LoadSectionData(ISection section)
        {
            // The type test also matches subclasses of SimulationViewer.
            if (section is Views.TemplateSection.SimulationViewer.SimulationViewer)
            {
                var model = new Views.TemplateSection.SimulationViewer.ReportViewerModel(DataStore.Template.Oid);
                section.LoadData(model);
            }
            else
            {
                // Other sections fall back to the base presenter's loading.
                base.LoadSectionData(section);
            }
        }
        
        #endregion

    }
}
