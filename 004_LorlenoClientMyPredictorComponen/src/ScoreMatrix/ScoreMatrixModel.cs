using System.Collections.Generic;
using System.ComponentModel;

namespace Lorleno.Client.MyPredictor.Component.ScoreMatrix
{
    /// <summary>
    /// The rows a score matrix shows: one record per service, in the order given.
    /// </summary>
    public class ScoreMatrixModel : IScoreMatrixModel
    {
        public ScoreMatrixModel(IEnumerable<IScoreMatrixRecord> records)
        {
            Records = new BindingList<IScoreMatrixRecord>(new List<IScoreMatrixRecord>(records));
        }

        public BindingList<IScoreMatrixRecord> Records { get; }
    }
}
