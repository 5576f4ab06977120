using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Interface.EventArguments;
using Microsoft.Practices.CompositeUI.EventBroker;
using ClientEventTopics = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;

namespace Lorleno.Client.MyPredictor.Views.Import.Ppf
{
    public class ImportPpfPresenter : BaseSectionPresenter<IImportPpf>
    {
        public ImportPpfModel DataStore
        {
            get { return (ImportPpfModel)SectionData; }
        }

        /// <summary>
        /// Asks (through GET_PORTFOLIO, whose subscriber lets the user pick the file) for another
        /// portfolio file and lists its templates. False when no file was opened.
        /// </summary>
        public bool LoadTemplates()
        {
            var arg = new GetPortfolioEventArg();
            WorkItem.EventTopics[ClientEventTopics.GET_PORTFOLIO].Fire(this, arg, WorkItem, PublicationScope.WorkItem);
            if (arg.DataComponentFactory == null)
            {
                return false;
            }

            using (arg.DataComponentFactory)
            using (var processor = arg.DataComponentFactory.CreateDataAccessProcessor())
            {
                DataStore.Templates = processor.Load<ITemplate>().Select(t => new TemplateRecord(t)).ToList();
            }
            DataStore.Result.FilePath = arg.FileName;
            return true;
        }
    }
}
