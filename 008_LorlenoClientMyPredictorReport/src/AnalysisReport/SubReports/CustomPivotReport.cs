/*
 * Shows a pivot table and chart whose layout is tied to profile files on disk. LoadData binds the
 * grid-view data, restores the saved layout from the profile named at construction, and then
 * checks the filter header. When the embedded control validates, a save-profile dialog opens for
 * the current pivot grid. This happens at most once per instance.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Lorleno.Common.Component.Profile;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using CustomPivotReportData = Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects.CustomPivotReport.CustomPivotReportData;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    public partial class CustomPivotReport : XtraUserControl
    {
        /// <summary>
        /// The path is built from profile constants joined by backslashes. It ends with a
        /// backslash, so a profile name can be appended directly.
        /// </summary>
        private readonly string _pivotProfileDirectoryPath =
            ProfileConstants.PredictorDirectory + @"\" + ProfileConstants.ProfileDirectory + @"\" +
            ProfileConstants.PivotProfileDirectory + @"\";
        private SaveProfileDialog _saveProfileDialog;
        private readonly string _profileName;

        public CustomPivotReport()
        {
            InitializeComponent();
            pivotTableChartUserControl.Validating += pivotTableChartUserControl_Validating;
        }

        public CustomPivotReport(string profileName)
        {
            InitializeComponent();
            pivotTableChartUserControl.Validating += pivotTableChartUserControl_Validating;
            _profileName = profileName;
        }

        private void LoadProfile()
        {
            // With no profile name, as after the parameterless constructor, the current layout is
            // kept. A name whose file is absent makes the FileStream constructor throw.
            if (string.IsNullOrEmpty(_profileName)) return;

            using (Stream stream = new FileStream(_pivotProfileDirectoryPath + _profileName, FileMode.Open, FileAccess.Read))
            {
                pivotTableChartUserControl.GetPivotGridControl.RestoreLayoutFromStream(stream, OptionsLayoutBase.FullLayout);
            }
        }

        void pivotTableChartUserControl_Validating(object sender, CancelEventArgs e)
        {
            PivotGridControl view = pivotTableChartUserControl.GetPivotGridControl;

            // The field is set once and never cleared, so every later validation skips the dialog.
            if (_saveProfileDialog != null)
                return;

             _saveProfileDialog = new SaveProfileDialog(view,_profileName);
            _saveProfileDialog.ShowDialog();
        }

        public void LoadData(CustomPivotReportData data)
        {
            pivotTableChartUserControl.InitDataSource(data.GridView);
            LoadProfile();
            pivotTableChartUserControl.CheckFilterHeader();
        }
    }
}
