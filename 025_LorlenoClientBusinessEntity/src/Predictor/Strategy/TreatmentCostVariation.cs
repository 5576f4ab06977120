/*
 * Holds, for one service of a treatment strategy, a set of cost variation items keyed by score.
 * The full constructor seeds one item for each score from -1 to 6, each with a variation of 1.0.
 * Items are added and removed through the two methods here, and each raises
 * TreatmentCostVariationItemCollectionChanged after the change so listeners can follow it. The
 * items are aggregated, so XPO deletes them together with their owner.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common.CException;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;


namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    public class TreatmentCostVariation : LorlenoPersistentObject, ITreatmentCostVariation
    {
        #region Private Variable
        private TreatmentStrategy parent;
        private ServiceIdentity _serviceIdentity;
        #endregion

        #region Constructors
        public TreatmentCostVariation(UnitOfWork unitOfWork, IServiceIdentity sIdentity)
            : base(unitOfWork)
        {
            // The as cast leaves ServiceIdentity null when the given identity is not a
            // ServiceIdentity.
            this.ServiceIdentity = sIdentity as ServiceIdentity;

            // Creates eight items with scores -1, 0, 1 and so on up to 6, each starting at 1.0;
            // the Add event raised for each is skipped when nothing is subscribed.
            for (int idx = -1; idx <= 6; ++idx)
            {
                this.AddTreatmentCostVariationItems(idx, 1.0);
            }
        }

        public TreatmentCostVariation(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }
        #endregion

        #region Public Properties
        [Association("TreatmentCostVariations")]
        public TreatmentStrategy Parent
        {
            get { return this.parent; }
            set { SetPropertyValue<TreatmentStrategy>("Parent", ref this.parent, value); }
        }

        public ITreatmentStrategy Treatment
        {
            get { return this.Parent; }
        }

        public ServiceIdentity ServiceIdentity
        {
            get { return this._serviceIdentity; }
            set { SetPropertyValue<ServiceIdentity>("ServiceIdentity", ref this._serviceIdentity, value); }
        }

        public IServiceIdentity Service
        {
            get { return this.ServiceIdentity; }
        }

        [Association("TreatmentCostVariationItems", typeof(TreatmentCostVariationItem))]
        [Aggregated]
        public XPCollection<TreatmentCostVariationItem> TreatmentCostVariationItems
        {
            get { return GetCollection<TreatmentCostVariationItem>("TreatmentCostVariationItems"); }
        }

        public IEnumerable<ITreatmentCostVariationItem> CostVariationItems
        {
            get { return this.TreatmentCostVariationItems; }
        }

        public event EventHandler<CollectionChangedEventArgs<ITreatmentCostVariationItem>> TreatmentCostVariationItemCollectionChanged;

        /// <summary>
        /// The null check skips raising the event when nothing is subscribed; the event carries the
        /// item and whether it was added or removed.
        /// </summary>
        protected void OnTreatmentCostVariationItemCollectionChanged(ITreatmentCostVariationItem treatmentCostVariationItem, ActionType action)
        {
            if (TreatmentCostVariationItemCollectionChanged != null)
                TreatmentCostVariationItemCollectionChanged(this, new CollectionChangedEventArgs<ITreatmentCostVariationItem>(action, treatmentCostVariationItem));
        }

        public void RemoveTreatmentCostVariationItems(ITreatmentCostVariationItem item)
        {
            // Only items of this collection are deleted; any other item throws CNoMatchException
            // and raises no event. A matching item is deleted as a persistent object rather than
            // removed from the list, and the Remove event follows.
            if (item.BelongsTo(this.TreatmentCostVariationItems))
            {
                ((LorlenoPersistentObject)item).Delete();
                this.OnTreatmentCostVariationItemCollectionChanged(item, ActionType.Remove);
            }
            else
                throw new CNoMatchException("TreatmentCostVariationItem");

        }

        /// <summary>
        /// Creates the item in this object's unit of work and sets its score and variation before
        /// adding it, then announces it. Scores are not checked for duplicates, so adding an
        /// existing score yields a second item with that score.
        /// </summary>
        public ITreatmentCostVariationItem AddTreatmentCostVariationItems(int score, double variation)
        {
            TreatmentCostVariationItem item = new TreatmentCostVariationItem(this.UnitOfWork);
            item.Score = score;
            item.Variation = variation;
            this.TreatmentCostVariationItems.Add(item);
            this.OnTreatmentCostVariationItemCollectionChanged(item, ActionType.Add);
            return item;
        }
        #endregion

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return this.IsDeleted; }
        }
    }
}
