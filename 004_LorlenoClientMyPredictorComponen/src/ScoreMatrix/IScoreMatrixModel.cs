/*
 * Score matrix model: a bindable list of records, each with a name, labels, six scores Score0 to
 * Score5, an end-of-life value and tooltip info, raising change notifications.
 */
using System.ComponentModel;

namespace Lorleno.Client.MyPredictor.Component.ScoreMatrix
{    
    public interface IScoreMatrixModel
    {
        BindingList<IScoreMatrixRecord> Records { get; }
    }

    /// <summary>
    /// Callback that receives the record that became current.
    /// </summary>
    public delegate void CurrentChangedEvent(IScoreMatrixRecord current);

    public interface IScoreMatrixRecord : INotifyPropertyChanged
    {
        string Name { get; }
        string[] Labels { get; }
        double Score0 { get; set; }
        double Score1 { get; set; }
        double Score2 { get; set; }
        double Score3 { get; set; }
        double Score4 { get; set; }
        double Score5 { get; set; }

        double EndOfLife { get; set; }
        ToolTip.IdentityToolTipInfo ToolTipInfo { get; }
    }
}
