/*
 * Persists one integer score that links a project record to a criterion identity. Both links are
 * set once in the public constructor and are read-only afterwards. ShortDescription is not stored;
 * it is read from the linked criterion each time.
 */
using System;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Mcdm
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class McdmCriteriaRecord : LorlenoPersistentObject, IMcdmCriteriaRecord
    {
        [NonPersistent]
        public string ShortDescription { get { return Criteria.ShortDescription; } }

        private Int32 _score;
        public Int32 Score
        {
            get { return _score; }
            set { SetPropertyValue("Score", ref _score, value); }
        }

        [Persistent("Project"), Association]
        private McdmProjectRecord project;
        const string ProjectAliasName = "project";

        [Persistent("Criteria"), Association]
        private McdmCriteriaIdentity criteria;
        const string CriteriaAliasName = "criteria";

        [PersistentAlias(ProjectAliasName)]
        public IMcdmProjectRecord Project
        {
            get { return project; }
        }

        [PersistentAlias(CriteriaAliasName)]
        public IMcdmCriteriaIdentity Criteria
        {
            get { return criteria; }
        }

        public McdmCriteriaRecord(UnitOfWork session, IMcdmProjectRecord project, IMcdmCriteriaIdentity criteria) : base(session)
        {
            // Both arguments are checked before either link is assigned, so a null argument leaves
            // neither link set.
            if (project == null) throw new ArgumentNullException(ProjectAliasName);
            if (criteria == null) throw new ArgumentNullException(CriteriaAliasName);
            // The casts require the concrete McdmProjectRecord and McdmCriteriaIdentity types;
            // other implementations of the interfaces throw InvalidCastException.
            SetPropertyValue(ProjectAliasName, ref this.project, (McdmProjectRecord)project);
            SetPropertyValue(CriteriaAliasName, ref this.criteria, (McdmCriteriaIdentity)criteria);
        }

        protected McdmCriteriaRecord(UnitOfWork session) : base(session)
        {
        }

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }
    }
}
