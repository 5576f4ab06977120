/*
 * Abstract grid row that pairs an identity and an optional degradation profile with a collection
 * of triggers. The constructor picks individual triggers out of that collection by their Hierarchy
 * level. Derived records implement the per-score states, ranges and options. On top of those
 * abstract members, this base class provides bulk check and uncheck, the all-unchecked test and
 * the zero-offset hint. ScoreNa is the only score state kept here, and it is backed directly by
 * the Hierarchy -1 trigger.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel.DataAnnotations;
using Lorleno.Client.BusinessEntity.Interfaces;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects
{
    public abstract class BaseGridRecord : BaseBusinessObject, ICriteriaGridRecord
    {
        /// <summary>
        /// Set in the constructor by Hierarchy: levels 0 to 5 go to _c0 to _c5, level -1 to _cNa
        /// and level 6 to _cEoF.
        /// </summary>
        protected ITrigger _c0;
        protected ITrigger _c1;
        protected ITrigger _c2;
        protected ITrigger _c3;
        protected ITrigger _c4;
        protected ITrigger _c5;
        protected ITrigger _cNa;
        protected ITrigger _cEoF;
        protected ITriggerCollection ko;
        protected IIdentity _identity;
        protected TrackBarRange _trackBarRange;
        protected IDegradationProfile _degradationProfile;

        /// <summary>
        /// The trigger collection must hold triggers with Hierarchy 1 through 5, because First
        /// throws InvalidOperationException if any is missing. Levels 0, -1 and 6 are optional and
        /// leave their field null when absent. If a level appears more than once, the first match
        /// in collection order wins.
        /// </summary>
        protected BaseGridRecord(IIdentity identity, ITriggerCollection triggers, IDegradationProfile degProfile)
        {
            ko = triggers;
            _identity = identity;
            _degradationProfile = degProfile;

            _c0 = ko.Triggers.Where(obj => obj.Hierarchy == 0).DefaultIfEmpty(null).First();
            _c1 = ko.Triggers.First(obj => obj.Hierarchy == 1);
            _c2 = ko.Triggers.First(obj => obj.Hierarchy == 2);
            _c3 = ko.Triggers.First(obj => obj.Hierarchy == 3);
            _c4 = ko.Triggers.First(obj => obj.Hierarchy == 4);
            _c5 = ko.Triggers.First(obj => obj.Hierarchy == 5);
            _cNa = ko.Triggers.Where(obj => obj.Hierarchy == -1).DefaultIfEmpty(null).First();
            _cEoF = ko.Triggers.Where(obj => obj.Hierarchy == 6).DefaultIfEmpty(null).First();

        }

        public IIdentity Identity
        {
            get { return _identity; }
        }

        public IDegradationProfile DegradationProfile
        {
            get { return _degradationProfile; }
            set { _degradationProfile = value; }
        }
    
        public bool CustomRangeVisible
        {
            // True only while a degradation profile is set, so the setter above switches it on and
            // off.
            get { return _degradationProfile != null; }
        }

        public double[] DefectRates
        {
            get
            {
                // With no profile the result is an empty array, never null.
                if (_degradationProfile == null) return new double[0];
                // One NativeRating per condition, in the order Conditions enumerates them.
                return _degradationProfile.Conditions.Select(r => r.NativeRating).ToArray();
            }
        }

        public abstract void UpdateScores(int nativeMin, int nativeMax)
            ;

        public IdentityToolTipInfo ToolTipInfo
        {
            get
            {
                // A new tooltip object is built on every read.
                return new IdentityToolTipInfo(_identity);
            }
        }

        public abstract TriggerState Score0 { get; set; }
        public abstract TriggerState Score1 { get; set; }
        public abstract TriggerState Score2 { get; set; }
        public abstract TriggerState Score3 { get; set; }
        public abstract TriggerState Score4 { get; set; }
        public abstract TriggerState Score5 { get; set; }
        public abstract TriggerState ScoreEoF { get; set; }

        public void CheckAll()
        {
            // The chained assignment runs from ScoreNa leftward to Score0, and each setter
            // receives the constant itself. The write to ScoreNa is dropped when no Hierarchy -1
            // trigger exists. Checking here means FullInActive.
            Score0 = Score1 = Score2 = Score3 = Score4 = Score5 = ScoreEoF = ScoreNa = TriggerState.FullInActive;
        }

        public void UnCheckAll()
        {
            // Same order as CheckAll, resetting every state to InActive.
            Score0 = Score1 = Score2 = Score3 = Score4 = Score5 = ScoreEoF = ScoreNa = TriggerState.InActive;
        }

        public bool IsAllUnChecked()
        {
            // Only InActive counts as unchecked, so a ModerateInactive or FullInActive state on
            // any score makes this false. A missing Hierarchy -1 trigger reads as InActive, so it
            // never blocks a true result.
            return Score0 == TriggerState.InActive
                   && Score1 == TriggerState.InActive
                   && Score2 == TriggerState.InActive
                   && Score3 == TriggerState.InActive
                   && Score4 == TriggerState.InActive
                   && Score5 == TriggerState.InActive
                   && ScoreEoF == TriggerState.InActive
                   && ScoreNa == TriggerState.InActive;
        }

        public abstract TreatmentEffectOption TreatmentEffectOption { get; set; }

        public abstract double Offset { get; set; }

        public abstract double Threshold { get; set; }

        /// <summary>
        /// The option whether user select to let model adjust Triggers
        /// </summary>
        public abstract TriggerOption ModelTriggerOption { get; set; }

        public abstract double NativeMin { get; set; }

        public abstract double NativeMax { get; set; }

        /// <summary>
        /// The Score which is displayed in Grid as selected range (will be retyped in Grid as user interacts with range)
        /// </summary>
        public abstract double ScoreMin { get; set; }

        public abstract double ScoreMax { get; set; }

        public abstract void SetTriggerScore(DMScoreRange scoreRange);

        public bool ShowZeroOffsetHint() {
            // True when Offset is exactly 0 and at least one score is not InActive. For example,
            // Offset 0 with Score2 FullInActive gives true, while Offset 0.5 gives false.
            return this.Offset == 0 && !this.IsAllUnChecked();
        }

        public string Name
        {
            get { return _identity.ShortDescription; }
        }

        public TriggerState ScoreNa
        {
            // Reads InActive when no Hierarchy -1 trigger was found; otherwise it reads and writes
            // that trigger's Active state directly.
            get { return _cNa == null ? TriggerState.InActive : _cNa.Active; }
            set
            {
                if (_cNa != null) _cNa.Active = value;
            }
        }

        public ITriggerCollection Triggers
        {
            get { return ko; }
        }

        public abstract TrackBarRange SpRange { get; set; }

        public string LabelScoreNa { get; set; }
        public string LabelScore0 { get; set; }
        public string LabelScore1 { get; set; }
        public string LabelScore2 { get; set; }
        public string LabelScore3 { get; set; }
        public string LabelScore4 { get; set; }
        public string LabelScore5 { get; set; }
        public string LabelScoreEoF { get; set; }
    }
}
