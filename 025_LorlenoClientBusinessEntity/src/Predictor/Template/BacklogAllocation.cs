/*
 * Holds the backlog allocation that one template keeps for one component identified by a Guid, as
 * a persisted XPO object owning an aggregated collection of score-to-allocation items. The full
 * constructor sets the owning template and component and then seeds seven default items from the
 * template's backlog threshold. Items are added and removed only through the two methods here, and
 * each change raises the collection-changed event afterwards so that subscribers see the item and
 * whether it was added or removed. Validation runs over the items through the enumerable view
 * marked with the collection validator.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Predictor.Template
{
    using Template = Lorleno.Client.BusinessEntity.Predictor.Core.Template;

    [HasSelfValidation]
    public class BacklogAllocation : LorlenoPersistentObject, IBacklogAllocation
    {
        public BacklogAllocation(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// The template must not be null, since its threshold is read here; both fields are
        /// assigned directly rather than through the change-tracking setters.
        /// </summary>
        public BacklogAllocation(UnitOfWork unitOfWork, Guid ociComponent, Template parent)
            : base(unitOfWork)
        {
            _parent = parent;
            _ociComponent = ociComponent;
            
            int threshold = parent.BacklogThreshold;
            // Seeds one item for each score from 0 to 6 inclusive. For example, with a threshold
            // of 3, scores 0 to 3 get allocation 0 and scores 4 to 6 get 1. A negative threshold
            // gives every score 1, and a threshold of 6 or more gives every score 0.
            for (int i = 0; i <= 6; i++)
            {
                var alloc = 0;
                if (i > threshold)
                {
                    alloc = 1;
                }

                AddBacklogAllocationItem(i, alloc);
            }
        }

        /// <summary>
        /// This is the owning side of the template's BacklogAllocations association.
        /// </summary>
        [Association("BacklogAllocations")]
        [Persistent("Parent")]
        private Template _parent;
        [PersistentAlias("parent")]
        public Template Parent { 
            get
            {
                return _parent;
            }
            set
            {
                SetPropertyValue<Template>("Parent", ref _parent, value); 
            }
        }

        /// <summary>
        /// Exposes the same parent through the interface type, with no setter.
        /// </summary>
        public ITemplate Template { get { return _parent; } }

        private Guid _ociComponent;
        public Guid OciComponent
        {
            get { return _ociComponent; }
            set { SetPropertyValue("OciComponent", ref _ociComponent, value); }
        }

        [NonPersistent]
        public string OciComponentOid
        {
            get
            {
                return this.OciComponent.ToString();
            }
        }

        /// <summary>
        /// Paired by association name with BacklogAllocationItem.BacklogAllocation. Being
        /// aggregated, the items are owned by this object and are not shared.
        /// </summary>
        [Association("BacklogAllocationItems", typeof(BacklogAllocationItem))]
        [Aggregated()]
        public XPCollection<IBacklogAllocationItem> BacklogAllocationItems
        {
            get
            {
                return GetCollection<IBacklogAllocationItem>("BacklogAllocationItems");
            }
        }

         /// <summary>
         /// Presents the same collection as a plain enumerable so the collection validator can
         /// check each item.
         /// </summary>
         [LorlenoObjectCollectionValidator]
        public IEnumerable<IBacklogAllocationItem> BacklogAllocationListItems
        {
            get
            {
                return BacklogAllocationItems;
            }
        }

        #region Events

        public event EventHandler<CollectionChangedEventArgs<IBacklogAllocationItem>> BacklogAllocationItemCollectionChanged;
        /// <summary>
        /// Raises nothing when no handler is attached, so adding and removing items works without
        /// subscribers.
        /// </summary>
        protected void OnBacklogAllocationItemCollectionChanged(IBacklogAllocationItem backlogAllocationItem, ActionType action)
        {
            if (BacklogAllocationItemCollectionChanged != null)
            {
                BacklogAllocationItemCollectionChanged(this, new CollectionChangedEventArgs<IBacklogAllocationItem>(action, backlogAllocationItem));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds the item in this object's unit of work, so it is saved or discarded with the
        /// parent. The event fires only after the item is in the collection.
        /// </summary>
        public IBacklogAllocationItem AddBacklogAllocationItem(int score, double allocation)
        {
            var item = new BacklogAllocationItem(UnitOfWork, score, allocation);
            BacklogAllocationItems.Add(item);
            OnBacklogAllocationItemCollectionChanged(item, ActionType.Added);
            return item;
        }

        /// <summary>
        /// Deletes the item only when BelongsTo reports that it is in this object's collection.
        /// Otherwise CNoMatchException is thrown and no event is raised.
        /// </summary>
        public void RemoveBacklogAllocationItem(IBacklogAllocationItem backlogAllocationItem)
        {
            if (backlogAllocationItem.BelongsTo<IBacklogAllocationItem>(this.BacklogAllocationItems))
            {
                ((LorlenoPersistentObject)backlogAllocationItem).Delete();
            }
            else
            {
                throw new CNoMatchException("backlogAllocationItem");
            }

            // Reached only after a successful delete, so the event reports an item that is already
            // deleted.
            OnBacklogAllocationItemCollectionChanged(backlogAllocationItem, ActionType.Removed);
        }

        /// <summary>
        /// Implements the interface member explicitly by forwarding to the base persistent object's
        /// deletion flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get
            {
                return base.IsDeleted;
            }
        }

        #endregion
    }
}
