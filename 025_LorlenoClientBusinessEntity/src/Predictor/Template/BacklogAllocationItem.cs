/*
 * Stores one row of a backlog allocation: an integer score paired with an allocation value, linked
 * back to its owning BacklogAllocation through an XPO association. Property changes go through
 * SetPropertyValue so the unit of work tracks them.
 */
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Predictor.Template
{
    [HasSelfValidation]
    public class BacklogAllocationItem : LorlenoPersistentObject, IBacklogAllocationItem
    {

        /// <summary>
        /// Sets the values through the properties, so they are recorded as changes in the given
        /// unit of work.
        /// </summary>
        public BacklogAllocationItem(UnitOfWork unitOfWork, int score, double allocation)
            : base(unitOfWork)
        {
            Score = score;
            Allocation = allocation;
        }

        /// <summary>
        /// Used by XPO to rebuild items when loading them; it leaves score and allocation at 0.
        /// </summary>
        public BacklogAllocationItem(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
            
        }

        private int _score;
        public int Score
        {
            get
            {
                return _score;
            }

            set
            {
                SetPropertyValue("Score", ref _score, value);
            }
        }

        private double _allocation;
        public double Allocation
        {
            get { return _allocation; }
            set { SetPropertyValue<double>("Allocation", ref _allocation, value); }
        }

        private BacklogAllocation _backlogAllocation;
        /// <summary>
        /// The name matches the owner's aggregated collection, so adding an item to that collection
        /// sets this reference.
        /// </summary>
        [Association("BacklogAllocationItems", typeof(BacklogAllocation))]
        public BacklogAllocation BacklogAllocation
        {
            get
            {
                return _backlogAllocation;
            }
            set
            {
                SetPropertyValue<BacklogAllocation>("BacklogAllocation", ref _backlogAllocation, value);
            }
        }

        /// <summary>
        /// Read-only interface view of the owner; it is null until the item joins a collection.
        /// </summary>
        public IBacklogAllocation Parent { get { return this.BacklogAllocation; } }

        bool ILorlenoPersistentObject.IsDeleted
        {
            get
            {
                return base.IsDeleted;
            }
        }
    }
}
