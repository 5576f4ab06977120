/*
 * Holds how one funding source pays into one budget: an overall Rate and a list of per-treatment
 * allocations. The constructor decides which of these is used. A default source gets Rate 1 and no
 * allocations, and any other source gets one allocation per enabled treatment record it already
 * has. FundingSource later adds allocations for new treatment records through
 * AddTreatmentAllocation.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using static Lorleno.Client.BusinessEntity.Predictor.Core.Strategy;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using IFundingSource = Lorleno.Client.BusinessEntity.Interfaces.Core.IFundingSource;
using IFundingTreatmentRecord = Lorleno.Client.BusinessEntity.Interfaces.Core.IFundingTreatmentRecord;

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    [MapInheritance( MapInheritanceType.ParentTable )]
    public class FundingStrategy : LorlenoPersistentObject, IFundingStrategy
    {
        #region Private Fields
        /// <summary>
        /// Association end paired with a list on Budget; it is exposed read-only through Budget.
        /// </summary>
        [Persistent( "Budget" )]
        [Association]
        private Budget budget;
        /// <summary>
        /// Plain persistent reference to the source rather than an association end.
        /// </summary>
        private Core.FundingSource fundingSource;

        private double? _rate;
        #endregion

        #region Constructors
        public FundingStrategy( UnitOfWork unitOfWork, IFundingSource fundingSource )
            : base( unitOfWork )
        {
            // Assigned to the field before any reads. The argument must be a non-null
            // Core.FundingSource, because its FundingType is read next.
            this.fundingSource = (Core.FundingSource)fundingSource;
            if( fundingSource.FundingType == Lorleno.Common.FundingType.Default )
            {
                // 一つの資金源しかない資金戦略は割合を1にしておく
                Rate = 1;
            }
            else
            {
                // Only records enabled at this moment get allocations; a record enabled later is
                // not picked up by this loop.
                foreach( var treatmentRecord in fundingSource.FundingTreatmentRecords )
                {
                    if( treatmentRecord.Enabled )
                    {
                        AddTreatmentAllocation( treatmentRecord );
                    }
                }
            }
        }

        public FundingStrategy( UnitOfWork unitOfWork )
            :base( unitOfWork )
        {
        }
        #endregion

        #region Public Properties

        [PersistentAlias( "budget" )]
        public IBudget Budget => budget;

        public Core.FundingSource FundingSource
        {
            get => fundingSource;
            set => SetPropertyValue( nameof( FundingSource ), ref fundingSource, value );
        }

        /// <summary>
        /// Interface view of FundingSource, which FundingSource uses to look up a budget's setting
        /// by Oid.
        /// </summary>
        public IFundingSource FundingSourceRecord => FundingSource;

        /// <summary>
        /// Nullable, and null means no rate is set; in this file only strategies for a default
        /// source get 1.
        /// </summary>
        public double? Rate
        {
            get => _rate;
            set => SetPropertyValue( nameof( Rate ), ref _rate, value );
        }

        /// <summary>
        /// Aggregated, so deleting the strategy deletes its allocations.
        /// </summary>
        [Association(typeof(TreatmentFundingAllocation))]
        [Aggregated]
        private XPCollection<TreatmentFundingAllocation> treatmentAllocations
        {
            get => GetCollection<TreatmentFundingAllocation>(nameof( treatmentAllocations ) );
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITreatmentFundingAllocation> TreatmentAllocations => treatmentAllocations;
        #endregion

        #region Public Methods
        public ITreatmentFundingAllocation AddTreatmentAllocation( IFundingTreatmentRecord treatmentRecord )
        {
            // Returns null for a disabled record, so callers get no allocation back;
            // FundingSource.updateTreatmentStrategy ignores the result.
            if (treatmentRecord.Enabled == false)
                return null;

            var _ = new TreatmentFundingAllocation( UnitOfWork, this, treatmentRecord );
            // The new allocation already points at this strategy through its constructor; adding
            // it here makes it appear in the list at once.
            treatmentAllocations.Add( _ );
            return _;
        }
        #endregion
    }
}
