/*
 * Stores one project row of a model: the asset it targets, the chosen treatment and its cost, the
 * year and name, and one aggregated criteria record per criteria of the model. UpdateWeightedScore
 * combines the record scores with the chosen treatment's weightings into WeightedScore, which is
 * held only in memory. The model calls CriteriaAdded when a criteria is created, so the record
 * list keeps pace with the model's criteria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Mcdm
{
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class McdmProjectRecord : LorlenoPersistentObject, IMcdmProjectRecord
    {
        #region Construction and Destruction

        /// <summary>
        /// Requires a model: null gives ArgumentNullException, and an IMcdmModel that is not
        /// McdmModel gives InvalidCastException. The protected constructor leaves the model unset
        /// for XPO to fill when loading.
        /// </summary>
        public McdmProjectRecord(UnitOfWork session, IMcdmModel model)
            : base(session)
        {
            if (model == null) throw new ArgumentNullException(ModelAliasName);
            SetPropertyValue(ModelAliasName, ref this.model, (McdmModel)model);
        }

        protected McdmProjectRecord(UnitOfWork session)
            : base(session)
        {
        }

        #endregion        
        #region IMcdmProjectRecord Members

        private string _uniqueAssetId;

        [Size(SizeAttribute.Unlimited)]
        public string UniqueAssetId
        {
            get { return _uniqueAssetId; }
            set
            {
                SetPropertyValue("UniqueAssetId", ref _uniqueAssetId, value);
            }
        }

        private string _assetName;

        [Size(SizeAttribute.Unlimited)]
        public string AssetName
        {
            get { return _assetName; }
            set
            {
                SetPropertyValue("AssetName", ref _assetName, value);
            }
        }

        private const string TreatmentAliasName = "treatment";

        [PersistentAlias(TreatmentAliasName)]
        public IMcdmTreatmentIdentity Treatment
        {
            get { return treatment; }
            set
            {
                // The cast admits only McdmTreatmentIdentity instances; null passes through and
                // clears the treatment.
                SetPropertyValue("Treatment", ref treatment, (McdmTreatmentIdentity)value);
            }
        }

        /// <summary>
        /// Paired with McdmTreatmentIdentity.projectRecords and not aggregated on either side, so
        /// deleting a project never deletes its treatment.
        /// </summary>
        [Association, Persistent("Treatment")]
        private McdmTreatmentIdentity treatment;

        private double _treatmentCost;

        public double TreatmentCost
        {
            get { return _treatmentCost; }
            set
            {
                SetPropertyValue("TreatmentCost", ref _treatmentCost, value);
            }
        }

        private int _year;

        public int Year
        {
            get { return _year; }
            set
            {
                SetPropertyValue("Year", ref _year, value);
            }
        }

        private string _projectName;

        public string ProjectName
        {
            get { return _projectName; }
            set
            {
                SetPropertyValue("ProjectName", ref _projectName, value);
            }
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

        private const string ModelAliasName = "model";

        [PersistentAlias(ModelAliasName)]
        public IMcdmModel Model
        {
            get { return model; }
        }

        [Association, Persistent("Model")]
        private McdmModel model;
        /// <summary>
        /// Not persisted, so after loading it stays 0 until UpdateWeightedScore runs.
        /// </summary>
        [NonPersistent()]
        private int _weightedScore;

        public int WeightedScore
        {
            get { return _weightedScore; }
            private set
            {
                // Raises the change event only on an actual change, so recomputing an unchanged
                // score notifies no one.
                if (value == _weightedScore)
                    return;

                _weightedScore = value;
                RaisePropertyChangedEvent("WeightedScore");
            }
        }



        /// <summary>
        /// Sums score times weighting over every criteria record, finding each weighting by
        /// criteria in the treatment's list; with no treatment the result is 0. Scores 3 and 4 with
        /// weightings 2 and 5 give 3*2 + 4*5 = 26. The lookup throws if the treatment lacks a row
        /// for a record's criteria, and ToDictionary throws if the treatment holds two rows for one
        /// criteria.
        /// </summary>
        public void UpdateWeightedScore()
        {
            int weight = 0;
            if (Treatment != null)
            {
                var map = Treatment.TreatmentCriterias.ToDictionary(o => o.Criteria);
                foreach (var o in CriteriaRecords)
                {
                    var wCriteria = map[o.Criteria];
                    weight += o.Score * wCriteria.Weighting;
                }
            }

            WeightedScore = weight;
        }

        /// <summary>
        /// Adds the score record for one criteria; the model's AddCriteria and AddProject both call
        /// it, once per criteria.
        /// </summary>
        public void CriteriaAdded(IMcdmCriteriaIdentity criteria)
        {
            var record = new McdmCriteriaRecord(UnitOfWork, this, criteria);
            criteriaRecords.Add(record);
        }

        #endregion

        #region IMcdmProjectRecord Members

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }

        #endregion
    }
}
