/*
 * Shows the wizard's read data in a grid and lets the user set the import's overwrite choice.
 * ObjectBuilder injects a new presenter through Presenter, whose setter links it back to this
 * view. OnLoad then notifies the presenter, and doLoadData fills the grid and check box from the
 * section's model. Check box changes go to the model's Overwrite, which writes through to the
 * wizard's shared model.
 */
using System;
using System.Data;
using Lorleno.Client.MyPredictor.Component.Sections;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource
{
    /// <summary>
    /// "Review and Edit Data Source" step of the criteria and effect imports: the rows read, and
    /// whether existing values are overwritten.
    /// </summary>
    [SmartPart]
    public partial class TreatmentCriteriaReviewDataSource : BaseSection, ITreatmentCriteriaReviewDataSource
    {
        private TreatmentCriteriaReviewDataSourcePresenter _presenter;

        public TreatmentCriteriaReviewDataSource()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public TreatmentCriteriaReviewDataSourcePresenter Presenter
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
            LoadPreviewData(_presenter.Model.DataSet);
            checkEditOverwrite.Checked = _presenter.Model.Overwrite;
        }

        public void LoadPreviewData(DataSet ds)
        {
            // A null data set or one with no tables clears the grid. With two tables, only
            // Tables[0] is shown.
            gridControlPreview.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        public void SetOverwriteAndHideOption()
        {
            // Unchecking before hiding raises CheckedChanged, so a checked box also turns
            // Overwrite off in the model.
            checkEditOverwrite.Checked = false;
            checkEditOverwrite.Visible = false;
        }

        private void checkEditOverwrite_CheckedChanged(object sender, EventArgs e)
        {
            // doLoadData and SetOverwriteAndHideOption also raise this. Before section data is
            // set, Model is null and the choice stays on the control only.
            if (_presenter.Model != null)
                _presenter.Model.Overwrite = checkEditOverwrite.Checked;
        }
    }
}
