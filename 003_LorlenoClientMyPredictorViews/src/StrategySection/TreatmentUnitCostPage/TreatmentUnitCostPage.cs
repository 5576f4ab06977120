/*
 * Shows treatments in one grid and the current treatment's variations in a second grid, with a
 * service score variation grid below for the same treatment. Whenever the treatment binding
 * source's current row changes, loadTreatment rebinds the variation grid and the navigator and
 * builds a new TreatmentCostVariationPresenter. The paste menu, the import button and the
 * allocation button pass work to the presenters, then refresh the grid they affect. The main
 * presenter is injected through the setter, while _costVariation is created here.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage
{
    /// <summary>
    /// Treatment Unit Cost page: the unit cost and application rate of each treatment (pasted or
    /// typed), its unit cost variations (imported or typed) and its cost allocation per service
    /// and condition state.
    /// </summary>
    [SmartPart]
    public partial class TreatmentUnitCostPage : BaseSection, ITreatmentUnitCostPage
    {
        private TreatmentUnitCostPagePresenter _presenter;
        /// <summary>
        /// Null until the first treatment becomes current; while it is null the allocation button
        /// does nothing.
        /// </summary>
        private TreatmentCostVariationPresenter _costVariation;

        public TreatmentUnitCostPage()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public TreatmentUnitCostPagePresenter Presenter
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
            bindingSourceTreatment.LoadData(_presenter.DataStore.TreatmentRecords);
            // Called explicitly so the detail grids match whichever row is current once the
            // treatments are bound.
            loadTreatment();
        }

        private TreatmentRecord currentTreatment
        {
            get { return bindingSourceTreatment.Current as TreatmentRecord; }
        }

        private void loadTreatment()
        {
            var treatment = currentTreatment;
            // With no current treatment an empty variation list is bound, so the grid clears
            // instead of keeping the previous treatment's rows.
            bindingSourceVariation.LoadData(treatment == null ? _presenter.DataStore.CreateEmptyVariationRecordList() : treatment.Variations);
            navigatorPanelTreatment.LoadData(_presenter.GetNevigationString(treatment));
            if (treatment == null)
                return;
            // A new presenter for each treatment, given the selected treatment and a list of all
            // service records copied with ToList.
            _costVariation = new TreatmentCostVariationPresenter(new TreatmentCostVariationModel
            {
                SelectedTreatment = treatment,
                AllServiceRecords = _presenter.DataStore.ServiceRecords.ToList()
            });
            scoreVariationGridView.SetDataSource(_costVariation.GridDataStore, VariationType.ServiceScore);
        }

        private void bindingSourceTreatment_CurrentChanged(object sender, EventArgs e)
        {
            loadTreatment();
        }

        private void gridViewTreatment_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            UtilView.AddPastePopUpMenu_GridView(sender, e, (s, args) =>
            {
                // Parses the clipboard with a group size of 3 and a tab separator and hands the
                // result to the presenter. RefreshData then repaints the treatment grid, because
                // its records change underneath it.
                _presenter.UpdateUnitCostRecords(UtilView.ParseClipboardGroupedText(3, '\t'));
                gridViewTreatment.RefreshData();
            });
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            try
            {
                _presenter.Import();
                // After an import only the variation grid is repainted.
                gridViewVariation.RefreshData();
            }
            catch (Exception ex)
            {
                // Without an import right the wizard's presenter refuses with NoLicenceFeatureRight.
                GlobalMessageBox.Show("Fail to import.", ex);
            }
        }

        private void simpleButtonApplyAllocation_Click(object sender, EventArgs e)
        {
            // Nothing is saved when no treatment has been loaded or the score grid reports invalid
            // input.
            if (_costVariation == null || !scoreVariationGridView.IsValid())
                return;
            var message = _costVariation.SaveVariation(_costVariation.GridDataStore);
            // A non-empty message from SaveVariation is shown to the user; null or empty shows
            // nothing.
            if (!string.IsNullOrEmpty(message))
                GlobalMessageBox.Show(message);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
