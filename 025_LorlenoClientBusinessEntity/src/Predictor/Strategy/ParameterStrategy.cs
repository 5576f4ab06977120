/*
 * Adds strategy-level pricing parameters (unit price, inflation and annual growth) to the generic
 * parameter settings record. Instances are stored in the base class's table and get their identity
 * and owner through the ParameterSettings constructor. The owner comes back as an IStrategy. Each
 * value has its own validation ruleset, so a caller can validate one field without the others.
 */
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.BusinessEntity.Predictor.Strategy
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class ParameterStrategy : ParameterSettings, IParameterStrategy
    {
        public IStrategy Parent
        {
            // The cast throws InvalidCastException when TemplateComponent holds something that is
            // not an IStrategy.
            get
            {
                return (IStrategy)TemplateComponent;
            }
        }

        double unitPrice;
        /// <summary>
        /// Lower bound 0 inclusive and upper bound ignored: 0 and 12.5 pass, -0.01 fails; {3} in
        /// the message is filled with the lower bound.
        /// </summary>
        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "UnitPrice")]
        public double UnitPrice
        {
            get { return unitPrice; }
            set { SetPropertyValue("UnitPrice", ref unitPrice, value); }
        }

        double inflation;
        /// <summary>
        /// Same rule as UnitPrice: any value from 0 upward passes.
        /// </summary>
        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Can not be null", Ruleset = "Inflation")]
        public double Inflation
        {
            get { return inflation; }
            set { SetPropertyValue("Inflation", ref inflation, value); }
        }

        double annualgrowth;
        [RangeValidator(0d, RangeBoundaryType.Inclusive, 0d, RangeBoundaryType.Ignore, MessageTemplate = "Can not be null", Ruleset = "Annualgrowth")]
        public double AnnualGrowth
        {
            get { return annualgrowth; }
            set { SetPropertyValue("Annualgrowth", ref annualgrowth, value); }
        }

        public ParameterStrategy(UnitOfWork session, IParameterIdentity identity, IStrategy parent)
            : base(session, identity, parent)
        {
        }

        /// <summary>
        /// Used by XPO when it materializes existing rows; it skips the identity and parent
        /// arguments, which the stored data supplies.
        /// </summary>
        protected ParameterStrategy(UnitOfWork session)
            : base(session)
        {
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            bool deleted = IsDeleted;
        }

        /// <summary>
        /// Explicit implementation so the interface reports XPO's deletion flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted { get { return IsDeleted; } }
    }
}
