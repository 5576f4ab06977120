/*
 * A reader that adds nothing to AnalysisObjectReader; AnalysisEngineRunnerV5 asks for this type
 * but keeps it as the base.
 */
using AForge;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5
{
    /// <summary>
    /// The reader the V5 engine runs on.
    /// </summary>
    public class AnalysisObjectReaderV5 : AnalysisObjectReader
    {
        /// <summary>
        /// Hands all three arguments to the base reader unchanged.
        /// </summary>
        public AnalysisObjectReaderV5(ISimulation simulation, ThreadSafeRandom randomGenerator, DegradationDistributionFactory degradationDistributionFactory)
            : base(simulation, randomGenerator, degradationDistributionFactory)
        {
        }
    }
}
