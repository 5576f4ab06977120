using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.DataObjects;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage
{
    /// <summary>
    /// "Treatment Effect" page of the Model section: the model's treatments and the service effects
    /// of the focused one, its advanced settings (post-treatment levels, profiles and variations),
    /// and the effect import and CSV export.
    /// </summary>
    [SmartPart]
    public partial class TreatmentEffectPage : BaseSection, ITreatmentEffectPage
    {
        private TreatmentEffectPagePresenter _presenter;

        public TreatmentEffectPage()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public TreatmentEffectPagePresenter Presenter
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

        public override void RegisterViews()
        {
            RegisterView(criteriaGridEffect);
        }

        private ITreatmentRecord FocusedTreatment
        {
            get { return bindingSourceTreatment.Current as ITreatmentRecord; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            bindingSourceTreatment.DataSource = _presenter.DataStore.Treatments.ToList();
            loadEffects();
        }

        /// <summary>
        /// The Model section calls this before it shows the page: the records are built again from
        /// the model, so what the other pages changed (profiles, treatments) shows.
        /// </summary>
        public new void Refresh()
        {
            if (_presenter != null && _presenter.SectionData != null)
                LoadData(new TreatmentEffectPageDS(_presenter.DataStore.Model));
            base.Refresh();
        }

        private void loadEffects()
        {
            _presenter.LoadServiceCriteriaGrid(criteriaGridEffect, FocusedTreatment);
        }

        private void bindingSourceTreatment_CurrentChanged(object sender, EventArgs e)
        {
            loadEffects();
        }

        private void btnAdvanced_Click(object sender, EventArgs e)
        {
            if (FocusedTreatment == null) return;
            var settings = _presenter.WorkItem.SmartParts.AddNew<TreatmentAdvacedSettings>();
            settings.LoadData(new PostTreatmentEffectDS(_presenter.DataStore.Model, FocusedTreatment));
            var helper = new PostTreatmentEffectHelper(settings, FocusedTreatment.Name);
            helper.Show();
            if (helper.IsOk())
                settings.SaveData();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (_presenter.ApplyChanges(_presenter.Import()))
                    Refresh();
            }
            catch (Exception ex)
            {
                // Without an import right the wizard's presenter refuses with NoLicenceFeatureRight.
                GlobalMessageBox.Show("Fail to import.", ex);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.Export();
            }
            catch (Exception ex)
            {
                // As the Degradation Profile page's Export All: a failed export or open is reported, not fatal.
                GlobalMessageBox.Show("Export process failed", ex);
            }
        }
    }
}
