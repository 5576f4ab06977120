/*
 * Holds one scoring model as a persisted XPO object that owns three aggregated child lists:
 * criteria, treatments and project records. Adding a criteria fans out to every existing treatment
 * and project, so each keeps one entry per criteria; adding a treatment or project back-fills
 * entries for the criteria already present. Criteria carry a Hierarchy rank, which this class sets
 * on add and closes up on removal. Removal first checks that the item belongs to this model, then
 * deletes it in the unit of work and, for criteria and projects, raises the matching event. Scalar
 * settings, from descriptions to the project setup list and analysis year, are written through
 * SetPropertyValue so XPO tracks each change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.DataBinding;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Mcdm
{
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class McdmModel : LorlenoPersistentObject, IMcdmModel
    {
        #region Construction and Destruction

        public McdmModel(UnitOfWork session) : base(session)
        {
            AnalysisYear = 2;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a criteria and ranks it last. It then gives each existing treatment a weighting
        /// row and each project a score record for it, and only then raises OnCriteriaAdded, so
        /// handlers see the record already wired into both lists.
        /// </summary>
        public IMcdmCriteriaIdentity AddCriteria()
        {
            var record = new McdmCriteriaIdentity(UnitOfWork, this);
            // The record joins the list before ranking because adjustCriteriaHierarchy takes the
            // maximum over the whole collection; adding first also keeps Max from ever running on
            // an empty list.
            mcdmCriteriaIdentities.Add(record);

            adjustCriteriaHierarchy(record, HierarchyPropertyState.Add);

            foreach (var treatment in Treatments)
                treatment.CriteriaAdded(record);

            foreach (var project in Projects)
                project.CriteriaAdded(record);

            // The delegate is copied to a local before the null check, so a handler unsubscribing
            // between the check and the call cannot cause a null invocation.
            var handler = OnCriteriaAdded;
            if (handler != null)
                handler(record);

            return record;
        }

        /// <summary>
        /// Throws CNoMatchException before changing anything when the criteria is not in this
        /// model's list. Otherwise it deletes the criteria, closes the gap in the ranks and raises
        /// OnCriteriaRemoved.
        /// </summary>
        public void RemoveCriteria(IMcdmCriteriaIdentity criteria)
        {
            if (criteria.BelongsTo(mcdmCriteriaIdentities))
                ((LorlenoPersistentObject)criteria).Delete();
            else
                throw new CNoMatchException("criteria");

            // Renumbering reads criteria.Hierarchy after the delete, so it relies on the deleted
            // object still holding its old rank.
            adjustCriteriaHierarchy(criteria, HierarchyPropertyState.Remove);

            var handler = OnCriteriaRemoved;
            if (handler != null)
                handler(criteria);
        }

        /// <summary>
        /// Add gives the criteria a rank one above the highest in the list: with ranks 1 and 2
        /// present, the new criteria gets 3, provided its own starting value is not higher. Remove
        /// moves every criteria ranked above the removed one down by one, so ranks 1, 2, 3 with 2
        /// removed become 1, 2.
        /// </summary>
        private void adjustCriteriaHierarchy(IMcdmCriteriaIdentity criteria, HierarchyPropertyState propertyState)
        {
            switch (propertyState)
            {
                case HierarchyPropertyState.Add:
                    {
                        var maxHierarchy = mcdmCriteriaIdentities.Max(o => o.Hierarchy);
                        criteria.Hierarchy = maxHierarchy + 1;
                        break;
                    }
                case HierarchyPropertyState.Remove:
                    // Works on a snapshot of the list, so the loop is not enumerating the live
                    // XPCollection while ranks in it change.
                    foreach (var o in mcdmCriteriaIdentities.ToList())
                    {
                        if (o.Hierarchy > criteria.Hierarchy)
                            o.Hierarchy--;
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates a treatment and back-fills one McdmTreatmentCriteria per existing criteria, so
        /// its weighting list matches the criteria list from the start; no event is raised.
        /// </summary>
        public IMcdmTreatmentIdentity AddTreatment()
        {
            var record = new McdmTreatmentIdentity(UnitOfWork, this);
            mcdmTreatmentIdentities.Add(record);

            foreach (var criteria in Criterias)
                record.CriteriaAdded(criteria);

            return record;
        }

        /// <summary>
        /// Uses the same membership check as RemoveCriteria. Because the treatment's weighting rows
        /// are aggregated, deleting the treatment takes them with it; no event follows.
        /// </summary>
        public void RemoveTreatment(IMcdmTreatmentIdentity treatment)
        {
            if (treatment.BelongsTo(mcdmTreatmentIdentities))
                ((LorlenoPersistentObject)treatment).Delete();
            else
                throw new CNoMatchException("treatment");
        }

        /// <summary>
        /// Creates a project record with one criteria record per existing criteria, then raises
        /// OnProjectAdded.
        /// </summary>
        public IMcdmProjectRecord AddProject()
        {
            var record = new McdmProjectRecord(UnitOfWork, this);
            mcdmProjectRecords.Add(record);

            foreach (var criteria in Criterias)
                record.CriteriaAdded(criteria);

            var handler = OnProjectAdded;
            if (handler != null)
                handler(record);

            return record;
        }

        public void RemoveProject(IMcdmProjectRecord project)
        {
            if (project.BelongsTo(mcdmProjectRecords))
                ((LorlenoPersistentObject)project).Delete();
            else
                throw new CNoMatchException("project");

            var handler = OnProjectRemoved;
            if (handler != null)
                handler(project);
        }

        public void ClearTreatments()
        {
            // Snapshots with ToList because each RemoveTreatment deletes an item of the collection
            // being walked; an empty list does nothing.
            foreach (var o in Treatments.ToList())
            {
                RemoveTreatment(o);
            }
        }

        public void ClearProjects()
        {
            foreach (var o in Projects.ToList())
            {
                RemoveProject(o);
            }
        }
        #endregion

        #region IMcdmModel Members

        /// <summary>
        /// These explicit interface members forward to the base persistent object, so callers
        /// holding only the interface can delete the model and test whether it is deleted.
        /// </summary>
        void IMcdmModel.Delete()
        {
            Delete();
        }

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }

        #endregion

        #region IMcdmModel Members

        public event AddEntityToCollectionEvent<IMcdmCriteriaIdentity> OnCriteriaAdded;
        public event RemoveEntityFromCollectionEvent<IMcdmCriteriaIdentity> OnCriteriaRemoved;
        public event AddEntityToCollectionEvent<IMcdmProjectRecord> OnProjectAdded;
        public event RemoveEntityFromCollectionEvent<IMcdmProjectRecord> OnProjectRemoved;

        private string _shortDescription;

        /// <summary>
        /// Values are trimmed before storing, so a whitespace-only description becomes empty and
        /// fails the minimum length of 1 in the ShortDescription ruleset; null stays null.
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

        private string _assetCategory;

        [Size(SizeAttribute.Unlimited)]
        public string AssetCategory
        {
            get { return _assetCategory; }
            set
            {
                SetPropertyValue("AssetCategory", ref _assetCategory, value);
            }
        }

        /// <summary>
        /// Backing column for ProjectSetupString; the whole list is held as one ';'-separated
        /// string.
        /// </summary>
        [Persistent("ProjectSetupString")]
        [Size(SizeAttribute.Unlimited)]
        private string projectSetupString;

        /// <summary>
        /// The getter splits on ';' and returns an empty array for null or empty storage. The
        /// setter joins with ';' and stores null for a null or empty array, so {"A","B"} is stored
        /// as "A;B". Entries must not contain ';', since such an entry reads back as two, and a
        /// single empty entry reads back as an empty array.
        /// </summary>
        [PersistentAlias("projectSetupString")]
        public string[] ProjectSetupString
        {
            get
            {
                if (String.IsNullOrEmpty(projectSetupString))
                    return new string[0];

                return projectSetupString.Split(';');
            }
            set
            {
                var newSetupString = new System.Text.StringBuilder();
                string stringValue = null;

                bool marker = false;
                if (value != null && value.Length > 0)
                {
                    foreach (var s in value)
                    {
                        if (marker)
                            newSetupString.Append(';');
                        marker = true;
                        newSetupString.Append(s);
                    }

                    stringValue = newSetupString.ToString();
                }

                SetPropertyValue("ProjectSetupString", ref projectSetupString, stringValue);
            }
        }

        private string _projectNameTemplate;

        [Size(SizeAttribute.Unlimited)]
        public string ProjectNameTemplate
        {
            get { return _projectNameTemplate; }
            set
            {
                SetPropertyValue("ProjectNameTemplate", ref _projectNameTemplate, value);
            }
        }

        private string _simulationName;

        [Size(SizeAttribute.Unlimited)]
        public string SimulationName
        {
            get { return _simulationName; }
            set
            {
                SetPropertyValue("SimulationName", ref _simulationName, value);
            }
        }

        private Guid _simulationOid;

        public Guid SimulationOid
        {
            get { return _simulationOid; }
            set
            {
                SetPropertyValue("SimulationOid", ref _simulationOid, value);
            }
        }

        private int _analysisYear;

        public int AnalysisYear
        {
            get { return _analysisYear; }
            set
            {
                SetPropertyValue("AnalysisYear", ref _analysisYear, value);
            }
        }

        /// <summary>
        /// Aggregated, so XPO deletes the criteria along with the model. The public Criterias view
        /// is an IEnumerable with no Add, which leaves AddCriteria as the way in, and AddCriteria
        /// also creates the matching treatment and project entries.
        /// </summary>
        [Association(typeof(McdmCriteriaIdentity)), Aggregated]
        private XPCollection<IMcdmCriteriaIdentity> mcdmCriteriaIdentities
        {
            get { return GetCollection<IMcdmCriteriaIdentity>("mcdmCriteriaIdentities"); }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IMcdmCriteriaIdentity> Criterias
        {
            get { return mcdmCriteriaIdentities; }
        }

        /// <summary>
        /// Aggregated, so the model's treatments, and through them their weighting rows, are
        /// deleted with the model.
        /// </summary>
        [Association(typeof(McdmTreatmentIdentity)), Aggregated]
        private XPCollection<IMcdmTreatmentIdentity> mcdmTreatmentIdentities
        {
            get { return GetCollection<IMcdmTreatmentIdentity>("mcdmTreatmentIdentities"); }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IMcdmTreatmentIdentity> Treatments
        {
            get { return mcdmTreatmentIdentities; }
        }

        /// <summary>
        /// Aggregated, so project records and their criteria records are deleted with the model;
        /// add them through AddProject to get their criteria records.
        /// </summary>
        [Association(typeof(McdmProjectRecord)), Aggregated]
        private XPCollection<IMcdmProjectRecord> mcdmProjectRecords
        {
            get { return GetCollection<IMcdmProjectRecord>("mcdmProjectRecords"); }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IMcdmProjectRecord> Projects
        {
            get { return mcdmProjectRecords; }
        }

        #endregion

        /// <summary>
        /// Selects the branch taken in adjustCriteriaHierarchy.
        /// </summary>
        private enum HierarchyPropertyState
        {
            Add = 1,
            Remove = 2,
        }
    }
}
