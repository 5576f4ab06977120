/*
 * Builds the trade-off analysis report page. CreateControl makes an empty ComparativeAnalysisPage,
 * CreateData builds a ComparativeAnalysisPresenter from the caller's arguments, and LoadData gives
 * that presenter to the page, so the object CreateData returns is what LoadData expects as its
 * data.
 */
using Lorleno.Client.MyPredictor.Report;
using System.Windows.Forms;
using Lorleno.Common.ProgressTracker;
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Report.Components;
using Microsoft.Practices.CompositeUI;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis
{
    public class ComparativeAggregationFactory :  IReportFacotry
    {
        public System.Windows.Forms.UserControl CreateControl()
        {
            return new ComparativeAnalysisPage();
        }

        public void LoadData(UserControl control, object data)
        {
            // Both casts throw InvalidCastException unless the control came from CreateControl and
            // the data came from CreateData.
            ComparativeAnalysisPage page = (ComparativeAnalysisPage)control;
            ComparativeAnalysisPresenter pre = (ComparativeAnalysisPresenter)data;

            page.LoadData(pre);
        }

        /// <summary>
        /// The shared descriptor for this report, titled "Trade-off Analysis" in the General
        /// category.
        /// </summary>
        public static readonly ReportType ComparativeAggregation = new ReportType("Trade-off Analysis", ReportCategory.General);

        public object CreateData(params object[] args)
        {
            // args must hold, in this order, a WorkItem, a MainContainer and the treatment groups;
            // fewer than three elements throws IndexOutOfRangeException.
            WorkItem workitem = (WorkItem)args[0];
            MainContainer mainContainer = (MainContainer)args[1];
            IEnumerable<IGroupRecord> treatmentGroups = (IEnumerable<IGroupRecord>)args[2];
           
            return new ComparativeAnalysisPresenter(workitem, mainContainer, treatmentGroups);
        }

    }
}
