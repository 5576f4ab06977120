/*
 * Page control that shows an MCDM analysis' projects and turns each button into a call on its
 * McdmAnalysisPagePresenter. The presenter is injected through the Presenter setter, told the view
 * is ready in OnLoad, and disposed with the control. The presenter reaches the page through the
 * ProjestList and OptionTooltipString setters, and it opens its dialogs through ShowWizardView and
 * ShowMcdmInfoEditor. Each button that can change the projects is followed by a call to
 * UpdateProjects.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Common.Component.DialogHelper;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    /// <summary>
    /// "Multi-Criteria Decision Making" page: the projects of the analysis with their criteria
    /// scores and weighted score; import from a simulation, add, edit, remove, project ID setup and
    /// the analysis' own name and description.
    /// </summary>
    [SmartPart]
    public partial class McdmAnalysisPageControl : BaseSection, IMcdmAnalysisPageControl
    {
        private McdmAnalysisPagePresenter _presenter;

        public McdmAnalysisPageControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter hears OnViewReady before base.OnLoad runs.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public McdmAnalysisPagePresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // The tooltip of the MCDM Settings button shows the analysis description from the
            // presenter's data store.
            OptionTooltipString = _presenter.DataStore.McdmDesc;
            _presenter.UpdateProjects();
        }

        public string OptionTooltipString
        {
            set { toolTip.SetToolTip(simpleButton_Settings, value); }
        }

        public ProjectTypedList ProjestList
        {
            // Rebinding replaces the grid's rows; the binding source's current item is what Edit
            // and Remove act on.
            set { bindingSource.DataSource = value; }
        }

        public void ShowWizardView(McdmWizardHelper helper)
        {
            // Unlike ShowMcdmInfoEditor, no result is read from the wizard here; the import
            // handler relies on the return value of ImportData instead.
            helper.Show();
        }

        public bool ShowMcdmInfoEditor(IOkCancelDialogHelper helper)
        {
            helper.Show();
            return helper.IsOk();
        }

        private void simpleButton_Import_Click(object sender, EventArgs e)
        {
            // Refreshes only when ImportData returns true; otherwise the grid is left as it was.
            if (_presenter.ImportData())
                _presenter.UpdateProjects();
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            // Add and Setup refresh whatever the dialog's outcome, since the handler never sees
            // it.
            _presenter.AddProject();
            _presenter.UpdateProjects();
        }

        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            // Edit and Remove need a current row that is an IMcdmProjectRecord; with no selection
            // nothing is called.
            if (bindingSource.Current is IMcdmProjectRecord project)
            {
                _presenter.EditProject(project);
                _presenter.UpdateProjects();
            }
        }

        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {
            if (bindingSource.Current is IMcdmProjectRecord project)
            {
                _presenter.RemoveProject(project);
                _presenter.UpdateProjects();
            }
        }

        private void simpleButton_Setup_Click(object sender, EventArgs e)
        {
            _presenter.SetupProject();
            _presenter.UpdateProjects();
        }

        private void simpleButton_Settings_Click(object sender, EventArgs e)
        {
            // No project refresh follows the MCDM info edit.
            _presenter.EditMcdmInfo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The page owns its presenter and disposes it along with its components.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
