/*
 * Handles the portfolio screen's actions on the portfolio held in the section data. Report viewing
 * and story map launching are published as global events carrying the portfolio's Oid or the story
 * map URL. Integration, import and adding a template run named commands of the work item.
 * SetUpLinks edits the story map URL custom field in a dialog and writes it back only when the
 * dialog is confirmed and the model is valid.
 */
using System;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Interface.EventArguments;

using Lorleno.Common.Component;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Interface;
using GlobalMessageBox = Lorleno.Common.Component.GlobalMessageBox;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen
{
    public class PortfolioScreenPagePresenter : BaseSectionPresenter<IPortfolioScreenPage>
    {
        /// <summary>
        /// Casts the section data on every access, so it throws if the section data is not a
        /// PortfolioScreenPageModel.
        /// </summary>
        public PortfolioScreenPageModel DataStore { get { return (PortfolioScreenPageModel) SectionData; } }

        public void ViewAggregationReport()
        {
            ViewReportEventArg eventArg = new ViewReportEventArg(DataStore.Portfolio.Oid,
                                                                 ViewReportEventArg.ViewType.Aggregation);
            // Published with global scope and the portfolio's Oid, asking for the aggregation view
            // of its report.
            this.WorkItem.EventTopics[Interface.Constants.EventTopicNames.VIEW_REPORT].Fire(this, eventArg, this.WorkItem, 
                Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);
        }

        public void Integration()
        {
            this.WorkItem.Commands[Interface.Constants.CommandNames.INTEGRATION_COMMAND].Execute();            
        }

        public void TemplateImport()
        {
            this.WorkItem.Commands[Interface.Constants.CommandNames.IMPORT_COMMAND].Execute();           
        }

        public void Add(object sender, EventArgs e)
        {
            this.WorkItem.Commands[Interface.Constants.CommandNames.ADD_TEMPLATE].Execute();
        }

        public void LaunchStoryMap()
        {
            try
            {
                string url = null;
                // A missing custom field leaves the URL null. The event is still fired with that
                // null URL.
                var field = DataStore.Portfolio.GetCustomField("EsriStoryMapUrl");
                if (field != null)
                {
                    url = field.Value;
                }

                var eventArg = new LaunchStoryMapEventArg(url);
                WorkItem.EventTopics[Interface.Constants.EventTopicNames.LAUNCH_ESRI_STORYMAP].Fire(this, eventArg, WorkItem,
                    Microsoft.Practices.CompositeUI.EventBroker.PublicationScope.Global);

            }
            catch (Exception ex)
            {
                // Any failure while reading the field or firing the event is shown in a message
                // box instead of propagating.
                GlobalMessageBox.Show("Unable to launch story map ", ex);
            }
        }

        public void SetUpLinks()
        {
            var control = new EditStoryMapLinkControl();
            // When the portfolio has no story map URL field, a new, empty one with that name is
            // edited instead.
            var model = new CustomFieldModel(DataStore.Portfolio.GetCustomField("EsriStoryMapUrl") ?? new Client.BusinessEntity.Predictor.Core.CustomField("EsriStoryMapUrl"));
            control.LoadData(model);
            var helper = new EditStoryMapLinkHelper(control, "Edit Story Map URL");
            helper.Show();

            // The portfolio is updated only when the dialog was confirmed and the edited model
            // passes validation. Otherwise the edits are dropped.
            if (helper.IsOk() && model.IsValid)
            {
                DataStore.Portfolio.UpdateCustomField(model);
            }
        }
    }
}
