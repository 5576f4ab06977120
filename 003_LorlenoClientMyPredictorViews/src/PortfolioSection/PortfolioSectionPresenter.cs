/*
 * Drives the portfolio root section. When the view is set it adds one "Portfolio Setup" page. When
 * that page asks for data, it gets a model built from the portfolio held as section data, and
 * other sections fall through to the base presenter. A subscribed event opens the DP simulator: it
 * loads the portfolio by id, takes its first template and shows a simulation dialog over that
 * template's degradation profiles. A progress bar stays up during the load, and errors end in a
 * message box.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Views.PortfolioSection.DPSimulation;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Microsoft.Practices.CompositeUI.EventBroker;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Interface.EventArguments;
using Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection
{
    public class PortfolioSectionPresenter : RootSectionPresenter<IPortfolioSection>
    {
        public IPortfolio DataStore
        {
            // A null SectionData gives null, and any other type that is not an IPortfolio throws
            // InvalidCastException.
            get { return (IPortfolio)SectionData; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            ISection section = null;

            //Portfolio Screen
            section = WorkItem.SmartParts.AddNew<PortfolioScreenPage>();
            section.SectionDesc = new SectionDesc("Portfolio Setup", "");
            View.AddPageToView(section);
        }

        public override void LoadSectionData(ISection section)
        {
            IPortfolio dataStore = DataStore;
            
            //Portfolio Screen
            if (section is PortfolioScreenPage)
            {
                // A new model is built from the current portfolio on every load.
                var model = new PortfolioScreenPageModel(dataStore);
                section.LoadData(model);
                // Returning here keeps the base presenter from loading the page a second time.
                return;
            }

            base.LoadSectionData(section);
        }

        [EventSubscription("Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - DP_OPEN_VIEW")]
        public void OnDPSimulationClick(object sender, DPSimulationEventArg e)
        {
            try
            {
                StaticProgressBarTool.Show("Loading DP Simulator...");
                using (var dataAccess =
                        MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
                {
                    // The id is placed inside quotes in a string filter, and FirstOrDefault gives
                    // null when nothing matches.
                    var portfolio = dataAccess.Load<IPortfolio>(string.Format("Oid = '{0}'", e.PortfolioId)).FirstOrDefault();
                    if (portfolio == null)
                    {
                        // An unknown portfolio ends the call silently, with no message to the
                        // user.
                        return;
                    }

                    // Only the first template is used, and any later ones are ignored.
                    var template = portfolio.Templates.FirstOrDefault();
                    if (template == null)
                    {
                        GlobalMessageBox.Show("No Templates found.");
                        return;
                    }

                    DegradationProfileSimulation(template.DegradationProfiles);
                }
            }
            catch (System.Exception ex)
            {
                GlobalMessageBox.Show("Fail to perform the simulation.", ex);
            }
            finally
            {
                // The finally block closes the progress bar on every exit, including both early
                // returns and the catch.
                StaticProgressBarTool.Close();
            }
        }

        private void DegradationProfileSimulation(IEnumerable<IDegradationProfile> patterns)
        {
            DPSimulationUserControl control =
                            new DPSimulationUserControl(
                                "This tool performs a Monte Carlo simulation on Degradation Profile based " +
                                "on the selected Degradation Strategy and Useful Life. The results are plotted to show " +
                                "the effect of different Degradation Strategy on the timing and spread of asset " +
                                "degradation.");

            // The control receives its data before the dialog is shown.
            control.LoadData(new DPSimulationModel(patterns));
            (new DPSimulationHelper(control)).Show();
        }
    }
}
