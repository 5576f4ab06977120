/*
 * Contract for making a WinForms UserControl, building untyped data from any arguments, and
 * loading such data into a control.
 */
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Report.Components
{
       public interface IReportFacotry
        {
            /// <summary>
            /// create control
            /// </summary>
            UserControl CreateControl();
            void LoadData(UserControl control, object data);
            object CreateData(params object[] args);
        }
}
