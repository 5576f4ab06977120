/*
 * A service-level strategy that owns an ordered set of seven Condition objects, created when it is
 * first constructed. The aggregated conditions collection is re-sorted by ascending Hierarchy on
 * every access, and that order splits it in two. The final element is exposed as EofCondition,
 * while Conditions returns a copy of all the others. Both views need at least one stored
 * condition.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    [MapInheritance(MapInheritanceType.OwnTable)]
    public partial class ServiceStrategy : ServiceSettings, IServiceStrategy
    {
        #region IServiceStrategy Members

        public IStrategy Parent
        {
            // Parent is the inherited TemplateComponent cast to IStrategy.
            get { return (IStrategy)this.TemplateComponent; }
        }

        [LorlenoObjectValidator(Ruleset = "EofCondition")]
        public ICondition EofCondition
        {
            get { return this.conditions.Last(); }
        }

        [Association(typeof(ServiceStrategy.Condition))]
        [Aggregated]
        private XPCollection<ICondition> conditions
        {
            get
            {
                XPCollection<ICondition> xpcollection = GetCollection<ICondition>("conditions");
                // Sorting is cleared and reapplied on every read, so Last() and the trimmed copy
                // both see the conditions in Hierarchy order.
                xpcollection.Sorting.Clear();
                xpcollection.Sorting.Add(new SortProperty("Hierarchy", DevExpress.Xpo.DB.SortingDirection.Ascending));
                return xpcollection;
            }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ICondition> Conditions
        {
            get
            {
                // Copies the sorted collection and drops its last element, so the seven created
                // conditions yield six here. Removing from the copy leaves the stored collection
                // unchanged.
                List<ICondition> conditionList = new List<ICondition>(conditions);
                conditionList.RemoveAt(conditionList.Count - 1);
                return conditionList;
            }
        }

        #endregion

        #region Construction

        public ServiceStrategy(UnitOfWork session, IServiceIdentity identity, IStrategy parent):base(session, identity, parent)
        {
            createConditions();
            requiredInit();
        }

        protected ServiceStrategy(UnitOfWork session) : base(session)
        {
        }

        private void requiredInit()
        {
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            // Deleted objects skip requiredInit after loading.
            if (this.IsDeleted)
                return;

            this.requiredInit();
        }
  
        #endregion

        #region Private methods

        private void createConditions()
        {
            // Adds condition scores 0 through 5, then adds 6 as the seventh condition, which sorts
            // last and becomes EofCondition.
            for (int i = 0; i <= 5; ++i)
                conditions.Add(new ServiceStrategy.Condition(UnitOfWork, i, this));

            conditions.Add(new ServiceStrategy.Condition(UnitOfWork, 6, this));
        }

        #endregion

        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return this.IsDeleted; }
        }
    }
}
