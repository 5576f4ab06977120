/*
 * Row of a service binding grid: a read-only name and scale value range, editable string scores
 * for NA and levels 0 to 6, and tooltip info.
 */
using Cysalix.Controls;

namespace Lorleno.Client.MyPredictor.Component.ServiceBindingGrid
{
    public interface IServiceBindingGridRecord
    {
        string Name { get; }
        string ScoreNA { get; set; }
        string Score0 { get; set; }
        string Score1 { get; set; }
        string Score2 { get; set; }
        string Score3 { get; set; }
        string Score4 { get; set; }
        string Score5 { get; set; }
        string Score6 { get; set; }
        string ScaleValueRange { get; }
        ToolTip.IdentityToolTipInfo ToolTipInfo { get; }


        #region For Test

        /// <summary>
        /// The label properties pair one-to-one with the score properties above, from LabelScoreNa
        /// for ScoreNA through LabelScore6 for Score6.
        /// </summary>
        string LabelScoreNa { get; set; }

        string LabelScore0 { get; set; }

        string LabelScore1 { get; set; }

        string LabelScore2 { get; set; }

        string LabelScore3 { get; set; }

        string LabelScore4 { get; set; }

        string LabelScore5 { get; set; }

        string LabelScore6 { get; set; }

        #endregion
    }
}
