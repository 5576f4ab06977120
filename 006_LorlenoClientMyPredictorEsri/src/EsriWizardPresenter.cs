/*
 * Presenter for the Esri integration wizard. When the view is set, it adds a welcome page, a
 * feature-services page, a feature-layers page and a finish page in that order. Each custom page
 * is loaded with a model built from the shared wizard state's Template, and Finish saves that
 * state only after the base finish check succeeds.
 */
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Esri.Views.MainPage;
using Lorleno.Client.MyPredictor.Esri.Views.SecondPage;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Esri
{
    public class EsriWizardPresenter : WizardSectionPresenter<IExportWizard>
    {
        /// <summary>
        /// Casts the section data on every access; SectionData must be an EsriWizardState or the
        /// cast throws.
        /// </summary>
        public EsriWizardState DataStore => (EsriWizardState)SectionData;

        protected override void OnViewSet()
        {
            base.OnViewSet();

            ISection sec = null;

            View.SetupWelcomePage($"{Constants.ProductName} Integration", $"This wizard will guide you through the steps to create {Constants.ProductName} configuration.", null);

            sec = new EsriServicePageControl();
            sec.SectionDesc = new SectionDesc("Configure ArcGIS Feature Services", "This page configures ArcGIS feature services that can be used in Cysalix Predictor.");
            View.AddPageToView(sec);

            sec = new LayerPageControl();
            sec.SectionDesc = new SectionDesc("Configure ArcGIS Feature Layers", "This page add/remove feature layers from feature services for data import and publish simulation results");
            View.AddPageToView(sec);

            View.SetupFinishPage("Configuration completed.", null, null, false, false);
        }

        public override void LoadSectionData(ISection section)
        {
            // Both pages get fresh models over the same Template, so their edits meet in the
            // shared state.
            if (section is EsriServicePageControl)
            {
                section.LoadData(new EsriServicePageModel(DataStore.Template));
            }
            else if (section is LayerPageControl)
            {
                section.LoadData(new LayerPageModel(DataStore.Template));
            }
            else
                base.LoadSectionData(section);
        }

        public override bool FinishClick()
        {
            if (!base.FinishClick())
                return false;

            // Settings are saved only after the base finish succeeds; a false result leaves the
            // state unsaved.
            DataStore.SaveSettings();

            return true;
        }
    }
}
