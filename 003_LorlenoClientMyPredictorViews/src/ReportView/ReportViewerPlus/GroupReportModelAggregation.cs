/*
 * Rebuilds the record list for a portfolio. Every simulation of every template in the portfolio
 * becomes one GroupRecordDisplay. Each record is labelled with the name UniqueNameGenerator
 * returns for its template's short description.
 */
using System;
using System.Linq;
using Lorleno.Client.MyPredictor.Data.Manager;

namespace Lorleno.Client.MyPredictor.Views.ReportView.ReportViewerPlus
{
    public class GroupReportModelAggregation : GroupReportModelBase
    {
        public GroupReportModelAggregation(Guid oid) : base(oid)
        {
            ViewerType = ViewerType.Aggregation;
        }

        public override void Reload(IMyPredictorDataAccessProcessor processor)
        {
            ClearCache();
            SimulationRecords.Clear();

            // First() throws when no portfolio matches the Oid, so the null check below only
            // catches a null first entry.
            var py = processor.Load<Lorleno.Client.BusinessEntity.Interfaces.Core.IPortfolio>(string.Format("Oid = '{0}'", _oid)).First();
            if (py == null)
                return;

            var uniqueNameGenerator = new Lorleno.Common.Helper.UniqueNameGenerator();
            var dic = new System.Collections.Generic.Dictionary<Guid, string>();

            foreach (var template in py.Templates)
            {
                var uName = string.Empty;
                // The dictionary keeps one generated name per template Oid. A template listed
                // twice reuses its name instead of asking the generator again.
                if (!dic.ContainsKey(template.Oid))
                {
                    uName = uniqueNameGenerator.GetUniqueName(template.ShortDescription);
                    dic.Add(template.Oid, uName);
                }
                else
                {
                    uName = dic[template.Oid];
                }

                foreach (var simulation in template.Simulations)
                {
                    var record = new GroupRecordDisplay(simulation);
                    record.SetUniqueName(uName);
                    SimulationRecords.Add(record);
                }
            }
        }
    }
}
