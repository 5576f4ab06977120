/*
 * Defines a funding source of a template and keeps the template's budgets in step with it.
 * Creating a source adds it to every budget of every strategy in the template. Adding a treatment
 * record to a non-default source then makes sure each of those budgets holds a funding strategy
 * for the source and an allocation for the record's treatment. Default sources skip that upkeep,
 * matching FundingStrategy, which gives a default source a rate of 1 and no allocations. Changes
 * to the treatment-record list are announced through an event.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using DevExpress.Xpo;
using ITemplate = Lorleno.Client.BusinessEntity.Interfaces.Core.ITemplate;
using IFundingSource = Lorleno.Client.BusinessEntity.Interfaces.Core.IFundingSource;
using IFundingTreatmentRecord = Lorleno.Client.BusinessEntity.Interfaces.Core.IFundingTreatmentRecord;
using FundingSource = Lorleno.Client.BusinessEntity.Predictor.Core.FundingSource;
using Template = Lorleno.Client.BusinessEntity.Predictor.Core.Template;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    [MapInheritance( MapInheritanceType.ParentTable )]
    [HasSelfValidation]
    public class FundingSource : LorlenoPersistentObject, IFundingSource
    {
        #region Private Fields
        [Persistent( "Parent" )]
        [Association]
        private Template parent;

        private string shortDescription;
        private string longDescription;
        private int _hierarchy;
        private FundingType _fundingType;
        #endregion

        #region Constructors
        [SuppressMessage( "Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification = "If template is null, an exception will be thrown by SetPropertyValue." )]
        public FundingSource( UnitOfWork unitOfWork, ITemplate template, int hierarchy, FundingType fundingType )
            : base( unitOfWork )
        {
            // Checked first because both the cast below and addTreatmentStrategy need the
            // template.
            if( template == null )
            {
                throw new System.ArgumentNullException( "template" );
            }
            
            // parent must be set before addTreatmentStrategy, which walks parent.Strategies.
            // FundingType is also set before that call, so the budgets see the final type when
            // they add this source.
            SetPropertyValue( nameof( parent ), ref parent, (Template)template );
            Hierarchy = hierarchy;
            FundingType = fundingType;

            // 関連する treatment strategy に新しいインスタンスを追加
            addTreatmentStrategy();
        }
        /// <summary>
        /// Session-only constructor, the kind XPO uses when loading saved objects; it leaves parent
        /// unset and touches no budgets.
        /// </summary>
        public FundingSource( UnitOfWork unitOfWork )
            : base( unitOfWork )
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Hides the base Parent with the typed template. It is read-only because the constructor
        /// fixes the owning template.
        /// </summary>
        [PersistentAlias( "parent" )]
        public new ITemplate Parent => parent;

        /// <summary>
        /// Aggregated, so deleting the source deletes its treatment records. Callers change the
        /// list only through AddFundingTreatmentRecord and RemoveFundingTreatmentRecord.
        /// </summary>
        [Association(typeof(FundingTreatmentRecord))]
        [Aggregated]
        protected XPCollection<FundingTreatmentRecord> fundingTreatmentRecords
        {
            get => GetCollection<FundingTreatmentRecord>( nameof( fundingTreatmentRecords ) );
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IFundingTreatmentRecord> FundingTreatmentRecords => fundingTreatmentRecords;

        /// <summary>
        /// FundingIDとロング名で、予算記録の処理方法に関連する記述
        /// </summary>
        [StringLengthValidator( 1, RangeBoundaryType.Inclusive, 200, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "ShortDescription" )]
        [Size( 200 )]
        public string ShortDescription
        {
            get => shortDescription;
            // Trimmed before storing, so "  Bridge deck  " is kept as "Bridge deck". A blank entry
            // becomes empty and fails the 1-to-200 length rule in the ShortDescription ruleset;
            // null stays null.
            set => SetPropertyValue( nameof( ShortDescription ), ref shortDescription, value?.Trim() );
        }
        /// <summary>
        /// FundingIDとロング名で、予算記録の処理方法に関連する記述
        /// </summary>
        [Size( 500 )]
        public string LongDescription
        {
            get => longDescription;
            // Trimmed like ShortDescription, but no length rule is declared beyond the
            // 500-character column size.
            set => SetPropertyValue( nameof( LongDescription ), ref longDescription, value?.Trim() );
        }
        /// <summary>
        /// 資金源が出力される順序。 管理目的のためにのみ使用され、理論的最適化の実行には使用されません。
		/// 			
        /// デフォルトは1です。設定できる最小値は1です（値0はユーザーが設定できません）。
        /// </summary>
        [RangeValidator( 1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be between {3} and {5}", Ruleset = "Hierarchy" )]
        public int Hierarchy
        {
            // Only the lower bound of 1 is checked, and only when the Hierarchy ruleset runs; the
            // setter itself accepts any int, including 0 or a negative.
            get => _hierarchy;
            set => SetPropertyValue( nameof( Hierarchy ), ref _hierarchy, value );
        }

        /// <summary>
        /// FundingType not modified after creation
        /// 資金源の種類。デフォルト模擬実験の作成でのみ読み取り可能                
        /// </summary>
        public FundingType FundingType
        {
            get => _fundingType;
            set => SetPropertyValue( nameof( FundingType ), ref _fundingType, value );
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The record joins the list first, then the budgets are brought in step, and only then is
        /// the Add event raised, so handlers see the finished state.
        /// </summary>
        public IFundingTreatmentRecord AddFundingTreatmentRecord( ITreatmentIdentity identity, bool enabled )
        {
            var _ = new FundingTreatmentRecord( UnitOfWork, this, identity, enabled );
            fundingTreatmentRecords.Add( _ );
            updateTreatmentStrategy( _ );

            OnFundingTreatmentRecordsChanged( _, ActionType.Add );
            return _;
        }

        public void RemoveFundingTreatmentRecord( IFundingTreatmentRecord item )
        {
            // BelongsTo checks membership in this source's own list. A record of another source
            // throws CNoMatchException, and no event is raised for it.
            if( item.BelongsTo( fundingTreatmentRecords ) )
            {
                ( (LorlenoPersistentObject)item ).Delete();
            }
            else
            {
                throw new CNoMatchException( "fundingTreatmentRecord" );
            }
            
            // Raised only after a successful delete, with the deleted item as the event's payload.
            OnFundingTreatmentRecordsChanged( item, ActionType.Remove );
        }

        public event System.EventHandler<CollectionChangedEventArgs<IFundingTreatmentRecord>> OnFundingTreatmentRecordCollectionChanged;
        protected void OnFundingTreatmentRecordsChanged( IFundingTreatmentRecord fundingTreatmentRecord, ActionType action )
        {
            // Checks for subscribers before raising, because invoking an event with none throws
            // NullReferenceException.
            if( this.OnFundingTreatmentRecordCollectionChanged != null )
            {
                this.OnFundingTreatmentRecordCollectionChanged( this, new CollectionChangedEventArgs<IFundingTreatmentRecord>( action, fundingTreatmentRecord ) );
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Adds this source to every budget under every strategy of the template, whatever its
        /// FundingType; the creating constructor calls it once.
        /// </summary>
        private void addTreatmentStrategy()
        {
            foreach( var strategy in parent.Strategies )
            {
                foreach( var budget in strategy.Budgets )
                {
                    budget.AddFundingStrategy( (IFundingSource)this );
                }
            }
        }

        /// <summary>
        /// Counterpart of addTreatmentStrategy, except that a default source is never removed from
        /// the budgets.
        /// </summary>
        public void RemoveTreatmentStrategy()
        {
            if( FundingType == FundingType.Default )
                return;

            foreach( var strategy in parent.Strategies )
            {
                foreach( var budget in strategy.Budgets )
                {
                    budget.RemoveFundingStrategy( (IFundingSource)this );
                }
            }
        }

        private void updateTreatmentStrategy( IFundingTreatmentRecord fundingTreatment )
        {
            // Default sources carry a fixed rate and no per-treatment allocations, so there is
            // nothing to update.
            if ( FundingType == FundingType.Default )
                return;

            foreach( var strategy in parent.Strategies )
            {
                foreach( var budget in strategy.Budgets )
                {
                    // Finds the budget's setting for this source by Oid, since
                    // fundingTreatment.Parent is this source. If the budget lacks one, a setting
                    // is added for it.
                    var fundingStrategy = budget.FundingSettingList.FirstOrDefault( fs => fs.FundingSourceRecord.Oid == fundingTreatment.Parent.Oid );
                    if( fundingStrategy == null )
                    {
                        fundingStrategy = budget.AddFundingStrategy( fundingTreatment.Parent );
                    }

                    // Matches existing allocations by treatment identity Oid; an allocation
                    // without a record yields null and never matches. An allocation is added only
                    // when the list is null or has no match, so a second call with the same
                    // identity adds nothing. AddTreatmentAllocation itself adds nothing for a
                    // disabled record.
                    var allocations = fundingStrategy.TreatmentAllocations?.Where( ta => ta.FundingTreatmentRecord?.Identity.Oid == fundingTreatment.Identity.Oid );
                    if( allocations == null || !allocations.Any() )
                        fundingStrategy.AddTreatmentAllocation( fundingTreatment );
                }
            }
        }
        #endregion
    }
}
