/*
 * Rebuilds the record list for a single template, with one GroupRecordDisplay per simulation, each
 * labelled with its own template name.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Data.Manager;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class GroupReportModelStandard : GroupReportModelBase
    {
        public GroupReportModelStandard(Guid oid)
            : base(oid)
        {
            ViewerType = ViewerType.Standard;
        }

        public override void Reload(IMyPredictorDataAccessProcessor processor)
        {
            // Cached results are dropped before the list is cleared.
            ClearCache();
            SimulationRecords.Clear();

            // First() throws if no template matches the Oid, so the null check only handles a null
            // first entry.
            var template = processor.Load<Lorleno.Client.BusinessEntity.Interfaces.Core.ITemplate>(string.Format("Oid = '{0}'", _oid)).First();
            if (template == null)
                return;

            foreach (var simulation in template.Simulations)
            {
                var record = new GroupRecordDisplay(simulation);
                record.SetUniqueName(record.TemplateName);
                SimulationRecords.Add(record);
            }
        }
    }
}
