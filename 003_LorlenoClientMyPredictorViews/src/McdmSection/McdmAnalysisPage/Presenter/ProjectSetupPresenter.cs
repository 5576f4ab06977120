using System;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Common;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public class ProjectSetupPresenter : BasePresenter<IProjectEditor>
    {
        public ProjectSetupViewModel ViewModel { get; private set; }

        public string[] ResultStrings { get; set; }

        public string ResultProjectNameTemplate { get; set; }

        public ProjectSetupPresenter(WorkItem workItem, MainContainer container, IMcdmModel model)
            : base(workItem, container)
        {
            ViewModel = new ProjectSetupViewModel(model);
        }

        public BindingList<ProjectSetupRecordViewModel> GetCheckedRecords()
        {
            return ViewModel.GetCheckedRecords();
        }

        public BindingList<ProjectSetupRecordViewModel> GetUncheckedRecords()
        {
            return ViewModel.GetUncheckedRecords();
        }

        public void SetRecord(ProjectSetupRecordViewModel record, bool isChecked)
        {
            ViewModel.SetRecord(record, isChecked);
        }

        /// <summary>
        /// The order of the checked fields becomes the sort priority in AlphaNumComparer. Their
        /// names must match its case labels, or they are ignored.
        /// </summary>
        public void SaveProjectGrouping()
        {
            String[] checkedFields = GetCheckedRecords().Select(o => o.Name).ToArray();
            ResultStrings = checkedFields;
            ResultProjectNameTemplate = ViewModel.ProjectNameTemplate;
        }
    }
}
