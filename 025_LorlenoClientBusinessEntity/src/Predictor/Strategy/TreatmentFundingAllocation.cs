/*
 * Ties one funding strategy to one treatment record and holds how that treatment is funded: an
 * allocation method, a rate and a minimum rate. FundingStrategy.AddTreatmentAllocation creates
 * allocations, passing itself and an enabled treatment record. FundingSource compares allocations
 * by the treatment identity reached through FundingTreatmentRecord, so it does not add a second
 * one for the same treatment.
 */
using System.Diagnostics.CodeAnalysis;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    [MapInheritance( MapInheritanceType.ParentTable )]
    public class TreatmentFundingAllocation : LorlenoPersistentObject, ITreatmentFundingAllocation
    {
        #region Private Fields
        [Persistent( "Parent" )]
        [Association]
        private FundingStrategy parent;
        private FundingTreatmentRecord treatmentRecord;

        private Lorleno.Common.FundingAllocationMethod _allocationMethod;
        private double? _rate;
        private double? _minRate;
        #endregion

        #region Constructors
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "If parent is null, an exception will be thrown by SetPropertyValue." )]
        public TreatmentFundingAllocation( UnitOfWork unitOfWork, IFundingStrategy parent, IFundingTreatmentRecord item )
            : base( unitOfWork )
        {
            // Set through the field because Parent has no setter. Both casts require the concrete
            // classes, so a different IFundingStrategy or IFundingTreatmentRecord throws
            // InvalidCastException.
            SetPropertyValue( nameof( parent ), ref this.parent, (FundingStrategy)parent );
            this.TreatmentRecord = (FundingTreatmentRecord)item;
        }

        public TreatmentFundingAllocation( UnitOfWork unitOfWork )
            : base( unitOfWork )
        {
        }
        #endregion

        #region Public Properties

        [PersistentAlias( "parent" )]
        public IFundingStrategy Parent => parent;

        public FundingTreatmentRecord TreatmentRecord
        {
            get => treatmentRecord;
            set => SetPropertyValue( nameof( TreatmentRecord ), ref treatmentRecord, value );
        }

        /// <summary>
        /// Interface view of TreatmentRecord. FundingSource reads its Identity.Oid, and a null
        /// record makes that comparison yield null.
        /// </summary>
        public IFundingTreatmentRecord FundingTreatmentRecord => TreatmentRecord;

        /// <summary>
        /// Holds the enum's zero value until it is set.
        /// </summary>
        public Lorleno.Common.FundingAllocationMethod AllocationMethod
        {
            get => _allocationMethod;
            set => SetPropertyValue( nameof( AllocationMethod ), ref _allocationMethod, value );
        }

        /// <summary>
        /// Rate and MinRate are nullable, with null meaning not set; neither is range-checked in
        /// this class.
        /// </summary>
        public double? Rate
        {
            get => _rate;
            set => SetPropertyValue( nameof( Rate ), ref _rate, value );
        }

        public double? MinRate
        {
            get => _minRate;
            set => SetPropertyValue( nameof( MinRate ), ref _minRate, value );
        }

        #endregion
    }
}
