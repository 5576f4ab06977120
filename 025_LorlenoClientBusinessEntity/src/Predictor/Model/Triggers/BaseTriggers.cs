/*
 * Defines the abstract base for settings objects that own an ordered list of Trigger rows.
 * EffectTriggers, SituationServiceTriggers and SituationTypeTriggers derive from it and fill the
 * list in their constructors.
 */
namespace Lorleno.Client.BusinessEntity.Predictor.Model.Triggers
{
    #region Using Directives

    using System.Collections.Generic;

    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Client.BusinessEntity.Interfaces.Core;
    using Lorleno.Client.BusinessEntity.Interfaces.Identities;
    using Lorleno.Client.BusinessEntity.Interfaces.Model;
    using Lorleno.Common.Toolkit.Validation;

    using DevExpress.Xpo;
    using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;

    #endregion

    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract class BaseTriggers : Settings, IBaseTriggers
    {
        protected BaseTriggers(UnitOfWork session) : base(session) { }
        protected BaseTriggers(UnitOfWork session, IIdentity identity) : base(session, identity) { }

        /// <summary>
        /// Aggregated makes each Trigger an owned part that XPO deletes along with its set.
        /// </summary>
        [Association(typeof(Trigger))]
        [Aggregated]
        protected XPCollection<ITrigger> triggers
        {
            get
            {
                XPCollection<ITrigger> triggers = GetCollection<ITrigger>("triggers");
                // Sorting is reset on every read, so any ordering a caller puts on the returned
                // collection is replaced by Hierarchy ascending at the next access.
                triggers.Sorting.Clear();
                triggers.Sorting.Add(new SortProperty("Hierarchy", DevExpress.Xpo.DB.SortingDirection.Ascending));
                return triggers;
            }
        }

        /// <summary>
        /// Triggers
        /// </summary>
        /// <value>The triggers.</value>
        /// <remarks></remarks>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<ITrigger> Triggers => this.triggers;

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
