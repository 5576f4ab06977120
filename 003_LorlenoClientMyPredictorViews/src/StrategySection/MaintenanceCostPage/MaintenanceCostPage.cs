/*
 * Edits the maintenance cost per condition state in a score matrix built in code, draws the costs
 * per service in a chart below it, and opens the simulate-maintenance dialog from a button. The
 * matrix is passed to RegisterView. The presenter's LoadSectionData gives ScoreMatrix sections a
 * ScoreMatrixModel of the cost records. The chart is rebuilt from the data store's ChartRecords
 * after each load and each change of the matrix's current record. The presenter comes through the
 * injected Presenter setter and must be set before OnLoad calls OnViewReady.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Component.Sections;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.ObjectBuilder;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage
{
    /// <summary>
    /// Maintenance Cost page: the maintenance cost of each service per condition state, edited in a
    /// score matrix and drawn per service.
    /// </summary>
    [SmartPart]
    public partial class MaintenanceCostPage : BaseSection, IMaintenanceCostPage
    {
        private MaintenanceCostPagePresenter _presenter;
        private readonly ScoreMatrix _scoreMatrix;

        public MaintenanceCostPage()
        {
            InitializeComponent();
            // The matrix is not in the designer file, so it is created, docked to the top with a
            // fixed height of 250, and added here.
            _scoreMatrix = new ScoreMatrix { Dock = DockStyle.Top, Height = 250 };
            this.Controls.Add(_scoreMatrix);
            // The handler ignores which record became current and redraws every chart record.
            _scoreMatrix.CurrentRecordChanged += record => refreshChart();
        }

        protected override void OnLoad(EventArgs e)
        {
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        [CreateNew]
        public MaintenanceCostPagePresenter Presenter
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
            RegisterView(_scoreMatrix);
        }

        protected override void doLoadData()
        {
            base.doLoadData();
            refreshChart();
        }

        private void simpleButtonSimulate_Click(object sender, EventArgs e)
        {
            // The presenter builds the dialog from the data store's Root and that root's
            // ParentTemplate.
            _presenter.SimulateMaintenance();
        }

        private void refreshChart()
        {
            // Can run from the matrix event before a presenter or data exist; it draws nothing
            // then.
            if (_presenter == null || _presenter.DataStore == null)
                return;
            // Each call binds a new list of the chart records, then forces the chart to re-read
            // it.
            this.chartControl_Cost.DataSource = _presenter.DataStore.ChartRecords.ToList();
            this.chartControl_Cost.RefreshData();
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
