/*
 * Shows the template's treatments and unit cost variations in two read-only grids. Add, edit,
 * remove and paste go to TreatmentPagePresenter, while Up and Down call MoveUp or MoveDown on the
 * focused treatment itself. After each action the affected binding source is refreshed so its grid
 * shows the change. The presenter arrives through the Presenter setter, which links it back to
 * this view. OnLoad tells it the view is ready, and doLoadData binds the grids to the presenter's
 * DataStore lists.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage
{
    /// <summary>
    /// Treatment page: the template's treatments and unit cost variations, each list with its own
    /// Add, Edit and Remove; rows copied from a spreadsheet can be pasted into either list.
    /// </summary>
    [SmartPart]
    public partial class TreatmentPage : BaseSection, ITreatmentPage
    {
        private TreatmentPagePresenter _presenter;

        public TreatmentPage()
        {
            InitializeComponent();
            // Because both grids are read-only, changes go through the presenter's edit calls. A
            // double-click runs the same edit as the Edit button.
            gridView_Treatment.OptionsBehavior.Editable = false;
            gridView_Variation.OptionsBehavior.Editable = false;
            gridView_Treatment.DoubleClick += (s, e) => doEditTreatment();
            gridView_Variation.DoubleClick += (s, e) => doEditVariation();
            // Each grid's right-click menu gets a paste entry wired to that grid's own paste
            // handler.
            gridView_Treatment.PopupMenuShowing += (s, e) => UtilView.AddPastePopUpMenu_GridView(s, e, treatmentPaste);
            gridView_Variation.PopupMenuShowing += (s, e) => UtilView.AddPastePopUpMenu_GridView(s, e, variationPaste);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The presenter is notified before the base load runs, so it must already have been
            // set through Presenter.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        /// <summary>
        /// CreateNew has the object builder supply a new presenter for this view, and the setter
        /// points that presenter back at the view.
        /// </summary>
        [CreateNew]
        public TreatmentPagePresenter Presenter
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

        protected override void doInitView()
        {
            base.doInitView();
            // Clearing first leaves the treatment grid sorted only by Hierarchy, ascending,
            // whatever sorting was set before.
            gridView_Treatment.SortInfo.Clear();
            gridView_Treatment.SortInfo.Add(colHierarchy, DevExpress.Data.ColumnSortOrder.Ascending);
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            // Both grids read the presenter's DataStore lists, so the presenter must hold its data
            // before this runs.
            treatmentBindingSource.LoadData(_presenter.DataStore.TreatmentRecords);
            variationBindingSource.LoadData(_presenter.DataStore.VariationRecords);
        }

        private void simpleButton_AddTreatment_Click(object sender, EventArgs e)
        {
            _presenter.AddTreatment();
            // The refresh after each presenter call lets the grid show records that were added,
            // changed or removed in the DataStore.
            treatmentBindingSource.RefreshUI();
        }

        private void simpleButton_EditTreatment_Click(object sender, EventArgs e)
        {
            doEditTreatment();
        }

        private void doEditTreatment()
        {
            var record = gridView_Treatment.GetFocusedRow() as TreatmentRecord;
            // With no focused row, nothing is edited.
            if (record == null) return;
            _presenter.EditTreatment(record);
            treatmentBindingSource.RefreshUI();
        }

        private void simpleButton_RemoveTreatment_Click(object sender, EventArgs e)
        {
            var record = gridView_Treatment.GetFocusedRow() as TreatmentRecord;
            if (record == null) return;
            _presenter.RemoveTreatment(record);
            treatmentBindingSource.RefreshUI();
        }

        /// <summary>
        /// Reorders by moving the focused record itself rather than through the presenter. With no
        /// focused row the move is skipped, but the refresh still runs.
        /// </summary>
        private void simpleButton_Up_Click(object sender, EventArgs e)
        {
            (gridView_Treatment.GetFocusedRow() as TreatmentRecord)?.MoveUp();
            treatmentBindingSource.RefreshUI();
        }

        private void simpleButton_Down_Click(object sender, EventArgs e)
        {
            (gridView_Treatment.GetFocusedRow() as TreatmentRecord)?.MoveDown();
            treatmentBindingSource.RefreshUI();
        }

        private void simpleButton_AddVariation_Click(object sender, EventArgs e)
        {
            _presenter.AddVariation();
            variationBindingSource.RefreshUI();
        }

        private void simpleButton_EditVariation_Click(object sender, EventArgs e)
        {
            doEditVariation();
        }

        private void doEditVariation()
        {
            var record = gridView_Variation.GetFocusedRow() as VariationRecord;
            if (record == null) return;
            _presenter.EditVariation(record);
            variationBindingSource.RefreshUI();
        }

        private void simpleButton_RemoveVariation_Click(object sender, EventArgs e)
        {
            var record = gridView_Variation.GetFocusedRow() as VariationRecord;
            if (record == null) return;
            _presenter.RemoveVariation(record);
            variationBindingSource.RefreshUI();
        }

        /// <summary>Pasted rows: treatment name, description and grouping.</summary>
        private void treatmentPaste(object sender, EventArgs e)
        {
            // Clipboard text is parsed as three tab-separated values per line, used in order as
            // name, description and grouping for one AddTreatment call each. The grid is refreshed
            // once, after all lines.
            foreach (var line in UtilView.ParseClipboardGroupedText(3, '\t'))
            {
                _presenter.AddTreatment(line.Values[0], line.Values[1], line.Values[2]);
            }
            treatmentBindingSource.RefreshUI();
        }

        /// <summary>Pasted lines: one variation name each.</summary>
        private void variationPaste(object sender, EventArgs e)
        {
            // Blank and whitespace-only lines are dropped, and if none remain the presenter is not
            // called. Otherwise all names go to the presenter in a single PasteAddVariation call.
            var names = UtilView.ParseClipboardText().Where(n => !string.IsNullOrWhiteSpace(n)).ToList();
            if (!names.Any()) return;
            _presenter.PasteAddVariation(names);
            variationBindingSource.RefreshUI();
        }

        protected override void Dispose(bool disposing)
        {
            // The presenter is disposed together with the designer components, and only on
            // explicit disposal.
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
