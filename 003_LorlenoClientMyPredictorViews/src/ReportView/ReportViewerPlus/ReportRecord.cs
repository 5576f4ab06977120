/*
 * Serializable holder pairing a report's name, type and data. Only the name can change after
 * construction, since type and data have private setters.
 */
using System;
using Lorleno.Client.MyPredictor.Report;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    [Serializable]
    public class ReportRecord
    {
        public ReportRecord(string name, ReportType type, object data)
        {
            ReportName = name;
            Type = type;
            Data = data;
        }

        public string ReportName { get; set; }
        public ReportType Type { get; private set; }
        public object Data { get; private set; }
    }
}
