/*
 * Presents one service strategy as a score-matrix row of seven user-cost cells: one per condition
 * at hierarchy levels 0 to 5, plus the end-of-life condition. The constructor looks up and holds
 * those conditions. Each Score property reads and writes that condition's UserCost directly, so
 * edits land in the strategy's own condition objects. Validation also goes back to the conditions:
 * each self-validation method runs under a ruleset named after its property and copies any
 * failures from the condition into the record's results.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.DataObjects
{
    /// <summary>
    /// Needed for the Enterprise Library validation block to call the [SelfValidation] methods
    /// below.
    /// </summary>
    [HasSelfValidation]
    public class UserCostRecord : BaseBusinessObject, IScoreMatrixRecord, INotifyPropertyChanged
    {
        /// <summary>
        /// Resolved once in the constructor and never looked up again, so conditions replaced in
        /// the strategy afterwards are not seen by this record.
        /// </summary>
        private ICondition _c0;
        private ICondition _c1;
        private ICondition _c2;
        private ICondition _c3;
        private ICondition _c4;
        private ICondition _c5;
        private ICondition _cEof;

        private IServiceStrategy _data;
        public UserCostRecord(IServiceStrategy data)
        {
            _data = data;
            // First throws InvalidOperationException when no condition has this hierarchy, so the
            // strategy must hold levels 0 through 5; when several share a level, the first in
            // enumeration order is used.
            _c0 = _data.Conditions.First(obj => obj.Hierarchy == 0 );
            _c1 = _data.Conditions.First(obj => obj.Hierarchy == 1);
            _c2 = _data.Conditions.First(obj => obj.Hierarchy == 2);
            _c3 = _data.Conditions.First(obj => obj.Hierarchy == 3);
            _c4 = _data.Conditions.First(obj => obj.Hierarchy == 4);
            _c5 = _data.Conditions.First(obj => obj.Hierarchy == 5);
            // End of life comes from its own property, not from the hierarchy lookup.
            _cEof = _data.EofCondition;

        }
        #region IScoreMatrixRecord Members

        /// <summary>
        /// A new tooltip object is built on every read from the strategy's current identity.
        /// </summary>
        public IdentityToolTipInfo ToolTipInfo
        {
            get
            {
                return new IdentityToolTipInfo(_data.Identity);
            }
        }

        public string Name
        {
            get
            {
                return _data.Identity.ShortDescription;
            }
        }

        public string[] Labels
        {
            get
            {
                return _data.Identity.Labels;
            }
        }

        /// <summary>
        /// The record stores no value of its own, so setting this changes the level-0 condition;
        /// Score1 to Score5 do the same for levels 1 to 5.
        /// </summary>
        public double Score0
        {
            get
            {
                return _c0.UserCost;
            }
            set
            {
                _c0.UserCost = value;
            }
        }

        public double Score1
        {
            get
            {
                return _c1.UserCost;
            }
            set
            {
                _c1.UserCost = value;
            }
        }

        public double Score2
        {
            get
            {
                return _c2.UserCost;
            }
            set
            {
                _c2.UserCost = value;
            }
        }

        public double Score3
        {
            get
            {
                return _c3.UserCost;
            }
            set
            {
                _c3.UserCost = value;
            }
        }

        public double Score4
        {
            get
            {
                return _c4.UserCost;
            }
            set
            {
                _c4.UserCost = value;
            }
        }

        public double Score5
        {
            get
            {
                return _c5.UserCost;
            }
            set
            {
                _c5.UserCost = value;
            }
        }

        /// <summary>
        /// Maps to the end-of-life condition; its Properties constant is SCOREEOF although the
        /// string is "EndOfLife".
        /// </summary>
        public double EndOfLife
        {
            get
            {
                return _cEof.UserCost;
            }
            set
            {
                _cEof.UserCost = value;
            }
        }

        #endregion

        /// <summary>
        /// Each string equals both a property name and the ruleset of its check method, so a
        /// property name can be passed as the ruleset to check only that cell.
        /// </summary>
        public struct Properties
        {
            public const string SCORE0 = "Score0";
            public const string SCORE1 = "Score1";
            public const string SCORE2 = "Score2";
            public const string SCORE3 = "Score3";
            public const string SCORE4 = "Score4";
            public const string SCORE5 = "Score5";
            public const string SCOREEOF = "EndOfLife";
        }
        /// <summary>
        /// Runs only under ruleset "Score0". It validates the level-0 condition's UserCost and
        /// appends every failure to the shared results, leaving them untouched when valid.
        /// </summary>
        [SelfValidation(Ruleset = "Score0")]
        protected void CheckScore0(ValidationResults results)
        {
            ValidationResults result = _c0.Validate("UserCost");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }

        [SelfValidation(Ruleset = "Score1")]
        protected void CheckScore1(ValidationResults results)
        {
            ValidationResults result = _c1.Validate("UserCost");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }

        [SelfValidation(Ruleset = "Score2")]
        protected void CheckScore2(ValidationResults results)
        {
            ValidationResults result = _c2.Validate("UserCost");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }

        [SelfValidation(Ruleset = "Score3")]
        protected void CheckScore3(ValidationResults results)
        {
            ValidationResults result = _c3.Validate("UserCost");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }

        [SelfValidation(Ruleset = "Score4")]
        protected void CheckScore4(ValidationResults results)
        {
            ValidationResults result = _c4.Validate("UserCost");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }

        [SelfValidation(Ruleset = "Score5")]
        protected void CheckScore5(ValidationResults results)
        {
            ValidationResults result = _c5.Validate("UserCost");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }

        /// <summary>
        /// The ruleset is the literal "EndOfLife", the same string as Properties.SCOREEOF.
        /// </summary>
        [SelfValidation(Ruleset = "EndOfLife")]
        protected void CheckScoreEof(ValidationResults results)
        {
            ValidationResults result = _cEof.Validate("UserCost");
            if (!result.IsValid)
            {
                results.AddAllResults(result);
            }
        }
    }

}
