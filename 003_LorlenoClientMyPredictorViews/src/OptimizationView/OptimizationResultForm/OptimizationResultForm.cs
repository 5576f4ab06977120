/*
 * Shows the optimisation result in two read-only grids and hands both save actions to the
 * presenter. The presenter comes in through the Presenter setter, which also points the
 * presenter's View back at this form. doLoadData then reads ResultBudget and ResultServices from
 * the presenter's DataStore, so the presenter must be set before data is loaded. The form disposes
 * its presenter together with itself.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm
{
    /// <summary>
    /// Optimisation result: the optimised budget per year and the service levels reached; the
    /// result is saved as the simulation's budget or as a copy of the simulation.
    /// </summary>
    [SmartPart]
    public partial class OptimizationResultForm : BaseSection, IOptimizationResultForm
    {
        private OptimizationResultFormPresenter _presenter;

        public OptimizationResultForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ObjectBuilder builds a new presenter for this property when the form is built, and the
        /// setter links the two both ways.
        /// </summary>
        [CreateNew]
        public OptimizationResultFormPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        /// <summary>
        /// Null until Presenter has been set.
        /// </summary>
        protected override IBaseSectionPresenter basePresenter
        {
            get { return _presenter; }
        }

        protected override void doLoadData()
        {
            // Base loading runs first; the two grids are filled after it.
            base.doLoadData();
            // ToList gives each grid a list built at load time, so the grids show what the
            // DataStore held when doLoadData ran.
            gridControl_Budget.DataSource = _presenter.DataStore.ResultBudget.ToList();
            gridControl_Service.DataSource = _presenter.DataStore.ResultServices.ToList();
        }

        private void simpleButton_SaveBudget_Click(object sender, EventArgs e)
        {
            _presenter.SaveBudget();
        }

        private void simpleButton_SaveDuplicate_Click(object sender, EventArgs e)
        {
            _presenter.SaveAsDuplication();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The form owns its presenter and disposes it here.
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
