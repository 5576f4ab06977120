/*
 * Shows the template's service criteria and life cycle variations in two read-only grids and sends
 * every add, edit, remove and paste to the injected presenter, which owns the data. The service
 * grid is sorted by Hierarchy. Each handler either calls the presenter or moves the focused
 * service record, then refreshes the matching binding source so its grid shows the change. The
 * presenter must be injected before the page loads, because OnLoad and doLoadData read it, and it
 * is disposed with the page.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage
{
    /// <summary>
    /// Service Criteria page: the template's service criteria and life cycle variations, each list with its own
    /// Add, Edit and Remove; rows copied from a spreadsheet can be pasted into either list.
    /// </summary>
    [SmartPart]
    public partial class ServicePage : BaseSection, IServicePage
    {
        private ServicePagePresenter _presenter;

        public ServicePage()
        {
            InitializeComponent();
            // In-place editing is off in both grids; changes go through the presenter, reached by
            // the Edit buttons or a double-click.
            gridView_Service.OptionsBehavior.Editable = false;
            gridView_Variation.OptionsBehavior.Editable = false;
            gridView_Service.DoubleClick += (s, e) => doEditService();
            gridView_Variation.DoubleClick += (s, e) => doEditVariation();
            // Each grid's popup menu is handed to UtilView together with that grid's own paste
            // handler.
            gridView_Service.PopupMenuShowing += (s, e) => UtilView.AddPastePopUpMenu_GridView(s, e, servicePaste);
            gridView_Variation.PopupMenuShowing += (s, e) => UtilView.AddPastePopUpMenu_GridView(s, e, variationPaste);
        }

        protected override void OnLoad(EventArgs e)
        {
            // A page whose presenter was never injected throws here.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public ServicePagePresenter Presenter
        {
            set
            {
                _presenter = value;
                // Gives the presenter its back-reference to this view.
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
            // Clearing first leaves Hierarchy as the only sort key, so running this again does not
            // stack extra sorts.
            gridView_Service.SortInfo.Clear();
            gridView_Service.SortInfo.Add(colHierarchy, DevExpress.Data.ColumnSortOrder.Ascending);
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            serviceBindingSource.LoadData(_presenter.DataStore.ServiceRecords);
            variationBindingSource.LoadData(_presenter.DataStore.VariationRecords);
        }

        private void simpleButton_AddService_Click(object sender, EventArgs e)
        {
            _presenter.AddService();
            serviceBindingSource.RefreshUI();
        }

        private void simpleButton_EditService_Click(object sender, EventArgs e)
        {
            doEditService();
        }

        private void doEditService()
        {
            var record = gridView_Service.GetFocusedRow() as ServiceRecord;
            // When nothing is focused, or the focused row is not a ServiceRecord, nothing is
            // edited and no refresh happens.
            if (record == null) return;
            _presenter.EditService(record);
            serviceBindingSource.RefreshUI();
        }

        private void simpleButton_RemoveService_Click(object sender, EventArgs e)
        {
            var record = gridView_Service.GetFocusedRow() as ServiceRecord;
            if (record == null) return;
            _presenter.RemoveService(record);
            serviceBindingSource.RefreshUI();
        }

        private void simpleButton_Up_Click(object sender, EventArgs e)
        {
            (gridView_Service.GetFocusedRow() as ServiceRecord)?.MoveUp();
            // With no service focused, the ?. skips the move but the grid is still refreshed.
            // Because the grid is sorted by Hierarchy, where the moved row appears depends on the
            // Hierarchy values after the move.
            serviceBindingSource.RefreshUI();
        }

        private void simpleButton_Down_Click(object sender, EventArgs e)
        {
            (gridView_Service.GetFocusedRow() as ServiceRecord)?.MoveDown();
            // Same as Up, in the other direction.
            serviceBindingSource.RefreshUI();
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
            // When nothing is focused, or the focused row is not a VariationRecord, nothing is
            // edited and no refresh happens.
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

        /// <summary>Pasted rows: service name, description and labels (";"-separated).</summary>
        private void servicePaste(object sender, EventArgs e)
        {
            // Each parsed line passes its first three values to AddService as name, description
            // and labels text. For example, a copied row Pump, Main pump, Good;Fair;Poor becomes
            // AddService("Pump", "Main pump", "Good;Fair;Poor").
            foreach (var line in UtilView.ParseClipboardGroupedText(3, '\t'))
            {
                _presenter.AddService(line.Values[0], line.Values[1], line.Values[2]);
            }
            // The grid is refreshed once after all lines are added, not once per service.
            serviceBindingSource.RefreshUI();
        }

        /// <summary>Pasted lines: one variation name each.</summary>
        private void variationPaste(object sender, EventArgs e)
        {
            // Blank and whitespace-only entries are dropped, so the entries A, empty, B give the
            // list [A, B].
            var names = UtilView.ParseClipboardText().Where(n => !string.IsNullOrWhiteSpace(n)).ToList();
            // When nothing is left to add, neither the presenter call nor the refresh happens.
            if (!names.Any()) return;
            // Unlike services, which are added one line at a time, all pasted variations go to the
            // presenter in a single call.
            _presenter.PasteAddVariation(names);
            variationBindingSource.RefreshUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Null when no presenter was ever injected, so the page can still be disposed.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
