/*
 * Defines the condition rows owned by a ServiceStrategy, one per condition score, each holding a
 * maintenance cost, an operation cost and a user cost. Each Condition is stored in its own table.
 * It keeps a persistent back-reference to its strategy and exposes it through the read-only Parent
 * interface property. The three costs are validated separately, each in its own ruleset, and each
 * must be zero or greater with no upper bound.
 */
using System;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    public partial class ServiceStrategy
    {
        [MapInheritance(MapInheritanceType.OwnTable)]
        [Persistent("StrategyCondition")]
        public class Condition : HierarchyObject, ICondition
        {
            /// <summary>
            /// Private association end paired with the strategy's aggregated conditions collection;
            /// the PersistentAlias on Parent lets queries on Parent resolve to this field.
            /// </summary>
            [Persistent("Parent")]
            [Association]
            private ServiceStrategy parent;

            #region ICondition Members
            [PersistentAlias("parent")]
            public IServiceStrategy Parent
            {
                get { return this.parent; }
            }

            #region MaintenanceCost

            const Double MIN_MAINTENANCE_COST = 0.0;

            /// <summary>
            /// The lower bound of 0 is inclusive and the upper bound is ignored, so any
            /// non-negative value, 0 included, passes; the other two costs follow the same pattern.
            /// </summary>
            [RangeValidator(MIN_MAINTENANCE_COST, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Ignore,
                MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "MaintenanceCost")]
            public double MaintenanceCost
            {
                get { return maintenanceCost; }
                set { SetPropertyValue<double>("MaintenanceCost", ref maintenanceCost, value); }
            }

            #endregion            

            #region OperationCost

            const Double MIN_OPERATION_COST = 0.0;

            [RangeValidator(MIN_OPERATION_COST, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Ignore,
                MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "OperationCost")]
            public double OperationCost
            {
                get { return operationCost; }
                set { SetPropertyValue<double>("OperationCost", ref operationCost, value); }
            }

            #endregion           

            #region UserCost

            const Double MIN_USER_COST = 0.0;

            [RangeValidator(MIN_USER_COST, RangeBoundaryType.Inclusive, Double.MaxValue, RangeBoundaryType.Ignore,
                MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "UserCost")]
            public double UserCost
            {
                get { return userCost; }
                set { SetPropertyValue<double>("UserCost", ref userCost, value); }
            }
            #endregion         
            #endregion

            #region Construction
            /// <summary>
            /// Rejects a null parent and needs the parent to be a ServiceStrategy, because the cast
            /// to the concrete type throws for any other IServiceStrategy implementation.
            /// </summary>
            public Condition(UnitOfWork session, int condScore, IServiceStrategy parent)
                : base(session,condScore)
            {
                if (parent == null)
                    throw new ArgumentNullException("parent");

                SetPropertyValue<ServiceStrategy>("parent", ref this.parent, (ServiceStrategy)parent);
            }

            /// <summary>
            /// Session-only constructor that XPO uses when it loads stored rows; it leaves parent
            /// unset.
            /// </summary>
            protected Condition(UnitOfWork session)
                : base(session)
            {
            }
            #endregion
            
            #region Private members

            /// <summary>
            /// All costs start at 0, which passes each cost validator.
            /// </summary>
            private double maintenanceCost=0;
            private double operationCost=0;
            private double userCost=0;            
          
            #endregion
            bool ILorlenoPersistentObject.IsDeleted
            {
                get { return this.IsDeleted; }
            }
        }
      
    }
}
