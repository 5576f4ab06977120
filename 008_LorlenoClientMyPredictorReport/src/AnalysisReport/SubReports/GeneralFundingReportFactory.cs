/*
 * Builds the general funding sub-report by creating its control, assembling its data object from
 * the caller's arguments, and passing that data to the control.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    public class GeneralFundingReportFactory : IReportFacotry
    {
        public UserControl CreateControl()
        {
            return new GeneralFundingReport();
        }

        public void LoadData(UserControl control, object result)
        {
            // Both casts throw if the control or result come from a different factory.
            var report = (GeneralFundingReport) control;
            var resultDS = (GeneralFundingReportDs) result;
            report.LoadData(resultDS);
        }

        public object CreateData(params object[] args)
        {
            // Arguments are positional: the progress tracker, then the group records, then the
            // treatment flag.
            var tracker = (IProgressTracker) args[0];
            // Only the first group is used, and First throws if the sequence is empty.
            var group = ((IEnumerable<IGroupRecord>) args[1]).First();
            ISimulation simulation = group.Root;
            IAnalysisResult result = group.Result;
            var hasTreatment = (bool) args[2];
            return new GeneralFundingReportDs(tracker, simulation, result, hasTreatment);
        }
    }
}
