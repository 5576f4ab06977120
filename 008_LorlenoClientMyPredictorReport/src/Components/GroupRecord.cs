/*
 * Pairs a simulation with an analysis result. The one-argument constructor leaves Result null, and
 * both properties stay settable after construction.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    public class GroupRecord : IGroupRecord
    {
        #region IGroupRecord Members

        public GroupRecord(ISimulation simulation, IAnalysisResult result)
        {
            this.Root = simulation;
            this.Result = result;
        }

        public GroupRecord(ISimulation simulation)
        {
            this.Root = simulation;
        }

        public ISimulation Root { get; set; }

        public IAnalysisResult Result { get; set; }

        #endregion
    }
}
