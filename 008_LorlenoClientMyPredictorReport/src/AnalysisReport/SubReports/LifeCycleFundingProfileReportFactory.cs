using System.Collections.Generic;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    /// <summary>
    /// Represents the report factory for lifecycle funding profile 
    /// </summary>
    public class LifeCycleFundingProfileReportFactory: IReportFacotry
    {
        /// <summary>
        /// Creates the report control
        /// </summary>
        /// <returns>rerport control</returns>
        public UserControl CreateControl()
        {
            return new LifeCycleFundingProfileReport();
        }

        /// <summary>
        /// Loads the data and refresh the control
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="result">The report data.</param>
        public void LoadData(UserControl control, object result)
        {
            // The control must be the one returned by CreateControl, and result the value from
            // CreateData. Any other type throws InvalidCastException.
            LifeCycleFundingProfileReport report = (LifeCycleFundingProfileReport)control;
            LifeCycleFundingProfileReportDs data = (LifeCycleFundingProfileReportDs)result;
            report.LoadData(data);
        }

        /// <summary>
        /// Creates the report data.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns>report data</returns>
        public object CreateData(params object[] args)
        {
            // The arguments are positional: a progress tracker, a sequence of group records, then
            // the include-costs flag. A wrong order or type fails with InvalidCastException, and
            // fewer than three arguments throws IndexOutOfRangeException.
            IProgressTracker progressTracker = (IProgressTracker)args[0];
            // Only the first group record is used, and any later records are ignored. First()
            // throws InvalidOperationException if the sequence is empty, so callers must pass at
            // least one record.
            var record = ((IEnumerable<IGroupRecord>)args[1]).First();
            // The simulation and result come from the same record, so the report data pairs them
            // consistently.
            ISimulation simulation = record.Root;
            IAnalysisResult analysisResult = record.Result;
            bool withCost = (bool)args[2];

            return new LifeCycleFundingProfileReportDs(progressTracker, simulation, analysisResult, withCost);
        }
    }
}
