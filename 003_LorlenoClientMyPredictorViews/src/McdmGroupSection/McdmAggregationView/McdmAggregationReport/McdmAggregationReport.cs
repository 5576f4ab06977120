using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView.McdmAggregationReport
{
    /// <summary>
    /// MCDM Aggregation Report: the projects of several MCDM analyses in one grid, with the names of
    /// the analyses it aggregates.
    /// </summary>
    public partial class McdmAggregationReport : UserControl
    {
        public McdmAggregationReport()
        {
            InitializeComponent();
        }

        public McdmAggregationReportViewModel DataStore { get; private set; }

        public void LoadData(McdmAggregationReportViewModel data)
        {
            DataStore = data;
            labelControl_Mcdm.Text = "MCDM analyses: " + string.Join(", ", data.McdmRecords);
            bindingSource_Project.DataSource = data.ProjectRecords;
        }
    }
}
