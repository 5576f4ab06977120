/*
 * Abstract store of the display records behind a group report. Subclasses fill SimulationRecords
 * in Reload, using the Oid given at construction. ClearCache drops each record's cached Result but
 * keeps the records themselves.
 */
using System;
using System.ComponentModel;
using Lorleno.Client.MyPredictor.Data.Manager;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public abstract class GroupReportModelBase
    {
        public BindingList<GroupRecordDisplay> SimulationRecords { get; protected set; }
        public ViewerType ViewerType { get; protected set; }
        protected Guid _oid;

        protected GroupReportModelBase(Guid oid)
        {
            SimulationRecords = new BindingList<GroupRecordDisplay>();
            _oid = oid;
        }

        public abstract void Reload(IMyPredictorDataAccessProcessor processor);

        public void ClearCache()
        {
            foreach (var item in SimulationRecords)
            {
                item.Result = null;
            }
            GC.Collect();
        }
    }
}
