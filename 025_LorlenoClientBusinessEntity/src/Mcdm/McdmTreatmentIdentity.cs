/*
 * Represents one treatment of a model and owns, through an aggregated list, one weighting row per
 * criteria of that model. The model's AddTreatment and AddCriteria call CriteriaAdded to keep that
 * list in step with the criteria. Project records refer back to a treatment through a separate
 * association that does not own them. Descriptions are trimmed on set, as in McdmModel.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Mcdm
{
    /// <summary>
    /// Defines properties to uniquely identify a treatment as it applies to an entity.
    /// </summary>
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class McdmTreatmentIdentity : LorlenoPersistentObject, IMcdmTreatmentIdentity
    {
        #region Construction and Destruction

        /// <summary>
        /// Requires a model: null gives ArgumentNullException, and an implementation other than
        /// McdmModel gives InvalidCastException from the cast. The protected constructor skips this
        /// check so XPO can load existing rows.
        /// </summary>
        public McdmTreatmentIdentity(UnitOfWork session, IMcdmModel model)
            : base(session)
        {
            if (model == null) throw new ArgumentNullException(ModelAliasName);
            SetPropertyValue(ModelAliasName, ref this.model, (McdmModel)model);
        }

        protected McdmTreatmentIdentity(UnitOfWork session)
            : base(session)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a weighting row for the given criteria with a weighting of 0 and does not look for
        /// an existing row. Call it once per criteria, because a second row for the same criteria
        /// makes ToDictionary in McdmProjectRecord.UpdateWeightedScore throw.
        /// </summary>
        public void CriteriaAdded(IMcdmCriteriaIdentity record)
        {
            var r = new McdmTreatmentCriteria(UnitOfWork, record, this);
            treatmentCriterias.Add(r);
        }

        #endregion

        #region IMcdmTreatmentIdentity Members

        private int _hierarchy;

        /// <summary>
        /// Stored as given; the model's renumbering in adjustCriteriaHierarchy touches only
        /// criteria ranks, never this value.
        /// </summary>
        public int Hierarchy
        {
            get { return _hierarchy; }
            set
            {
                SetPropertyValue("Hierarchy", ref _hierarchy, value);
            }
        }

        private string _shortDescription;

        /// <summary>
        /// Trimmed before storing, so a whitespace-only value fails the minimum length of 1 in the
        /// ShortDescription ruleset.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "ShortDescription")]
        [Size(SizeAttribute.Unlimited)]
        public string ShortDescription
        {
            get { return _shortDescription; }
            set
            {
                value = value == null ? null : value.Trim();
                SetPropertyValue("ShortDescription", ref _shortDescription, @value);
            }
        }

        private string _longDescription;

        [Size(SizeAttribute.Unlimited)]
        public string LongDescription
        {
            get { return _longDescription; }
            set
            {
                value = value == null ? null : value.Trim();
                SetPropertyValue("LongDescription", ref _longDescription, @value);
            }
        }

        /// <summary>
        /// Aggregated, so deleting the treatment, as McdmModel.RemoveTreatment does, also deletes
        /// its weighting rows.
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

        private Guid _treatmentOid;

        public Guid TreatmentOid
        {
            get { return _treatmentOid; }
            set { SetPropertyValue("TreatmentOid", ref _treatmentOid, value); }
        }

        private const string ModelAliasName = "model";

        [PersistentAlias(ModelAliasName)]
        public IMcdmModel Model
        {
            get { return model; }
        }

        [Association, Persistent("Model")]
        private McdmModel model;

        #endregion


        /// <summary>
        /// Other end of McdmProjectRecord.Treatment; it is not aggregated, so deleting a treatment
        /// leaves the projects that chose it in place.
        /// </summary>
        [Association(typeof(McdmProjectRecord))]
        private XPCollection<IMcdmProjectRecord> projectRecords
        {
            get { return GetCollection<IMcdmProjectRecord>("projectRecords"); }
        }

        #region IMcdmTreatmentIdentity Members

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }

        #endregion
    }
}
