using System.Data;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard
{
    /// <summary>
    /// Shows the desired service level per year and service (Year, Name, AvgScore,
    /// ThresholdScore).
    /// </summary>
    public partial class ServiceView : UserControl
    {
        public ServiceView(bool readOnly)
        {
            InitializeComponent();
            gridControl_Service.ReadOnly = readOnly;
        }

        public DataTable BindingSource_DesiredService
        {
            get { return gridControl_Service.DataSource as DataTable; }
            set { gridControl_Service.DataSource = value; }
        }
    }
}
