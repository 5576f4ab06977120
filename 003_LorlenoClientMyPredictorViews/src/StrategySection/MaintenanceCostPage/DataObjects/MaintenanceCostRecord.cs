/*
 * Presents one service strategy as a score matrix row with six state columns and an end-of-life
 * column. Each column is backed by the MaintenanceCost of one condition, and getters and setters
 * go straight to those objects. Edits here therefore change the shared strategy data and every
 * other wrapper of the same conditions. Self-validation hands each column's check to the
 * condition's own MaintenanceCost validation, chosen by a ruleset named after the column.
 */
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.DataObjects
{
    [HasSelfValidation]
    public class MaintenanceCostRecord : BaseBusinessObject, IScoreMatrixRecord
    {
        /// <summary>
        /// Names of the bindable columns. Each matches both a property name and the ruleset of its
        /// validation method.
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
        /// These references are resolved once in the constructor, so later changes to the
        /// strategy's condition list are not seen by this record.
        /// </summary>
        private ICondition _c0;
        private ICondition _c1;
        private ICondition _c2;
        private ICondition _c3;
        private ICondition _c4;
        private ICondition _c5;
        private ICondition _cEof;

        private IServiceStrategy _data;

        /// <summary>
        /// First throws InvalidOperationException when no condition has the given Hierarchy, so
        /// conditions 0 to 5 must exist. When several match, the first one wins. EofCondition is
        /// taken as it is.
        /// </summary>
        public MaintenanceCostRecord(IServiceStrategy data)
        {
           this._data = data;
           _c0 = _data.Conditions.First(obj => obj.Hierarchy == 0);
           _c1 = _data.Conditions.First(obj => obj.Hierarchy == 1);  
           _c2 = _data.Conditions.First(obj => obj.Hierarchy == 2);  
           _c3 = _data.Conditions.First(obj => obj.Hierarchy == 3);
           _c4 = _data.Conditions.First(obj => obj.Hierarchy == 4);
           _c5 = _data.Conditions.First(obj => obj.Hierarchy == 5);
           _cEof = _data.EofCondition;
        }

        /// <summary>
        /// A new tooltip object is built on every read.
        /// </summary>
        public IdentityToolTipInfo ToolTipInfo
        {
            get { return new IdentityToolTipInfo(_data.Identity); }
        }

        public string Name
        {
            get { return _data.Identity.ShortDescription; }
        }

        /// <summary>
        /// Assignment writes the cost straight into the condition with no range check. Checks only
        /// run when a ruleset is validated.
        /// </summary>
        public double Score0
        {
            get { return _c0.MaintenanceCost; }
            set
            {
                _c0.MaintenanceCost = value;
            }
        }

        public double Score1
        {
            get { return _c1.MaintenanceCost; }
            set
            {
                _c1.MaintenanceCost = value;
            }
        }

        public double Score2
        {
            get { return _c2.MaintenanceCost; }
            set
            {
                _c2.MaintenanceCost = value;
            }
        }

        public double Score3
        {
            get { return _c3.MaintenanceCost; }
            set
            {
                _c3.MaintenanceCost = value;
            }
        }

        public double Score4
        {
            get { return _c4.MaintenanceCost; }
            set
            {
                _c4.MaintenanceCost = value;
            }
        }

        public double Score5
        {
            get { return _c5.MaintenanceCost; }
            set
            {
                _c5.MaintenanceCost = value;
            }
        }

        public double EndOfLife
        {
            get { return _cEof.MaintenanceCost; }
            set
            {
                _cEof.MaintenanceCost = value;
            }
        }

        public string[] Labels
        {
            get { return _data.Identity.Labels; }
        }
        #region Validation
        /// <summary>
        /// Runs for the Score0 ruleset. It validates the condition's MaintenanceCost and copies any
        /// failures into this row's results.
        /// </summary>
        [SelfValidation(Ruleset = "Score0")]
        protected void CheckScore0(ValidationResults results)
        {
            var vrs = _c0.Validate("MaintenanceCost");
            if (!vrs.IsValid)
            {
                results.AddAllResults(vrs);
            }
        }

        [SelfValidation(Ruleset = "Score1")]
        protected void CheckScore1(ValidationResults results)
        {
            var vrs = _c1.Validate("MaintenanceCost");
            if (!vrs.IsValid)
            {
                results.AddAllResults(vrs);
            }
        }
        [SelfValidation(Ruleset = "Score2")]
        protected void CheckScore2(ValidationResults results)
        {
            var vrs = _c2.Validate("MaintenanceCost");
            if (!vrs.IsValid)
            {
                results.AddAllResults(vrs);
            }
        }
        [SelfValidation(Ruleset = "Score3")]
        protected void CheckScore3(ValidationResults results)
        {
            var vrs = _c3.Validate("MaintenanceCost");
            if (!vrs.IsValid)
            {
                results.AddAllResults(vrs);
            }
        }
        [SelfValidation(Ruleset = "Score4")]
        protected void CheckScore4(ValidationResults results)
        {
            var vrs = _c4.Validate("MaintenanceCost");
            if (!vrs.IsValid)
            {
                results.AddAllResults(vrs);
            }
        }
        [SelfValidation(Ruleset = "Score5")]
        protected void CheckScore5(ValidationResults results)
        {
            var vrs = _c5.Validate("MaintenanceCost");
            if (!vrs.IsValid)
            {
                results.AddAllResults(vrs);
            }
        }

        /// <summary>
        /// The end-of-life check uses the EndOfLife ruleset, which matches the SCOREEOF name rather
        /// than the ScoreN pattern.
        /// </summary>
        [SelfValidation(Ruleset = "EndOfLife")]
        protected void CheckScoreEof(ValidationResults results)
        {
            var vrs = _cEof.Validate("MaintenanceCost");
            if (!vrs.IsValid)
            {
                results.AddAllResults(vrs);
            }
        }
        #endregion
    }
}
