/*
 * XPO-persisted row giving a maximum budget for one year within one optimisation preset, stored in
 * the base class table. OptimisationPreset.AddOptimisationPreYearPresets creates it with the
 * preset already set.
 */
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class OptimisationPreYearPreset : LorlenoPersistentObject, IOptimisationPreYearPreset
    {
        [Persistent("PresetIdentity"), Association]
        private OptimisationPreset presetidentity;

        public OptimisationPreYearPreset(UnitOfWork session, IOptimisationPreset optimisationpresetidentity)
            : base(session)
        {
            // The interface argument is cast to the concrete OptimisationPreset, so other
            // implementations raise InvalidCastException; the association then lists this row in
            // the preset's year collection.
            SetPropertyValue("PresetIdentity", ref presetidentity, (OptimisationPreset) optimisationpresetidentity);
        }

        private OptimisationPreYearPreset(UnitOfWork session)
            : base(session)
        {
        }

        [PersistentAlias("presetidentity")]
        public IOptimisationPreset PresetIdentity
        {
            get { return presetidentity; }
        }

        private int _year;

        /// <summary>
        /// Year is an int here, while OptimisationPreServicePreset keeps Year as a string.
        /// </summary>
        public int Year
        {
            get { return _year; }
            set { SetPropertyValue("Year", ref _year, value); }
        }

        private double _maxbudget;

        [NotNullValidator(MessageTemplate = "Can not be empty")]
        public double MaxBudget
        {
            get { return _maxbudget; }
            set { SetPropertyValue("MaxBudget", ref _maxbudget, value); }

        }
        bool ILorlenoPersistentObject.IsDeleted => IsDeleted;
    }
}
