/*
 * Links one criteria to one treatment and holds the integer weighting that treatment gives the
 * criteria. McdmProjectRecord.UpdateWeightedScore multiplies this weighting by each project's
 * score for the same criteria.
 */
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Mcdm
{
    /// <summary>
    /// Defines criteria properties that the user can set how a treatment 
    /// scores for each criteria
    /// </summary>
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class McdmTreatmentCriteria : LorlenoPersistentObject, IMcdmTreatmentCriteria
    {
        #region Construction and Destruction

        /// <summary>
        /// Both ends are required and fixed at construction, since Criteria and Treatment have no
        /// setters, so a weighting row never moves to another criteria or treatment. The casts
        /// accept only McdmCriteriaIdentity and McdmTreatmentIdentity.
        /// </summary>
        public McdmTreatmentCriteria(UnitOfWork session, IMcdmCriteriaIdentity criteria, IMcdmTreatmentIdentity treatment)
            : base(session)
        {
            if (criteria == null) throw new ArgumentNullException("criteria");
            if (treatment == null) throw new ArgumentNullException("treatment");

            SetPropertyValue(CriteriaAliasName, ref mcdmCriteriaIdentity, (McdmCriteriaIdentity)criteria);
            SetPropertyValue(TreatmentAliasName, ref mcdmTreatmentIdentity, (McdmTreatmentIdentity)treatment);
        }

        protected McdmTreatmentCriteria(UnitOfWork session)
            : base(session)
        {
        }

        #endregion

        #region IMcdmTreatmentCriteria Members

        private int _weighting;

        /// <summary>
        /// Starts at 0 until set, so a newly added criteria contributes nothing to any project's
        /// weighted score until its weighting is entered.
        /// </summary>
        public int Weighting
        {
            get { return _weighting; }
            set
            {
                SetPropertyValue("Weighting", ref _weighting, value);
            }
        }

        private const string CriteriaAliasName = "mcdmCriteriaIdentity";

        [PersistentAlias(CriteriaAliasName)]
        public IMcdmCriteriaIdentity Criteria
        {
            get { return mcdmCriteriaIdentity; }
        }

        [Association, Persistent("Criteria")]
        private McdmCriteriaIdentity mcdmCriteriaIdentity;

        private const string TreatmentAliasName = "mcdmTreatmentIdentity";

        [PersistentAlias(TreatmentAliasName)]
        public IMcdmTreatmentIdentity Treatment
        {
            get { return mcdmTreatmentIdentity; }
        }

        /// <summary>
        /// Paired with the aggregated treatmentCriterias list on McdmTreatmentIdentity, which owns
        /// this row and deletes it with the treatment.
        /// </summary>
        [Association, Persistent("Treatment")]
        private McdmTreatmentIdentity mcdmTreatmentIdentity;
        
        #endregion

        #region IMcdmTreatmentCriteria Members

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }

        #endregion
    }
}
