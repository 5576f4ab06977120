/*
 * Records whether one treatment, named by its identity, may be funded by a given funding source.
 * The Settings base class stores the identity; this class adds the owning FundingSource and the
 * Enabled flag. FundingStrategy reads that flag to decide whether a treatment gets an allocation.
 */
using System.Diagnostics.CodeAnalysis;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using DevExpress.Xpo;
using FundingSource = Lorleno.Client.BusinessEntity.Predictor.Core.FundingSource;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    [MapInheritance( MapInheritanceType.ParentTable )]
    public class FundingTreatmentRecord : Settings, IFundingTreatmentRecord
    {
        #region Private Fields
        [Persistent( "Parent" )]
        [Association]
        private FundingSource parent;

        private bool _enabled;
        #endregion

        #region Constructors
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "If parent is null, an exception will be thrown by SetPropertyValue." )]
        public FundingTreatmentRecord( UnitOfWork session, IFundingSource parent, ITreatmentIdentity treatmentIdentity, bool enabled )
            : base( session, treatmentIdentity )
        {
            // Checked before the cast, but a non-FundingSource implementation still throws
            // InvalidCastException at the cast.
            if( parent == null )
            {
                throw new System.ArgumentNullException( "parent" );
            }

            // Set through the field because Parent has no setter, so the owning source is fixed at
            // creation.
            this.SetPropertyValue( nameof(parent), ref this.parent, (FundingSource)parent );
            // Enabled matters only when allocations are created: FundingStrategy's constructor and
            // AddTreatmentAllocation skip a disabled record.
            Enabled = enabled;
        }
       
        public FundingTreatmentRecord( UnitOfWork unitOfWork )
            : base( unitOfWork )
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Narrows the base identity by a cast. The creating constructor passes an
        /// ITreatmentIdentity, so the cast holds for records built there.
        /// </summary>
        public new ITreatmentIdentity Identity => (ITreatmentIdentity)base.Identity;

        [PersistentAlias( "parent" )]
        public new IFundingSource Parent => parent;

        public bool Enabled
        {
            get => _enabled;
            set => SetPropertyValue( nameof( Enabled ), ref _enabled, value );
        }
        #endregion
    }
}
