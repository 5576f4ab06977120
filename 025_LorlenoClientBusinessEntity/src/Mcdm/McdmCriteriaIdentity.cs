/*
 * Persists one MCDM criterion that belongs to a single model, with a hierarchy number, trimmed
 * short and long descriptions, and two owned child collections: treatment criteria and criteria
 * records. The public constructor sets the model once, and afterwards it can only be read; the
 * session-only constructor is there for XPO loading. Each child collection is kept in a private
 * XPCollection and exposed as a read-only IEnumerable marked for collection validation, so callers
 * can enumerate it but cannot add or remove items through this class.
 */
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Collections.Generic;

namespace Lorleno.Client.BusinessEntity.Mcdm
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class McdmCriteriaIdentity : LorlenoPersistentObject, IMcdmCriteriaIdentity
    {
        private Int32 _hierarchy;
        public Int32 Hierarchy
        {
            get { return _hierarchy; }
            set { SetPropertyValue("Hierarchy", ref _hierarchy, value); }
        }

        private string _shortDescription;
        /// <summary>
        /// The length rule has a minimum of 1 and no maximum. Because the setter trims first, a
        /// value of "   " is stored as "" and fails the "ShortDescription" ruleset.
        /// </summary>
        [SizeAttribute(-1), StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, Ruleset = "ShortDescription", MessageTemplate = "Can not be empty")]
        public string ShortDescription
        {
            get { return _shortDescription; }
            set
            {
                // Leading and trailing whitespace is removed before storing, and null is stored as
                // null.
                string trimmedValue = value == null ? null : value.Trim();
                SetPropertyValue("ShortDescription", ref _shortDescription, trimmedValue);
            }
        }

        private string _longDescription;
        [SizeAttribute(-1)]
        public string LongDescription
        {
            get { return _longDescription; }
            set
            {
                string trimmedValue = value == null ? null : value.Trim();
                SetPropertyValue("LongDescription", ref _longDescription, trimmedValue);
            }
        }

        /// <summary>
        /// Requirement - Model must be private, as the property templates defines the public interface. 
        /// XPO requires the setter.
        /// </summary>
        [Persistent("Model"), Association]
        private McdmModel model;
        /// <summary>
        /// This must match the private field name "model". It is used as the PersistentAlias
        /// target, as the property name passed to SetPropertyValue, and as the
        /// ArgumentNullException parameter name.
        /// </summary>
        const string ModelAliasName = "model";

        /// <summary>
        /// Aggregated makes XPO delete these treatment criteria together with this identity.
        /// </summary>
        [Association(typeof(McdmTreatmentCriteria)), Aggregated]
        private XPCollection<IMcdmTreatmentCriteria> treatmentCriterias
        {
            get { return GetCollection<IMcdmTreatmentCriteria>("treatmentCriterias"); }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IMcdmTreatmentCriteria> TreatmentCriterias
        {
            get { return treatmentCriterias; }
        }


        [Association(typeof(McdmCriteriaRecord)), Aggregated]
        private XPCollection<IMcdmCriteriaRecord> criteriaRecords
        {
            get { return GetCollection<IMcdmCriteriaRecord>("criteriaRecords"); }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IMcdmCriteriaRecord> CriteriaRecords
        {
            get { return criteriaRecords; }
        }

        [PersistentAlias(ModelAliasName)]
        public IMcdmModel Model
        {
            get { return model; }
        }

        public McdmCriteriaIdentity(UnitOfWork session, IMcdmModel model) : base(session)
        {
            if (model == null) throw new ArgumentNullException(ModelAliasName);
            // The cast means any IMcdmModel that is not a McdmModel throws InvalidCastException.
            SetPropertyValue(ModelAliasName, ref this.model, (McdmModel)model);
        }

        protected McdmCriteriaIdentity(UnitOfWork session) : base(session)
        {
        }

        /// <summary>
        /// Exposes XPO's IsDeleted through the Lorleno interface.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }
    }
}
