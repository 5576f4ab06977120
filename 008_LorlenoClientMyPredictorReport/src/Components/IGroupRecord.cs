/*
 * Declares a record pairing a settable simulation root with a settable analysis result.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;

namespace Lorleno.Client.MyPredictor.Report.Components
{
    public interface IGroupRecord
    {
        ISimulation Root { get; set; }
        IAnalysisResult Result { get; set; }
    }
}
