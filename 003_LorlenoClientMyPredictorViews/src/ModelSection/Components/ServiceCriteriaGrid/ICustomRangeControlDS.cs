using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid
{
    /// <summary>
    /// Data for the custom range control. The NA state is named ScoreNA here and ScoreNa on
    /// ICriteriaGridRecord; names are case-sensitive, so a class implementing both needs two
    /// members. Its UpdateScores also takes a third flag that chooses whether the trigger score is
    /// updated. UpdateRanges returns a DevExpress RangeControlRange, and GetSpValue maps an int dm
    /// to a display string. The score, DM and SP label arrays each come with their own width, and
    /// SpinnerMin and SpinnerMax bound the spinner inputs.
    /// </summary>
    public interface ICustomRangeControlDS
    {
        /// <summary>
        /// The name of the service that belongs to the trigger
        /// </summary>
        string ServiceName { get; }

        /// <summary>
        /// The DM array from load
        /// </summary>
        double[] DeteriorationMeasures { get; }

        /// <summary>
        /// The Triggers of the Model
        /// </summary>
        ITriggerCollection Triggers { get; }

        /// <summary>
        /// The triger score of the trigger
        /// </summary>
        TriggerState ScoreNA { get; set; }

        /// <summary>
        /// The tooltip info
        /// </summary>
        IdentityToolTipInfo ToolTipInfo { get; }

        /// <summary>
        /// The DegradationProfile of the selected service
        /// </summary>
        IDegradationProfile DegradationProfile { get; }

        /// <summary>
        /// If to show score na
        /// </summary>
        bool ScoreNaVisible { get; }

        /// <summary>
        /// Update the range and Sp labels
        /// </summary>
        void UpdateScores(int MinValue, int MaxValue, bool updateTriggerScore);

        /// <summary>
        /// Update the sp range
        /// </summary>
        /// <returns>The new sp range of the scores</returns>
        DevExpress.XtraEditors.RangeControlRange UpdateRanges();

        /// <summary>
        /// Update the label
        /// </summary>
        string GetSpValue(int dm);

        /// <summary>
        /// The score labels
        /// </summary>
        string[] ScoreLabels { get; }

        /// <summary>
        /// The dm labels
        /// </summary>
        string[] DMLabels { get; }

        /// <summary>
        /// The sp labels
        /// </summary>
        string[] SPLabels { get; }

        /// <summary>
        /// The width of the labels
        /// </summary>
        int LabelWidth { get; }

        /// <summary>
        /// The width of the dm labels
        /// </summary>
        int DMLabelWidth { get; }

        /// <summary>
        /// The width of the sp labels
        /// </summary>
        int SPLabelWidth { get; }

        /// <summary>
        /// The min value of the spinners
        /// </summary>
        int SpinnerMin { get; }

        /// <summary>
        /// The Max value of the spinners
        /// </summary>
        int SpinnerMax { get; }
    }
}
