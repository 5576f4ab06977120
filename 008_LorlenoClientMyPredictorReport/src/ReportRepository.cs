/*
 * Maps each report type to one factory and forwards control creation, data creation and data
 * loading to that factory. LoadData receives a control and a data object, which CreateReport and
 * CreateData can supply for the same type. Any method called with an unregistered type throws
 * KeyNotFoundException.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Report.Components;

namespace Lorleno.Client.MyPredictor.Report
{
    public class ReportRepository
    {
        private readonly IDictionary<ReportType, IReportFacotry> _map;

        public ReportRepository()
        {
            _map = new Dictionary<ReportType, IReportFacotry>();
        }

        /// <summary>
        /// Registering a type twice throws ArgumentException.
        /// </summary>
        public void Register(ReportType type, IReportFacotry factory)
        {
            _map.Add(type, factory);
        }

        public UserControl CreateReport(ReportType type)
        {
            return _map[type].CreateControl();
        }

        /// <summary>
        /// The dataArgs array is handed to the factory unchanged; its meaning depends on that
        /// factory.
        /// </summary>
        public object CreateData(ReportType type, params object[] dataArgs)
        {
            return _map[type].CreateData(dataArgs);
        }

        public void LoadData(ReportType type, UserControl control, object data)
        {
            _map[type].LoadData(control, data);
        }

    }   // end class
}   // end namespace
