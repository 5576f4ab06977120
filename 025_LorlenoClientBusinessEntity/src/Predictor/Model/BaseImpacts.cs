using DevExpress.Xpo;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Model;

namespace Lorleno.Client.BusinessEntity.Predictor.Model
{
    /// <summary>
    /// This class generalize EnviorenmentImpacts and TreatmentCostImpacts clasess. I consolidate some common method
    /// that can be usefull to these classes.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public abstract class BaseImpacts : Settings, IBaseImpacts
    {
        /// <summary>
        /// Both constructors only pass through to Settings, so subclasses share its identity
        /// storage and parent-table mapping.
        /// </summary>
        protected BaseImpacts(UnitOfWork session) : base(session)
        {
        }

        protected BaseImpacts(UnitOfWork session, IIdentity identity) : base(session, identity)
        {
        }
    }
}
