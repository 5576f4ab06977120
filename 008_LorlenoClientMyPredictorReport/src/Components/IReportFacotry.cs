using Lorleno.Client.MyPredictor.Algorithm.Performance;
using Lorleno.Client.MyPredictor.Algorithm.Report;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace Lorleno.Client.MyPredictor.Report.Components
{
       public interface IReportFacotry
        {
            /// <summary>
            /// create control
            /// </summary>
            UserControl CreateControl();
            /// <summary>
            /// Fills a CreateControl view with data.
            /// </summary>
            void LoadData(UserControl control, object data);
            /// <summary>
            /// Builds the untyped data object LoadData receives.
            /// </summary>
            object CreateData(params object[] args);
        }
}
