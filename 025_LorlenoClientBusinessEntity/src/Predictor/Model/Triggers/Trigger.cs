/*
 * Represents one trigger row, persisted as "TriggerElement", that belongs to a BaseTriggers set.
 * It passes its condition score to the HierarchyObject base, and its Active state starts Dormant
 * until a set or TreatmentSituation changes it.
 */
namespace Lorleno.Client.BusinessEntity.Predictor.Model.Triggers
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;

    using Lorleno.Client.BusinessEntity.Base;
    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Interfaces.Model;
    using Lorleno.Common;

    using DevExpress.Xpo;

    #endregion

    [MapInheritance(MapInheritanceType.ParentTable)]
    [Persistent("TriggerElement")]
    public class Trigger : HierarchyObject, ITrigger
    {
        /// <summary>
        /// The condition score goes to the HierarchyObject base constructor; the parent set must
        /// not be null.
        /// </summary>
        public Trigger(UnitOfWork session, int condScore, BaseTriggers parent)
            : base(session, condScore)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }

            SetPropertyValue("parent", ref this.parent, parent);
        }
        protected Trigger(UnitOfWork session) : base(session) { }

        /// <summary>
        /// Persisted in the "Parent" column; it pairs with BaseTriggers.triggers.
        /// </summary>
        [Persistent("Parent")]
        [Association]
        BaseTriggers parent;

        #region ITrigger Members

        [PersistentAlias("parent")]
        public ITriggerCollection Parent => this.parent;

        private const TriggerState DEFAULT_ACTIVE = TriggerState.Dormant;

        /// <summary>
        /// A new trigger is Dormant unless a caller sets Active, as EffectTriggers does when
        /// creating its triggers.
        /// </summary>
        private TriggerState active = DEFAULT_ACTIVE;

        public TriggerState Active
        {
            get
            {
                return this.active;
            }
            set
            {
                // Goes through SetPropertyValue so a state change is tracked and saved with the
                // unit of work.
                SetPropertyValue<TriggerState>("Active", ref this.active, value);
            }
        }
        #endregion

        #region IBusinessEntity

        /// <summary>
        /// Forwards to the XPO deleted flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return base.IsDeleted; }
        }
        #endregion
    }
}
