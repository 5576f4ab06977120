/*
 * Shows cost records in a grid fed by a binding source. The presenter is injected through the
 * Presenter setter, which also makes this page its view. On load the presenter is notified before
 * the base load, and doLoadData binds the data store's CostRecords to the grid.
 */
using System;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage
{
    /// <summary>
    /// Environmental Cost page: one row per environmental cost record, with its unit price,
    /// inflation and annual growth editable.
    /// </summary>
    [SmartPart]
    public partial class SustainabilityCostPage : BaseSection, ISustainabilityCostPage
    {
        private SustainabilityCostPagePresenter _presenter;

        public SustainabilityCostPage()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Relies on the presenter having been injected before load.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public SustainabilityCostPagePresenter Presenter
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
            // Only the CostRecords collection is bound. The designer makes the group, name,
            // description and unit columns read-only, so edits reach only unit price, inflation
            // and annual growth.
            bindingSourceCost.LoadData(_presenter.DataStore.CostRecords);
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
