/*
 * Edits the backlog threshold with a spin edit and shows the allocation records in a grid, both
 * read from the injected presenter's data store. Loading data copies the threshold into the editor
 * and binds the records. Editing the threshold writes it back to the store and redraws the grid.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage
{
    /// <summary>
    /// Backlog Allocation page: the backlog threshold and, per service, the share of the backlog
    /// each service state carries.
    /// </summary>
    [SmartPart]
    public partial class BacklogAllocationPage : BaseSection, IBacklogAllocationPage
    {
        private BacklogAllocationPagePresenter _presenter;

        public BacklogAllocationPage()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public BacklogAllocationPagePresenter Presenter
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
            // Setting Value here can raise ValueChanged, which writes the same threshold back to
            // the store and refreshes the grid.
            spinEdit_Threshold.Value = _presenter.DataStore.Threshold;
            allocationBindingSource.LoadData(_presenter.DataStore.BacklogAllocationRecords);
        }

        private void spinEdit_Threshold_ValueChanged(object sender, EventArgs e)
        {
            // Changes are ignored while no section data is set.
            if (SectionData == null) return;
            // The designer shows no decimal places and caps the editor at 6, and the cast
            // truncates, so 4.0 is passed as 4.
            _presenter.DataStore.UpdateThreshold((int)spinEdit_Threshold.Value);
            allocationBindingSource.RefreshUI();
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
