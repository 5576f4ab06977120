/*
 * Keeps the list of open report helpers without duplicates, and hands out report names numbered
 * separately for each report type.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Report;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class ReportHelperRegister
    {
        public IEnumerable<IReportHelper> ReportHelpers
        {
            get { return _reportHelpers; }
        }

        public ReportHelperRegister()
        {
            _reportHelpers = new List<IReportHelper>();
            _reportIndexMap = new Dictionary<ReportType, int>();
        }

        public void UnRegister(IReportHelper helper)
        {
            if (_reportHelpers.Contains(helper))
            {
                _reportHelpers.Remove(helper);
            }
        }

        /// <summary>
        /// Registering a helper that is already listed does nothing, so each helper appears at most
        /// once.
        /// </summary>
        public void Register(IReportHelper helper)
        {
            if (_reportHelpers.Contains(helper))
                return;
            _reportHelpers.Add(helper);
        }

        private readonly Dictionary<ReportType, int> _reportIndexMap;

        /// <summary>
        /// Each type's counter starts at 1 and grows by one per call, regardless of registration,
        /// so two calls give "&lt;type&gt; Report 1" and then "&lt;type&gt; Report 2", with the
        /// type in its text form. Numbers are never reused after a report closes.
        /// </summary>
        public string GetUniqueReportName(ReportType type)
        {
            if (_reportIndexMap.ContainsKey(type))
                _reportIndexMap[type] ++;
            else
            {
                _reportIndexMap.Add(type, 1);
            }
            var index = _reportIndexMap[type];
            return type + " Report " + index;
        }

        private readonly List<IReportHelper> _reportHelpers;
    }
}
