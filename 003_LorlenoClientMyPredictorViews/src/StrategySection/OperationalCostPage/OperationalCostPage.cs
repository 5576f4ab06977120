/*
 * Edits one cost record through spin editors bound to a binding source, and redraws a pie chart of
 * the cost shares from the presenter's data store. The presenter is injected through the Presenter
 * setter, which links it back to this view. OnLoad then tells it the view is ready, and doLoadData
 * binds the store's cost record before redrawing the chart.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.OperationalCostPage
{
    /// <summary>
    /// Operational Cost page: labour, service, insurance, rent/mortgage, plant/equipment and other
    /// costs of the strategy, with a chart of their shares.
    /// </summary>
    [SmartPart]
    public partial class OperationalCostPage : BaseSection, IOperationalCostPage
    {
        private OperationalCostPagePresenter _presenter;

        public OperationalCostPage()
        {
            InitializeComponent();
            // The chart records read the cost record, so the chart is redrawn after each edit.
            this.bindingSourceCost.CurrentItemChanged += (s, e) => refreshChart();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The Presenter setter must have run before the control loads, or _presenter is still
            // null here.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public OperationalCostPagePresenter Presenter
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
            bindingSourceCost.LoadData(_presenter.DataStore.CostRecord);
            // Redraws once the freshly bound record is in place.
            refreshChart();
        }

        private void refreshChart()
        {
            // The edit handler is hooked in the constructor, before any presenter or data store
            // exists, so early calls return without drawing.
            if (_presenter == null || _presenter.DataStore == null)
                return;
            // ToList reads the chart records anew on each call, so the series shows the values
            // after the latest edit.
            this.seriesCost.DataSource = _presenter.DataStore.ChartRecords.ToList();
            this.chartControl_Cost.RefreshData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each page gets its own presenter through [CreateNew], so the page disposes it.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
