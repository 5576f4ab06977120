/*
 * Edits the strategy's yearly budget in a grid and draws the same records as a bar chart beside
 * it. The grid is bound through bindingSourceBudget. The chart series gets its own new list of the
 * records, so it is rebuilt after each load and after each grid cell change. The presenter arrives
 * through the injected Presenter setter and must be set before OnLoad calls OnViewReady.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common.Component;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage
{
    /// <summary>
    /// Budget page: the yearly budget of the strategy, edited in a grid and drawn as a bar chart.
    /// </summary>
    [SmartPart]
    public partial class BudgetPage : BaseSection, IBudgetPage
    {
        private BudgetPagePresenter _presenter;

        public BudgetPage()
        {
            InitializeComponent();
            // The series holds a separate list and does not follow grid edits by itself, so each
            // changed cell redraws it.
            this.gridView_Budget.CellValueChanged += (s, e) => RefreshChart();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public BudgetPagePresenter Presenter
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
            // The grid sees the records through the binding source; the chart is filled separately
            // just below.
            bindingSourceBudget.LoadData(_presenter.DataStore.BudgetRecords);
            RefreshChart();
        }

        public void RefreshChart()
        {
            // RefreshChart is public and is wired up in the constructor, so it can run before a
            // presenter or data exist; it returns without drawing then.
            if (_presenter == null || _presenter.DataStore == null)
                return;
            // ToList builds a new list of the current records on each call, and the chart is then
            // told to re-read it.
            this.seriesBudget.DataSource = _presenter.DataStore.BudgetRecords.ToList();
            this.chartControl_Budget.RefreshData();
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
