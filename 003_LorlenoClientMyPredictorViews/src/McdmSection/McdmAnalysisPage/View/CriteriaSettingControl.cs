/*
 * Grid of analysis criteria whose data and actions all come from the CriteriaSettingPresenter
 * passed in as section data. On load the control registers itself with the presenter and binds the
 * grid to the presenter's criteria list. Add and Edit go through the presenter, which can open an
 * editor through ShowCriteriaRecordEditor.
 */
using System;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.View
{
    /// <summary>
    /// "Step 2 - Create MCDM criteria settings": the criteria of the analysis, added, edited and
    /// removed through the CriteriaSettingPresenter given to LoadData.
    /// </summary>
    public partial class CriteriaSettingControl : BaseUserControl, ICriteriaSetting
    {
        public CriteriaSettingControl()
        {
            InitializeComponent();
        }

        private CriteriaSettingPresenter Presenter
        {
            // Section data must be a CriteriaSettingPresenter; any other object throws on the
            // cast.
            get { return (CriteriaSettingPresenter)SectionData; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // Gives the presenter this control as the ICriteriaSetting it calls back through.
            Presenter.SetView(this);
            bindingSource.DataSource = Presenter.CriteriaSettingViewModel.Criterias;
        }

        public bool ShowCriteriaRecordEditor(IOkCancelDialogHelper helper)
        {
            // Shows the dialog and reports whether it closed with OK.
            helper.Show();
            return helper.IsOk();
        }

        private void simpleButton_Add_Click(object sender, EventArgs e)
        {
            Presenter.AddCriteriaRecord();
        }

        private void simpleButton_Edit_Click(object sender, EventArgs e)
        {
            // Acts on the current grid row only; with an empty grid Current is null and nothing
            // happens.
            if (bindingSource.Current is CriteriaViewModel criteria)
                Presenter.EditCriteriaRecord(criteria);
        }

        private void simpleButton_Remove_Click(object sender, EventArgs e)
        {
            // Removal goes straight to the view model by Oid, with no editor or confirmation.
            if (bindingSource.Current is CriteriaViewModel criteria)
                Presenter.CriteriaSettingViewModel.RemoveCriteria(criteria.Oid);
        }
    }
}
