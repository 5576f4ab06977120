/*
 * Maps the persisted database schema version to an XPO object stored in its own Version table. New
 * objects start at 435, and VersionState compares the stored value with 435.
 */
using Lorleno.Client.BusinessEntity.Base;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Data.Entity
{
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class Version : LorlenoPersistentObject, IVersion
    {
        public Version(UnitOfWork session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // A newly constructed Version counts as current, so VersionState reads 0 until another
            // value is loaded or set.
            CurrentVersion = 435;
        }

        public struct Properties
        {
            public const string CURRENT_VERSION = "CurrentVersion";
        }

        /// <summary>
        /// The lower bound of 0 is inclusive and the upper bound is ignored, so any value of 0 or
        /// more passes this ruleset.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "CurrentVersion")]
        public int CurrentVersion
        {
            get { return GetPropertyValue<int>(Properties.CURRENT_VERSION); }
            set { SetPropertyValue<int>(Properties.CURRENT_VERSION, value); }
        }

        public int VersionState
        {
            // Negative when the stored version is below 435 (for example 70), zero at 435, and
            // positive above it.
            get { return CurrentVersion.CompareTo(435); }
        }
    }
}
