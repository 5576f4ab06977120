/*
 * Describes a report request: a Guid, a ViewType from the nested enum, and optional simulation and
 * report names that default to null when omitted. Every property is fixed at construction.
 */
using System;

namespace Lorleno.Client.MyPredictor.Interface.EventArguments {
    public class ViewReportEventArg : EventArgs {
        public enum ViewType { Aggregation, Comparison, Normal }

        public Guid Id { get; private set; }
        public ViewType Type { get; private set; }
        public string SelectedSimulation { get; private set; }
        public string SelectedReport { get; private set; }

        public ViewReportEventArg(Guid id, ViewType type, string selectedSimulation = null, string selectedReport = null) {
            Id = id;
            Type = type;
            SelectedSimulation = selectedSimulation;
            SelectedReport = selectedReport;
        }
    }
}
