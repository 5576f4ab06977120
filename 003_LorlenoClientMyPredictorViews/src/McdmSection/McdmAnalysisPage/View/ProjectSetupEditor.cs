using System;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    /// <summary>
    /// "Project ID Setup": the fields that group records into one project (moved between the
    /// available and the chosen list) and the project name template, kept by the
    /// ProjectSetupPresenter given to LoadData; OK saves the grouping into the presenter's result.
    /// </summary>
    public partial class ProjectSetupEditor : BaseUserControl, IProjectEditor
    {
        public ProjectSetupEditor()
        {
            InitializeComponent();
        }

        private ProjectSetupPresenter Presenter
        {
            get { return (ProjectSetupPresenter)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            textEdit_Template.Text = Presenter.ViewModel.ProjectNameTemplate;
            refreshLists();
        }

        private void refreshLists()
        {
            listBox_Available.DataSource = Presenter.GetUncheckedRecords();
            listBox_Chosen.DataSource = Presenter.GetCheckedRecords();
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            if (listBox_Available.SelectedItem is ProjectSetupRecordViewModel record)
                Presenter.SetRecord(record, true);
            refreshLists();
        }

        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {
            if (listBox_Chosen.SelectedItem is ProjectSetupRecordViewModel record)
                Presenter.SetRecord(record, false);
            refreshLists();
        }

        protected override ValidateResult doValidation()
        {
            Presenter.ViewModel.ProjectNameTemplate = textEdit_Template.Text;
            Presenter.SaveProjectGrouping();
            return base.doValidation();
        }
    }
}
