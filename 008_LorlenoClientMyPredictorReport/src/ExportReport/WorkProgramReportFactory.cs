/*
 * Builds the export data for one analysed group; CreateControl returns null and LoadData does
 * nothing. CreateData takes a progress tracker from args[0] and only the first group from args[1],
 * so an empty sequence makes First throw. The group's Root and Result build a
 * FullYearAnalysisModel with its last argument true, and ExportData receives the simulation, that
 * model and the flag true.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Common.ProgressTracker;

namespace Lorleno.Client.MyPredictor.Report.ExportReport
{
    public class WorkProgramReportFactory : IReportFacotry
    {
        public UserControl CreateControl()
        {
            return null;
        }

        public void LoadData(UserControl control, object result)
        {
        }

        public object CreateData(params object[] args)
        {
            var tracker = (IProgressTracker)args[0];
            var group = ((IEnumerable<IGroupRecord>)args[1]).First();

            var sim = group.Root;
            var result = group.Result;

            // A ReportTracker reports model building as passes 0 to 30, then switches to 31 to 100
            // from here on.
            if (tracker is ReportTracker)
            {
                ((ReportTracker)tracker).SetPassRange(0, 30);
            }

            var model = new FullYearAnalysisModel(tracker, sim, result, true);

            if (tracker is ReportTracker)
            {
                ((ReportTracker)tracker).SetPassRange(31, 100);
            }

            var dataset = new ExportData(sim, model, true);

            return dataset;
        }
    }
}
