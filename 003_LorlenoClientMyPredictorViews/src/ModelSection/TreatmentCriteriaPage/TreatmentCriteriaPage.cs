/*
 * Shows the data store's treatments and cascades focus through the grids. A new current treatment
 * rebinds the situation grid, and a new current situation reloads both criteria grids and the
 * logic text. Buttons hand situation changes, import, export and report to the presenter, then
 * refresh only the bindings the change touched. doLoadData rebuilds the records and is run again
 * by Refresh and after an import.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage
{
    /// <summary>
    /// "Treatment Criteria" page of the Model section: the model's treatments, the trigger
    /// situations of the focused one with their service and treatment filter criteria, and, when the
    /// preference asks for it, the treatment's trigger logic.
    /// </summary>
    [SmartPart]
    public partial class TreatmentCriteriaPage : BaseSection, ITreatmentCriteriaPage
    {
        private TreatmentCriteriaPagePresenter _presenter;

        public TreatmentCriteriaPage()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public TreatmentCriteriaPagePresenter Presenter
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
            RegisterView(criteriaGridService);
            RegisterView(criteriaGridType);
        }

        private TreatmentRecord FocusedTreatment
        {
            // "as" yields null when no row is current, for an empty list or a type-only
            // DataSource.
            get { return bindingSourceTreatment.Current as TreatmentRecord; }
        }

        private SituationRecord FocusedSituation
        {
            get { return bindingSourceSituation.Current as SituationRecord; }
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // Runs before Treatments is read, so the list comes from the newly built records.
            _presenter.DataStore.CreateCriteriaData();
            // ToList binds a snapshot list, so treatments added to the store later show only after
            // the next load.
            bindingSourceTreatment.DataSource = _presenter.DataStore.Treatments.ToList();
            loadSituations();
        }

        /// <summary>
        /// The Model section calls this before it shows the page: the records are built again, so
        /// what the other pages changed (profiles, treatments) shows.
        /// </summary>
        public new void Refresh()
        {
            // Refresh may come before a presenter or section data exists; then only the base
            // refresh runs.
            if (_presenter != null && _presenter.SectionData != null)
                doLoadData();
            base.Refresh();
        }

        private void loadSituations()
        {
            // The cast to object lets both branches share a type. With no treatment, binding the
            // SituationRecord type empties the rows but keeps the columns, and FocusedSituation
            // becomes null.
            bindingSourceSituation.DataSource = FocusedTreatment != null ? (object)FocusedTreatment.Situations : typeof(SituationRecord);
            loadCriteria();
        }

        private void loadCriteria()
        {
            // FocusedSituation is null here when the treatment has no situations or none is
            // focused.
            _presenter.LoadServiceCriteriaGrid(criteriaGridService, FocusedSituation);
            _presenter.LoadTypeCriteriaGrid(criteriaGridType, FocusedSituation);
            CheckShowLogicTree();
        }

        /// <summary>
        /// Shows the focused treatment's trigger logic when the preference asks for it.
        /// </summary>
        public void CheckShowLogicTree()
        {
            // The preference is read on every call, so a change takes effect at the next focus
            // change or refresh.
            memoEditLogic.Visible = Configurations.Instance.IsShowLogicTreeView;
            if (!memoEditLogic.Visible || FocusedTreatment == null) return;
            // Converts the treatment's matrix to trigger logic, then the logic to a criteria
            // expression for display.
            var criteria = new LogicConverter().ConvertLogicToCriteria(new MatrixConverter().ConvertMatrixToLogic(FocusedTreatment));
            // ReferenceEquals checks for null without any overloaded == on the criteria type.
            memoEditLogic.Text = ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
        }

        private void bindingSourceTreatment_CurrentChanged(object sender, EventArgs e)
        {
            loadSituations();
        }

        private void bindingSourceSituation_CurrentChanged(object sender, EventArgs e)
        {
            loadCriteria();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // MoveLast changes Current to the last row, which raises CurrentChanged and loads that
            // situation's criteria.
            if (FocusedTreatment != null && _presenter.AddSituation(FocusedTreatment))
                bindingSourceSituation.MoveLast();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            _presenter.EditSituation(FocusedTreatment, FocusedSituation);
            // false means the schema is unchanged; only the shown values, such as an edited name,
            // are re-read.
            bindingSourceSituation.ResetBindings(false);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            if (FocusedTreatment == null || FocusedSituation == null) return;
            // A successful copy changes the treatment's situations, so its logic text is
            // recomputed.
            if (_presenter.CopySituations(FocusedTreatment, FocusedSituation))
                CheckShowLogicTree();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (FocusedTreatment == null || FocusedSituation == null) return;
            FocusedTreatment.RemoveSituation(FocusedSituation);
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.Import();
                // Runs only when Import did not throw, and rebuilds all records so imported
                // criteria show.
                doLoadData();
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

        private void btnReport_Click(object sender, EventArgs e)
        {
            // This call has no try block, so unlike Import and Export, an exception here is not
            // reported by this page.
            _presenter.ExportTreatmentCriteriaSettings(null);
        }
    }
}
