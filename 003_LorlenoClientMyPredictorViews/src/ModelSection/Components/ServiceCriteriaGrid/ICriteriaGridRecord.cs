using Lorleno.Client.MyPredictor.Views.Components;
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Component.ToolTip;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid
{
    /// <summary>
    /// One row of the service criteria grid. Each of the eight scores (NA, 0 to 5, EoF) has a
    /// TriggerState and a label with the matching suffix, so adding a score means adding both. The
    /// Properties struct holds the strings "Score0" to "Score5", "NativeMax" and "NativeMin", which
    /// equal member names here. Renaming one of those members without its constant leaves them out
    /// of step; ScoreNa and ScoreEoF have no constant. NativeMin and NativeMax are settable
    /// doubles, while UpdateScores takes int bounds. ScoreMin and ScoreMax have no setter, so
    /// through this interface the bucket changes only by the native bounds, UpdateScores or
    /// SetTriggerScore. ModelTriggerOption is read-only, whereas TreatmentEffectOption can be set.
    /// </summary>
    public interface ICriteriaGridRecord
    {
        #region row-related
        /// <summary>
        /// The dm bucket or sp bucket name
        /// </summary>
        string Name { get; }


        #region score states
        /// <summary>
        /// Score NA check state
        /// </summary>
        TriggerState ScoreNa { get; set; }

        /// <summary>
        /// Score 0 check state
        /// </summary>
        TriggerState Score0 { get; set; }

        /// <summary>
        /// Score 1 check state
        /// </summary>
        TriggerState Score1 { get; set; }

        /// <summary>
        /// Score 2 check state
        /// </summary>
        TriggerState Score2 { get; set; }

        /// <summary>
        /// Score 3 check state
        /// </summary>
        TriggerState Score3 { get; set; }

        /// <summary>
        /// Score 4 check state
        /// </summary>
        TriggerState Score4 { get; set; }

        /// <summary>
        /// Score 5 check state
        /// </summary>
        TriggerState Score5 { get; set; }

        /// <summary>
        /// Score EoF check state
        /// </summary>
        TriggerState ScoreEoF { get; set; }

        /// <summary>
        /// The TreatmentEffectOption, based on TriggerOption
        /// </summary>
        TreatmentEffectOption TreatmentEffectOption { get; set; }

        /// <summary>
        /// The TriggerOption of the Model
        /// </summary>
        TriggerOption ModelTriggerOption { get; }

        /// <summary>
        /// Gets/sets the offset
        /// </summary>
        double Offset { get; set; }

        /// <summary>
        /// Gets/sets the threshold
        /// </summary>
        double Threshold { get; set; }

        /// <summary>
        /// The tooltip info
        /// </summary>
        IdentityToolTipInfo ToolTipInfo { get; }

        /// <summary>
        /// Judge if all values are false
        /// </summary>
        /// <returns>True if all failed</returns>
        bool IsAllUnChecked();

        /// <summary>
        /// Decide if to show message about zero offset rows
        /// </summary>
        /// <returns>True if all Zero offset and nothing will be created for the rows, else false</returns>
        bool ShowZeroOffsetHint();

        /// <summary>
        /// Check all
        /// </summary>
        void CheckAll();

        /// <summary>
        /// Uncheck All
        /// </summary>
        void UnCheckAll();

        /// <summary>
        /// Update the score range and labels of the row
        /// </summary>
        /// <param name="nativeMin">The new min of the bucket</param>
        /// <param name="nativeMax">The new max of the bucket</param>
        void UpdateScores(int nativeMin, int nativeMax);

        /// <summary>
        /// The Label of the score NA
        /// </summary>
        string LabelScoreNa { get; set; }

        /// <summary>
        /// The Label of the score 0
        /// </summary>
        string LabelScore0 { get; set; }

        /// <summary>
        /// The Label of the score 1
        /// </summary>
        string LabelScore1 { get; set; }

        /// <summary>
        /// The Label of the score 2
        /// </summary>
        string LabelScore2 { get; set; }

        /// <summary>
        /// The Label of the score 3
        /// </summary>
        string LabelScore3 { get; set; }

        /// <summary>
        /// The Label of the score 4
        /// </summary>
        string LabelScore4 { get; set; }

        /// <summary>
        /// The Label of the score 5
        /// </summary>
        string LabelScore5 { get; set; }

        /// <summary>
        /// The Label of the score EoF
        /// </summary>
        string LabelScoreEoF { get; set; }

        /// <summary>
        /// The Native Min of the bucket
        /// </summary>
        double NativeMin { get; set; }

        /// <summary>
        /// The Native Max of the bucket
        /// </summary>
        double NativeMax { get; set; }

        /// <summary>
        /// The Score Min of the bucket
        /// </summary>
        double ScoreMin { get; }

        /// <summary>
        /// The Score Max of the bucket
        /// </summary>
        double ScoreMax { get; }

        /// <summary>
        /// Apply the customized score to the trigger and update display
        /// </summary>
        void SetTriggerScore(DMScoreRange scoreRange);

        /// <summary>
        /// The range of the sp tracker
        /// </summary>
        DevExpress.XtraEditors.Repository.TrackBarRange SpRange { get; set; }

        /// <summary>
        /// If to show the custom range
        /// </summary>
        bool CustomRangeVisible { get; }

        /// <summary>
        /// The defectrate array from load
        /// </summary>
        double[] DefectRates { get; }


        /// <summary>
        /// The Identity of the service
        /// </summary>
        IIdentity Identity { get; }


        /// <summary>
        /// The Triggers of the Model
        /// </summary>
        ITriggerCollection Triggers { get; }

        /// <summary>
        /// The DegradationProfile of the selected service
        /// </summary>
        IDegradationProfile DegradationProfile { get; }



        #endregion

        #endregion

    }
}
